namespace M53S85
{
    partial class form
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用されているリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.COMsel = new System.Windows.Forms.ComboBox();
            this.CONNECT_button = new System.Windows.Forms.Button();
            this.SAVE_button = new System.Windows.Forms.Button();
            this.END_button = new System.Windows.Forms.Button();
            this.AGC = new System.Windows.Forms.CheckBox();
            this.H_reverse = new System.Windows.Forms.CheckBox();
            this.V_reverse = new System.Windows.Forms.CheckBox();
            this.BLC = new System.Windows.Forms.CheckBox();
            this.ZOOM = new System.Windows.Forms.CheckBox();
            this.Color_bar = new System.Windows.Forms.CheckBox();
            this.FLC = new System.Windows.Forms.CheckBox();
            this.Sense_up = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.ATW_AWB = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.AES_ALC = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.Shutter = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.Sense_up_max = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.Day_Night = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.Priority = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.Enhancer = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.Gamma = new System.Windows.Forms.ComboBox();
            this.Title_ONOFF = new System.Windows.Forms.CheckBox();
            this.Title_Position = new System.Windows.Forms.ComboBox();
            this.TITLE_text = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.MaskA = new System.Windows.Forms.CheckBox();
            this.MaskA_H_Start = new System.Windows.Forms.NumericUpDown();
            this.MaskA_V_Start = new System.Windows.Forms.NumericUpDown();
            this.MaskA_H_End = new System.Windows.Forms.NumericUpDown();
            this.MaskA_V_End = new System.Windows.Forms.NumericUpDown();
            this.MaskB = new System.Windows.Forms.CheckBox();
            this.MaskB_H_Start = new System.Windows.Forms.NumericUpDown();
            this.MaskB_V_Start = new System.Windows.Forms.NumericUpDown();
            this.MaskB_H_End = new System.Windows.Forms.NumericUpDown();
            this.MaskB_V_End = new System.Windows.Forms.NumericUpDown();
            this.MaskC = new System.Windows.Forms.CheckBox();
            this.MaskC_H_Start = new System.Windows.Forms.NumericUpDown();
            this.MaskC_V_Start = new System.Windows.Forms.NumericUpDown();
            this.MaskC_H_End = new System.Windows.Forms.NumericUpDown();
            this.MaskC_V_End = new System.Windows.Forms.NumericUpDown();
            this.MaskD = new System.Windows.Forms.CheckBox();
            this.MaskD_H_Start = new System.Windows.Forms.NumericUpDown();
            this.MaskD_V_Start = new System.Windows.Forms.NumericUpDown();
            this.MaskD_H_End = new System.Windows.Forms.NumericUpDown();
            this.MaskD_V_End = new System.Windows.Forms.NumericUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.OSD_Left = new System.Windows.Forms.Button();
            this.OSD_Up = new System.Windows.Forms.Button();
            this.OSD_Down = new System.Windows.Forms.Button();
            this.OSD_Right = new System.Windows.Forms.Button();
            this.OSD_Enter = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.conrol_buttons = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.conrol_buttons.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MaskA_H_Start)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaskA_V_Start)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaskA_H_End)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaskA_V_End)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaskB_H_Start)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaskB_V_Start)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaskB_H_End)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaskB_V_End)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaskC_H_Start)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaskC_V_Start)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaskC_H_End)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaskC_V_End)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaskD_H_Start)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaskD_V_Start)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaskD_H_End)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaskD_V_End)).BeginInit();
            this.SuspendLayout();
            // 
            // COMsel
            // 
            this.COMsel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.COMsel.Location = new System.Drawing.Point(8, 13);
            this.COMsel.Name = "COMsel";
            this.COMsel.Size = new System.Drawing.Size(109, 20);
            this.COMsel.SelectedIndexChanged += new System.EventHandler(this.COMsel_SelectedIndexChanged);
            // 
            // CONNECT_button
            // 
            this.CONNECT_button.Location = new System.Drawing.Point(125, 10);
            this.CONNECT_button.Name = "CONNECT_button";
            this.CONNECT_button.Size = new System.Drawing.Size(70, 24);
            this.CONNECT_button.Text = "CONNECT";
            this.CONNECT_button.Click += new System.EventHandler(this.CONNECT_button_Click);
            // 
            // SAVE_button
            // 
            this.SAVE_button.Location = new System.Drawing.Point(200, 10);
            this.SAVE_button.Name = "SAVE_button";
            this.SAVE_button.Size = new System.Drawing.Size(70, 24);
            this.SAVE_button.Text = "SAVE";
            this.SAVE_button.Click += new System.EventHandler(this.SAVE_button_Click);
            // 
            // END_button
            // 
            this.END_button.Location = new System.Drawing.Point(343, 10);
            this.END_button.Name = "END_button";
            this.END_button.Size = new System.Drawing.Size(75, 24);
            this.END_button.Text = "CLOSE";
            this.END_button.Click += new System.EventHandler(this.END_button_Click);
            // 
            // AGC
            // 
            this.AGC.Location = new System.Drawing.Point(10, 10);
            this.AGC.Name = "AGC";
            this.AGC.Size = new System.Drawing.Size(120, 20);
            this.AGC.Text = "AGC";
            this.AGC.CheckedChanged += new System.EventHandler(this.AGC_CheckedChanged);
            // 
            // H_reverse
            // 
            this.H_reverse.Location = new System.Drawing.Point(10, 36);
            this.H_reverse.Name = "H_reverse";
            this.H_reverse.Size = new System.Drawing.Size(120, 20);
            this.H_reverse.Text = "H REVERSE";
            this.H_reverse.CheckedChanged += new System.EventHandler(this.H_reverse_CheckedChanged);
            // 
            // V_reverse
            // 
            this.V_reverse.Location = new System.Drawing.Point(10, 62);
            this.V_reverse.Name = "V_reverse";
            this.V_reverse.Size = new System.Drawing.Size(120, 20);
            this.V_reverse.Text = "V REVERSE";
            this.V_reverse.CheckedChanged += new System.EventHandler(this.V_reverse_CheckedChanged);
            // 
            // BLC
            // 
            this.BLC.Location = new System.Drawing.Point(10, 88);
            this.BLC.Name = "BLC";
            this.BLC.Size = new System.Drawing.Size(120, 20);
            this.BLC.Text = "BLC";
            this.BLC.CheckedChanged += new System.EventHandler(this.BLC_CheckedChanged);
            // 
            // ZOOM
            // 
            this.ZOOM.Location = new System.Drawing.Point(10, 114);
            this.ZOOM.Name = "ZOOM";
            this.ZOOM.Size = new System.Drawing.Size(120, 20);
            this.ZOOM.Text = "ZOOM";
            this.ZOOM.CheckedChanged += new System.EventHandler(this.ZOOM_CheckedChanged);
            // 
            // Color_bar
            // 
            this.Color_bar.Location = new System.Drawing.Point(10, 140);
            this.Color_bar.Name = "Color_bar";
            this.Color_bar.Size = new System.Drawing.Size(120, 20);
            this.Color_bar.Text = "COLOR BAR";
            this.Color_bar.CheckedChanged += new System.EventHandler(this.Color_bar_CheckedChanged);
            // 
            // FLC
            // 
            this.FLC.Location = new System.Drawing.Point(10, 166);
            this.FLC.Name = "FLC";
            this.FLC.Size = new System.Drawing.Size(120, 20);
            this.FLC.Text = "FLC";
            this.FLC.CheckedChanged += new System.EventHandler(this.FLC_CheckedChanged);
            // 
            // Sense_up
            // 
            this.Sense_up.Location = new System.Drawing.Point(10, 192);
            this.Sense_up.Name = "Sense_up";
            this.Sense_up.Size = new System.Drawing.Size(120, 20);
            this.Sense_up.Text = "SENSE-UP";
            this.Sense_up.CheckedChanged += new System.EventHandler(this.Sense_up_CheckedChanged);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(150, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 16);
            this.label2.Text = "White balance";
            // 
            // ATW_AWB
            // 
            this.ATW_AWB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ATW_AWB.Items.AddRange(new object[] {"ATW", "AWB"});
            this.ATW_AWB.Location = new System.Drawing.Point(260, 10);
            this.ATW_AWB.Name = "ATW_AWB";
            this.ATW_AWB.Size = new System.Drawing.Size(100, 20);
            this.ATW_AWB.SelectedIndexChanged += new System.EventHandler(this.ATW_AWB_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(150, 39);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 16);
            this.label3.Text = "AES/ALC";
            // 
            // AES_ALC
            // 
            this.AES_ALC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AES_ALC.Items.AddRange(new object[] {"AES", "ALC"});
            this.AES_ALC.Location = new System.Drawing.Point(260, 36);
            this.AES_ALC.Name = "AES_ALC";
            this.AES_ALC.Size = new System.Drawing.Size(100, 20);
            this.AES_ALC.SelectedIndexChanged += new System.EventHandler(this.AES_ALC_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(150, 65);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 16);
            this.label4.Text = "Shutter";
            // 
            // Shutter
            // 
            this.Shutter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Shutter.Items.AddRange(new object[] {"OFF", "1/100", "1/250", "1/500", "1/1000", "1/2000", "1/4000", "1/10000"});
            this.Shutter.Location = new System.Drawing.Point(260, 62);
            this.Shutter.Name = "Shutter";
            this.Shutter.Size = new System.Drawing.Size(100, 20);
            this.Shutter.SelectedIndexChanged += new System.EventHandler(this.Shutter_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(150, 91);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 16);
            this.label5.Text = "SENSE-UP max";
            // 
            // Sense_up_max
            // 
            this.Sense_up_max.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Sense_up_max.Items.AddRange(new object[] {"x2", "x4", "x8", "x16", "x32", "x64", "x128", "x256"});
            this.Sense_up_max.Location = new System.Drawing.Point(260, 88);
            this.Sense_up_max.Name = "Sense_up_max";
            this.Sense_up_max.Size = new System.Drawing.Size(100, 20);
            this.Sense_up_max.SelectedIndexChanged += new System.EventHandler(this.Sense_up_max_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(150, 117);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 16);
            this.label6.Text = "Day/Night";
            // 
            // Day_Night
            // 
            this.Day_Night.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Day_Night.Items.AddRange(new object[] {"AUTO", "DAY", "NIGHT", "EXT"});
            this.Day_Night.Location = new System.Drawing.Point(260, 114);
            this.Day_Night.Name = "Day_Night";
            this.Day_Night.Size = new System.Drawing.Size(100, 20);
            this.Day_Night.SelectedIndexChanged += new System.EventHandler(this.Day_Night_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(150, 143);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 16);
            this.label7.Text = "Priority";
            // 
            // Priority
            // 
            this.Priority.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Priority.Items.AddRange(new object[] {"AGC", "SENSE-UP"});
            this.Priority.Location = new System.Drawing.Point(260, 140);
            this.Priority.Name = "Priority";
            this.Priority.Size = new System.Drawing.Size(100, 20);
            this.Priority.SelectedIndexChanged += new System.EventHandler(this.Priority_SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(150, 169);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(100, 16);
            this.label8.Text = "Enhancer";
            // 
            // Enhancer
            // 
            this.Enhancer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Enhancer.Items.AddRange(new object[] {"HIGH", "MIDDLE"});
            this.Enhancer.Location = new System.Drawing.Point(260, 166);
            this.Enhancer.Name = "Enhancer";
            this.Enhancer.Size = new System.Drawing.Size(100, 20);
            this.Enhancer.SelectedIndexChanged += new System.EventHandler(this.Enhancer_SelectedIndexChanged);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(150, 195);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(100, 16);
            this.label9.Text = "Gamma";
            // 
            // Gamma
            // 
            this.Gamma.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Gamma.Items.AddRange(new object[] {"TYPE A", "TYPE B"});
            this.Gamma.Location = new System.Drawing.Point(260, 192);
            this.Gamma.Name = "Gamma";
            this.Gamma.Size = new System.Drawing.Size(100, 20);
            this.Gamma.SelectedIndexChanged += new System.EventHandler(this.Gamma_SelectedIndexChanged);
            // 
            // Title_ONOFF
            // 
            this.Title_ONOFF.Location = new System.Drawing.Point(10, 10);
            this.Title_ONOFF.Name = "Title_ONOFF";
            this.Title_ONOFF.Size = new System.Drawing.Size(80, 20);
            this.Title_ONOFF.Text = "TITLE";
            this.Title_ONOFF.CheckedChanged += new System.EventHandler(this.Title_ONOFF_CheckedChanged);
            // 
            // Title_Position
            // 
            this.Title_Position.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Title_Position.Items.AddRange(new object[] {"UP LEFT", "UP RIGHT", "DOWN LEFT", "DOWN RIGHT"});
            this.Title_Position.Location = new System.Drawing.Point(100, 10);
            this.Title_Position.Name = "Title_Position";
            this.Title_Position.Size = new System.Drawing.Size(110, 20);
            this.Title_Position.SelectedIndexChanged += new System.EventHandler(this.Title_Position_SelectedIndexChanged);
            // 
            // TITLE_text
            // 
            this.TITLE_text.MaxLength = 12;
            this.TITLE_text.Location = new System.Drawing.Point(220, 10);
            this.TITLE_text.Name = "TITLE_text";
            this.TITLE_text.Size = new System.Drawing.Size(120, 19);
            this.TITLE_text.Validated += new System.EventHandler(this.TITLE_text_Validated);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(100, 45);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(60, 16);
            this.label10.Text = "H start";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(170, 45);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(60, 16);
            this.label11.Text = "V start";
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(240, 45);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(60, 16);
            this.label12.Text = "H end";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(310, 45);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(60, 16);
            this.label13.Text = "V end";
            // 
            // MaskA
            // 
            this.MaskA.Location = new System.Drawing.Point(10, 65);
            this.MaskA.Name = "MaskA";
            this.MaskA.Size = new System.Drawing.Size(80, 20);
            this.MaskA.Text = "MASK A";
            this.MaskA.CheckedChanged += new System.EventHandler(this.MaskA_CheckedChanged);
            // 
            // MaskA_H_Start
            // 
            this.MaskA_H_Start.Location = new System.Drawing.Point(100, 65);
            this.MaskA_H_Start.Name = "MaskA_H_Start";
            this.MaskA_H_Start.Size = new System.Drawing.Size(60, 19);
            this.MaskA_H_Start.ValueChanged += new System.EventHandler(this.MaskA_Position_ValueChanged);
            // 
            // MaskA_V_Start
            // 
            this.MaskA_V_Start.Location = new System.Drawing.Point(170, 65);
            this.MaskA_V_Start.Name = "MaskA_V_Start";
            this.MaskA_V_Start.Size = new System.Drawing.Size(60, 19);
            this.MaskA_V_Start.ValueChanged += new System.EventHandler(this.MaskA_Position_ValueChanged);
            // 
            // MaskA_H_End
            // 
            this.MaskA_H_End.Location = new System.Drawing.Point(240, 65);
            this.MaskA_H_End.Name = "MaskA_H_End";
            this.MaskA_H_End.Size = new System.Drawing.Size(60, 19);
            this.MaskA_H_End.ValueChanged += new System.EventHandler(this.MaskA_Position_ValueChanged);
            // 
            // MaskA_V_End
            // 
            this.MaskA_V_End.Location = new System.Drawing.Point(310, 65);
            this.MaskA_V_End.Name = "MaskA_V_End";
            this.MaskA_V_End.Size = new System.Drawing.Size(60, 19);
            this.MaskA_V_End.ValueChanged += new System.EventHandler(this.MaskA_Position_ValueChanged);
            // 
            // MaskB
            // 
            this.MaskB.Location = new System.Drawing.Point(10, 91);
            this.MaskB.Name = "MaskB";
            this.MaskB.Size = new System.Drawing.Size(80, 20);
            this.MaskB.Text = "MASK B";
            this.MaskB.CheckedChanged += new System.EventHandler(this.MaskB_CheckedChanged);
            // 
            // MaskB_H_Start
            // 
            this.MaskB_H_Start.Location = new System.Drawing.Point(100, 91);
            this.MaskB_H_Start.Name = "MaskB_H_Start";
            this.MaskB_H_Start.Size = new System.Drawing.Size(60, 19);
            this.MaskB_H_Start.ValueChanged += new System.EventHandler(this.MaskB_Position_ValueChanged);
            // 
            // MaskB_V_Start
            // 
            this.MaskB_V_Start.Location = new System.Drawing.Point(170, 91);
            this.MaskB_V_Start.Name = "MaskB_V_Start";
            this.MaskB_V_Start.Size = new System.Drawing.Size(60, 19);
            this.MaskB_V_Start.ValueChanged += new System.EventHandler(this.MaskB_Position_ValueChanged);
            // 
            // MaskB_H_End
            // 
            this.MaskB_H_End.Location = new System.Drawing.Point(240, 91);
            this.MaskB_H_End.Name = "MaskB_H_End";
            this.MaskB_H_End.Size = new System.Drawing.Size(60, 19);
            this.MaskB_H_End.ValueChanged += new System.EventHandler(this.MaskB_Position_ValueChanged);
            // 
            // MaskB_V_End
            // 
            this.MaskB_V_End.Location = new System.Drawing.Point(310, 91);
            this.MaskB_V_End.Name = "MaskB_V_End";
            this.MaskB_V_End.Size = new System.Drawing.Size(60, 19);
            this.MaskB_V_End.ValueChanged += new System.EventHandler(this.MaskB_Position_ValueChanged);
            // 
            // MaskC
            // 
            this.MaskC.Location = new System.Drawing.Point(10, 117);
            this.MaskC.Name = "MaskC";
            this.MaskC.Size = new System.Drawing.Size(80, 20);
            this.MaskC.Text = "MASK C";
            this.MaskC.CheckedChanged += new System.EventHandler(this.MaskC_CheckedChanged);
            // 
            // MaskC_H_Start
            // 
            this.MaskC_H_Start.Location = new System.Drawing.Point(100, 117);
            this.MaskC_H_Start.Name = "MaskC_H_Start";
            this.MaskC_H_Start.Size = new System.Drawing.Size(60, 19);
            this.MaskC_H_Start.ValueChanged += new System.EventHandler(this.MaskC_Position_ValueChanged);
            // 
            // MaskC_V_Start
            // 
            this.MaskC_V_Start.Location = new System.Drawing.Point(170, 117);
            this.MaskC_V_Start.Name = "MaskC_V_Start";
            this.MaskC_V_Start.Size = new System.Drawing.Size(60, 19);
            this.MaskC_V_Start.ValueChanged += new System.EventHandler(this.MaskC_Position_ValueChanged);
            // 
            // MaskC_H_End
            // 
            this.MaskC_H_End.Location = new System.Drawing.Point(240, 117);
            this.MaskC_H_End.Name = "MaskC_H_End";
            this.MaskC_H_End.Size = new System.Drawing.Size(60, 19);
            this.MaskC_H_End.ValueChanged += new System.EventHandler(this.MaskC_Position_ValueChanged);
            // 
            // MaskC_V_End
            // 
            this.MaskC_V_End.Location = new System.Drawing.Point(310, 117);
            this.MaskC_V_End.Name = "MaskC_V_End";
            this.MaskC_V_End.Size = new System.Drawing.Size(60, 19);
            this.MaskC_V_End.ValueChanged += new System.EventHandler(this.MaskC_Position_ValueChanged);
            // 
            // MaskD
            // 
            this.MaskD.Location = new System.Drawing.Point(10, 143);
            this.MaskD.Name = "MaskD";
            this.MaskD.Size = new System.Drawing.Size(80, 20);
            this.MaskD.Text = "MASK D";
            this.MaskD.CheckedChanged += new System.EventHandler(this.MaskD_CheckedChanged);
            // 
            // MaskD_H_Start
            // 
            this.MaskD_H_Start.Location = new System.Drawing.Point(100, 143);
            this.MaskD_H_Start.Name = "MaskD_H_Start";
            this.MaskD_H_Start.Size = new System.Drawing.Size(60, 19);
            this.MaskD_H_Start.ValueChanged += new System.EventHandler(this.MaskD_Position_ValueChanged);
            // 
            // MaskD_V_Start
            // 
            this.MaskD_V_Start.Location = new System.Drawing.Point(170, 143);
            this.MaskD_V_Start.Name = "MaskD_V_Start";
            this.MaskD_V_Start.Size = new System.Drawing.Size(60, 19);
            this.MaskD_V_Start.ValueChanged += new System.EventHandler(this.MaskD_Position_ValueChanged);
            // 
            // MaskD_H_End
            // 
            this.MaskD_H_End.Location = new System.Drawing.Point(240, 143);
            this.MaskD_H_End.Name = "MaskD_H_End";
            this.MaskD_H_End.Size = new System.Drawing.Size(60, 19);
            this.MaskD_H_End.ValueChanged += new System.EventHandler(this.MaskD_Position_ValueChanged);
            // 
            // MaskD_V_End
            // 
            this.MaskD_V_End.Location = new System.Drawing.Point(310, 143);
            this.MaskD_V_End.Name = "MaskD_V_End";
            this.MaskD_V_End.Size = new System.Drawing.Size(60, 19);
            this.MaskD_V_End.ValueChanged += new System.EventHandler(this.MaskD_Position_ValueChanged);
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(10, 178);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(80, 16);
            this.label14.Text = "OSD menu";
            // 
            // OSD_Left
            // 
            this.OSD_Left.Location = new System.Drawing.Point(100, 175);
            this.OSD_Left.Name = "OSD_Left";
            this.OSD_Left.Size = new System.Drawing.Size(55, 24);
            this.OSD_Left.Text = "←";
            this.OSD_Left.Click += new System.EventHandler(this.OSD_Left_Click);
            // 
            // OSD_Up
            // 
            this.OSD_Up.Location = new System.Drawing.Point(160, 175);
            this.OSD_Up.Name = "OSD_Up";
            this.OSD_Up.Size = new System.Drawing.Size(55, 24);
            this.OSD_Up.Text = "↑";
            this.OSD_Up.Click += new System.EventHandler(this.OSD_Up_Click);
            // 
            // OSD_Down
            // 
            this.OSD_Down.Location = new System.Drawing.Point(220, 175);
            this.OSD_Down.Name = "OSD_Down";
            this.OSD_Down.Size = new System.Drawing.Size(55, 24);
            this.OSD_Down.Text = "↓";
            this.OSD_Down.Click += new System.EventHandler(this.OSD_Down_Click);
            // 
            // OSD_Right
            // 
            this.OSD_Right.Location = new System.Drawing.Point(280, 175);
            this.OSD_Right.Name = "OSD_Right";
            this.OSD_Right.Size = new System.Drawing.Size(55, 24);
            this.OSD_Right.Text = "→";
            this.OSD_Right.Click += new System.EventHandler(this.OSD_Right_Click);
            // 
            // OSD_Enter
            // 
            this.OSD_Enter.Location = new System.Drawing.Point(340, 175);
            this.OSD_Enter.Name = "OSD_Enter";
            this.OSD_Enter.Size = new System.Drawing.Size(55, 24);
            this.OSD_Enter.Text = "ENTER";
            this.OSD_Enter.Click += new System.EventHandler(this.OSD_Enter_Click);
            // 
            // conrol_buttons
            // 
            this.conrol_buttons.Controls.Add(this.COMsel);
            this.conrol_buttons.Controls.Add(this.CONNECT_button);
            this.conrol_buttons.Controls.Add(this.SAVE_button);
            this.conrol_buttons.Controls.Add(this.END_button);
            this.conrol_buttons.Location = new System.Drawing.Point(9, 274);
            this.conrol_buttons.Name = "conrol_buttons";
            this.conrol_buttons.Size = new System.Drawing.Size(428, 43);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.AGC);
            this.tabPage1.Controls.Add(this.H_reverse);
            this.tabPage1.Controls.Add(this.V_reverse);
            this.tabPage1.Controls.Add(this.BLC);
            this.tabPage1.Controls.Add(this.ZOOM);
            this.tabPage1.Controls.Add(this.Color_bar);
            this.tabPage1.Controls.Add(this.FLC);
            this.tabPage1.Controls.Add(this.Sense_up);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.ATW_AWB);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.AES_ALC);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.Shutter);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.Sense_up_max);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.Day_Night);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.Priority);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.Enhancer);
            this.tabPage1.Controls.Add(this.label9);
            this.tabPage1.Controls.Add(this.Gamma);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(427, 234);
            this.tabPage1.Text = "Setting1";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.Title_ONOFF);
            this.tabPage2.Controls.Add(this.Title_Position);
            this.tabPage2.Controls.Add(this.TITLE_text);
            this.tabPage2.Controls.Add(this.label10);
            this.tabPage2.Controls.Add(this.label11);
            this.tabPage2.Controls.Add(this.label12);
            this.tabPage2.Controls.Add(this.label13);
            this.tabPage2.Controls.Add(this.MaskA);
            this.tabPage2.Controls.Add(this.MaskA_H_Start);
            this.tabPage2.Controls.Add(this.MaskA_V_Start);
            this.tabPage2.Controls.Add(this.MaskA_H_End);
            this.tabPage2.Controls.Add(this.MaskA_V_End);
            this.tabPage2.Controls.Add(this.MaskB);
            this.tabPage2.Controls.Add(this.MaskB_H_Start);
            this.tabPage2.Controls.Add(this.MaskB_V_Start);
            this.tabPage2.Controls.Add(this.MaskB_H_End);
            this.tabPage2.Controls.Add(this.MaskB_V_End);
            this.tabPage2.Controls.Add(this.MaskC);
            this.tabPage2.Controls.Add(this.MaskC_H_Start);
            this.tabPage2.Controls.Add(this.MaskC_V_Start);
            this.tabPage2.Controls.Add(this.MaskC_H_End);
            this.tabPage2.Controls.Add(this.MaskC_V_End);
            this.tabPage2.Controls.Add(this.MaskD);
            this.tabPage2.Controls.Add(this.MaskD_H_Start);
            this.tabPage2.Controls.Add(this.MaskD_V_Start);
            this.tabPage2.Controls.Add(this.MaskD_H_End);
            this.tabPage2.Controls.Add(this.MaskD_V_End);
            this.tabPage2.Controls.Add(this.label14);
            this.tabPage2.Controls.Add(this.OSD_Left);
            this.tabPage2.Controls.Add(this.OSD_Up);
            this.tabPage2.Controls.Add(this.OSD_Down);
            this.tabPage2.Controls.Add(this.OSD_Right);
            this.tabPage2.Controls.Add(this.OSD_Enter);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(427, 234);
            this.tabPage2.Text = "Setting2";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(5, 5);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(435, 260);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(19, 270);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 11);
            this.label1.Text = "COM PORT";
            // 
            // form
            // 
            this.ClientSize = new System.Drawing.Size(445, 327);
            this.ControlBox = false;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.conrol_buttons);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "form";
            this.Text = "MTV S85 Setting tool ";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.conrol_buttons.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MaskA_H_Start)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaskA_V_Start)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaskA_H_End)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaskA_V_End)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaskB_H_Start)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaskB_V_Start)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaskB_H_End)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaskB_V_End)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaskC_H_Start)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaskC_V_Start)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaskC_H_End)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaskC_V_End)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaskD_H_Start)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaskD_V_Start)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaskD_H_End)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaskD_V_End)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox COMsel;
        private System.Windows.Forms.Button CONNECT_button;
        private System.Windows.Forms.Button SAVE_button;
        private System.Windows.Forms.Button END_button;
        private System.Windows.Forms.CheckBox AGC;
        private System.Windows.Forms.CheckBox H_reverse;
        private System.Windows.Forms.CheckBox V_reverse;
        private System.Windows.Forms.CheckBox BLC;
        private System.Windows.Forms.CheckBox ZOOM;
        private System.Windows.Forms.CheckBox Color_bar;
        private System.Windows.Forms.CheckBox FLC;
        private System.Windows.Forms.CheckBox Sense_up;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox ATW_AWB;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox AES_ALC;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox Shutter;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox Sense_up_max;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox Day_Night;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox Priority;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox Enhancer;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox Gamma;
        private System.Windows.Forms.CheckBox Title_ONOFF;
        private System.Windows.Forms.ComboBox Title_Position;
        private System.Windows.Forms.TextBox TITLE_text;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.CheckBox MaskA;
        private System.Windows.Forms.NumericUpDown MaskA_H_Start;
        private System.Windows.Forms.NumericUpDown MaskA_V_Start;
        private System.Windows.Forms.NumericUpDown MaskA_H_End;
        private System.Windows.Forms.NumericUpDown MaskA_V_End;
        private System.Windows.Forms.CheckBox MaskB;
        private System.Windows.Forms.NumericUpDown MaskB_H_Start;
        private System.Windows.Forms.NumericUpDown MaskB_V_Start;
        private System.Windows.Forms.NumericUpDown MaskB_H_End;
        private System.Windows.Forms.NumericUpDown MaskB_V_End;
        private System.Windows.Forms.CheckBox MaskC;
        private System.Windows.Forms.NumericUpDown MaskC_H_Start;
        private System.Windows.Forms.NumericUpDown MaskC_V_Start;
        private System.Windows.Forms.NumericUpDown MaskC_H_End;
        private System.Windows.Forms.NumericUpDown MaskC_V_End;
        private System.Windows.Forms.CheckBox MaskD;
        private System.Windows.Forms.NumericUpDown MaskD_H_Start;
        private System.Windows.Forms.NumericUpDown MaskD_V_Start;
        private System.Windows.Forms.NumericUpDown MaskD_H_End;
        private System.Windows.Forms.NumericUpDown MaskD_V_End;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button OSD_Left;
        private System.Windows.Forms.Button OSD_Up;
        private System.Windows.Forms.Button OSD_Down;
        private System.Windows.Forms.Button OSD_Right;
        private System.Windows.Forms.Button OSD_Enter;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel conrol_buttons;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
    }
}
