namespace M63V5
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
            System.Windows.Forms.CheckBox BLC_42;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(form));
            this.COMsel = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.CONNECT_button = new System.Windows.Forms.Button();
            this.SAVE_button = new System.Windows.Forms.Button();
            this.PRESET_button = new System.Windows.Forms.Button();
            this.END_button = new System.Windows.Forms.Button();
            this.conrol_buttons = new System.Windows.Forms.Panel();
            this.label33 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.light_control_group = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.ALC_level = new System.Windows.Forms.TrackBar();
            this.ALC_shutter = new System.Windows.Forms.ComboBox();
            this.light_control_sel = new System.Windows.Forms.Panel();
            this.ELC_radioButton = new System.Windows.Forms.RadioButton();
            this.ALC_radioButton = new System.Windows.Forms.RadioButton();
            this.AGC_group = new System.Windows.Forms.GroupBox();
            this.AGC_on_level = new System.Windows.Forms.TrackBar();
            this.label5 = new System.Windows.Forms.Label();
            this.AGC_manual_level = new System.Windows.Forms.TrackBar();
            this.panel2 = new System.Windows.Forms.Panel();
            this.AGC_manual = new System.Windows.Forms.RadioButton();
            this.AGC_on = new System.Windows.Forms.RadioButton();
            this.AGC_off = new System.Windows.Forms.RadioButton();
            this.label6 = new System.Windows.Forms.Label();
            this.SENSE_group = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.SENSE_multiplier = new System.Windows.Forms.ComboBox();
            this.HIGH_LIGHT_group = new System.Windows.Forms.GroupBox();
            this.HIGH_LIGHT_level = new System.Windows.Forms.TrackBar();
            this.label8 = new System.Windows.Forms.Label();
            this.GAMMA_group = new System.Windows.Forms.GroupBox();
            this.GAMMA_100 = new System.Windows.Forms.RadioButton();
            this.GAMMA_045 = new System.Windows.Forms.RadioButton();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label54 = new System.Windows.Forms.Label();
            this.BLC_area = new System.Windows.Forms.Panel();
            this.BLC_57 = new System.Windows.Forms.CheckBox();
            this.BLC_56 = new System.Windows.Forms.CheckBox();
            this.BLC_55 = new System.Windows.Forms.CheckBox();
            this.BLC_54 = new System.Windows.Forms.CheckBox();
            this.BLC_53 = new System.Windows.Forms.CheckBox();
            this.BLC_52 = new System.Windows.Forms.CheckBox();
            this.BLC_51 = new System.Windows.Forms.CheckBox();
            this.BLC_50 = new System.Windows.Forms.CheckBox();
            this.BLC_47 = new System.Windows.Forms.CheckBox();
            this.BLC_46 = new System.Windows.Forms.CheckBox();
            this.BLC_45 = new System.Windows.Forms.CheckBox();
            this.BLC_44 = new System.Windows.Forms.CheckBox();
            this.BLC_43 = new System.Windows.Forms.CheckBox();
            this.BLC_41 = new System.Windows.Forms.CheckBox();
            this.BLC_40 = new System.Windows.Forms.CheckBox();
            this.BLC_37 = new System.Windows.Forms.CheckBox();
            this.BLC_36 = new System.Windows.Forms.CheckBox();
            this.BLC_35 = new System.Windows.Forms.CheckBox();
            this.BLC_34 = new System.Windows.Forms.CheckBox();
            this.BLC_33 = new System.Windows.Forms.CheckBox();
            this.BLC_32 = new System.Windows.Forms.CheckBox();
            this.BLC_31 = new System.Windows.Forms.CheckBox();
            this.BLC_30 = new System.Windows.Forms.CheckBox();
            this.BLC_27 = new System.Windows.Forms.CheckBox();
            this.BLC_26 = new System.Windows.Forms.CheckBox();
            this.BLC_25 = new System.Windows.Forms.CheckBox();
            this.BLC_24 = new System.Windows.Forms.CheckBox();
            this.BLC_23 = new System.Windows.Forms.CheckBox();
            this.BLC_22 = new System.Windows.Forms.CheckBox();
            this.BLC_21 = new System.Windows.Forms.CheckBox();
            this.BLC_20 = new System.Windows.Forms.CheckBox();
            this.BLC_17 = new System.Windows.Forms.CheckBox();
            this.BLC_16 = new System.Windows.Forms.CheckBox();
            this.BLC_15 = new System.Windows.Forms.CheckBox();
            this.BLC_14 = new System.Windows.Forms.CheckBox();
            this.BLC_13 = new System.Windows.Forms.CheckBox();
            this.BLC_12 = new System.Windows.Forms.CheckBox();
            this.BLC_11 = new System.Windows.Forms.CheckBox();
            this.BLC_10 = new System.Windows.Forms.CheckBox();
            this.BLC_07 = new System.Windows.Forms.CheckBox();
            this.BLC_06 = new System.Windows.Forms.CheckBox();
            this.BLC_05 = new System.Windows.Forms.CheckBox();
            this.BLC_04 = new System.Windows.Forms.CheckBox();
            this.BLC_03 = new System.Windows.Forms.CheckBox();
            this.BLC_02 = new System.Windows.Forms.CheckBox();
            this.BLC_01 = new System.Windows.Forms.CheckBox();
            this.BLC_00 = new System.Windows.Forms.CheckBox();
            this.BLC_preset = new System.Windows.Forms.Panel();
            this.BLC_preset_ON = new System.Windows.Forms.RadioButton();
            this.BLC_preset_OFF = new System.Windows.Forms.RadioButton();
            this.label56 = new System.Windows.Forms.Label();
            this.BLC_level = new System.Windows.Forms.TrackBar();
            this.BLC_level_label = new System.Windows.Forms.Label();
            this.BLC_mode_sel = new System.Windows.Forms.Panel();
            this.BLC_PEAK = new System.Windows.Forms.RadioButton();
            this.BLC_ON = new System.Windows.Forms.RadioButton();
            this.BLC_OFF = new System.Windows.Forms.RadioButton();
            this.title = new System.Windows.Forms.Label();
            this.WhiteBalanceGroup = new System.Windows.Forms.GroupBox();
            this.AWCope = new System.Windows.Forms.Button();
            this.W_B_sel = new System.Windows.Forms.Panel();
            this.W_B_manual = new System.Windows.Forms.RadioButton();
            this.W_B_AWC = new System.Windows.Forms.RadioButton();
            this.W_B_ATW = new System.Windows.Forms.RadioButton();
            this.W_B_manual_sel = new System.Windows.Forms.Panel();
            this.Kuser = new System.Windows.Forms.RadioButton();
            this.Rgain = new System.Windows.Forms.TrackBar();
            this.Bgain = new System.Windows.Forms.TrackBar();
            this.K5600 = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.K3200 = new System.Windows.Forms.RadioButton();
            this.label9 = new System.Windows.Forms.Label();
            this.ZoomGroup = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.zoom_level = new System.Windows.Forms.TrackBar();
            this.Zoom_ON_OFF_sel = new System.Windows.Forms.Panel();
            this.zoom_ON = new System.Windows.Forms.RadioButton();
            this.zoom_OFF = new System.Windows.Forms.RadioButton();
            BLC_42 = new System.Windows.Forms.CheckBox();
            this.conrol_buttons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.light_control_group.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ALC_level)).BeginInit();
            this.light_control_sel.SuspendLayout();
            this.AGC_group.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AGC_on_level)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AGC_manual_level)).BeginInit();
            this.panel2.SuspendLayout();
            this.SENSE_group.SuspendLayout();
            this.HIGH_LIGHT_group.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HIGH_LIGHT_level)).BeginInit();
            this.GAMMA_group.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.BLC_area.SuspendLayout();
            this.BLC_preset.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BLC_level)).BeginInit();
            this.BLC_mode_sel.SuspendLayout();
            this.WhiteBalanceGroup.SuspendLayout();
            this.W_B_sel.SuspendLayout();
            this.W_B_manual_sel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Rgain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Bgain)).BeginInit();
            this.ZoomGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zoom_level)).BeginInit();
            this.Zoom_ON_OFF_sel.SuspendLayout();
            this.SuspendLayout();
            // 
            // BLC_42
            // 
            BLC_42.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            BLC_42.Location = new System.Drawing.Point(27, 51);
            BLC_42.Name = "BLC_42";
            BLC_42.Size = new System.Drawing.Size(12, 12);
            BLC_42.TabIndex = 127;
            BLC_42.UseVisualStyleBackColor = true;
            // 
            // COMsel
            // 
            this.COMsel.BackColor = System.Drawing.SystemColors.Window;
            this.COMsel.FormattingEnabled = true;
            this.COMsel.Location = new System.Drawing.Point(8, 13);
            this.COMsel.Name = "COMsel";
            this.COMsel.Size = new System.Drawing.Size(75, 20);
            this.COMsel.TabIndex = 0;
            this.COMsel.SelectedIndexChanged += new System.EventHandler(this.COMsel_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(19, 274);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 11);
            this.label1.TabIndex = 1;
            this.label1.Text = "COM PORT";
            // 
            // CONNECT_button
            // 
            this.CONNECT_button.BackColor = System.Drawing.SystemColors.Control;
            this.CONNECT_button.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.CONNECT_button.Location = new System.Drawing.Point(89, 10);
            this.CONNECT_button.Name = "CONNECT_button";
            this.CONNECT_button.Size = new System.Drawing.Size(75, 24);
            this.CONNECT_button.TabIndex = 68;
            this.CONNECT_button.Text = "CONNECT";
            this.CONNECT_button.UseVisualStyleBackColor = false;
            this.CONNECT_button.Click += new System.EventHandler(this.CONNECT_button_Click);
            // 
            // SAVE_button
            // 
            this.SAVE_button.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.SAVE_button.Location = new System.Drawing.Point(262, 10);
            this.SAVE_button.Name = "SAVE_button";
            this.SAVE_button.Size = new System.Drawing.Size(75, 24);
            this.SAVE_button.TabIndex = 69;
            this.SAVE_button.Text = "SAVE";
            this.SAVE_button.UseVisualStyleBackColor = true;
            this.SAVE_button.Click += new System.EventHandler(this.SAVE_button_Click);
            // 
            // PRESET_button
            // 
            this.PRESET_button.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.PRESET_button.Location = new System.Drawing.Point(181, 10);
            this.PRESET_button.Name = "PRESET_button";
            this.PRESET_button.Size = new System.Drawing.Size(75, 24);
            this.PRESET_button.TabIndex = 70;
            this.PRESET_button.Text = "RESET";
            this.PRESET_button.UseVisualStyleBackColor = true;
            this.PRESET_button.Click += new System.EventHandler(this.PRESET_button_Click);
            // 
            // END_button
            // 
            this.END_button.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.END_button.Location = new System.Drawing.Point(343, 10);
            this.END_button.Name = "END_button";
            this.END_button.Size = new System.Drawing.Size(75, 24);
            this.END_button.TabIndex = 71;
            this.END_button.Text = "CLOSE";
            this.END_button.UseVisualStyleBackColor = true;
            this.END_button.Click += new System.EventHandler(this.END_button_Click);
            // 
            // conrol_buttons
            // 
            this.conrol_buttons.BackColor = System.Drawing.Color.Transparent;
            this.conrol_buttons.Controls.Add(this.COMsel);
            this.conrol_buttons.Controls.Add(this.END_button);
            this.conrol_buttons.Controls.Add(this.PRESET_button);
            this.conrol_buttons.Controls.Add(this.CONNECT_button);
            this.conrol_buttons.Controls.Add(this.SAVE_button);
            this.conrol_buttons.Location = new System.Drawing.Point(9, 274);
            this.conrol_buttons.Name = "conrol_buttons";
            this.conrol_buttons.Size = new System.Drawing.Size(428, 43);
            this.conrol_buttons.TabIndex = 72;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.BackColor = System.Drawing.Color.Transparent;
            this.label33.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label33.Location = new System.Drawing.Point(3, 3);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(78, 12);
            this.label33.TabIndex = 73;
            this.label33.Text = "powered by ";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.BackgroundImage")));
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox1.Location = new System.Drawing.Point(72, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(40, 20);
            this.pictureBox1.TabIndex = 74;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.DoubleClick += new System.EventHandler(this.pictureBox1_DoubleClick);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.label33);
            this.panel1.Location = new System.Drawing.Point(320, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(112, 21);
            this.panel1.TabIndex = 81;
            // 
            // progressBar
            // 
            this.progressBar.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.progressBar.Location = new System.Drawing.Point(128, 4);
            this.progressBar.Maximum = 255;
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(186, 10);
            this.progressBar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBar.TabIndex = 82;
            this.progressBar.Visible = false;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tabControl1.Location = new System.Drawing.Point(9, 25);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(428, 241);
            this.tabControl1.TabIndex = 94;
            // 
            // tabPage1
            // 
            this.tabPage1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabPage1.BackgroundImage")));
            this.tabPage1.Controls.Add(this.light_control_group);
            this.tabPage1.Controls.Add(this.AGC_group);
            this.tabPage1.Controls.Add(this.SENSE_group);
            this.tabPage1.Controls.Add(this.HIGH_LIGHT_group);
            this.tabPage1.Controls.Add(this.GAMMA_group);
            this.tabPage1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(420, 215);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Setting1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // light_control_group
            // 
            this.light_control_group.BackColor = System.Drawing.Color.Transparent;
            this.light_control_group.Controls.Add(this.label4);
            this.light_control_group.Controls.Add(this.label3);
            this.light_control_group.Controls.Add(this.ALC_level);
            this.light_control_group.Controls.Add(this.ALC_shutter);
            this.light_control_group.Controls.Add(this.light_control_sel);
            this.light_control_group.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.light_control_group.Location = new System.Drawing.Point(21, 5);
            this.light_control_group.Name = "light_control_group";
            this.light_control_group.Size = new System.Drawing.Size(180, 101);
            this.light_control_group.TabIndex = 85;
            this.light_control_group.TabStop = false;
            this.light_control_group.Text = "Exposure";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(4, 54);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 12);
            this.label4.TabIndex = 77;
            this.label4.Text = "Shutter";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(4, 80);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(37, 12);
            this.label3.TabIndex = 76;
            this.label3.Text = "Level";
            // 
            // ALC_level
            // 
            this.ALC_level.AutoSize = false;
            this.ALC_level.BackColor = System.Drawing.SystemColors.Window;
            this.ALC_level.LargeChange = 1;
            this.ALC_level.Location = new System.Drawing.Point(89, 77);
            this.ALC_level.Maximum = 8;
            this.ALC_level.Name = "ALC_level";
            this.ALC_level.Size = new System.Drawing.Size(80, 15);
            this.ALC_level.TabIndex = 76;
            this.ALC_level.ValueChanged += new System.EventHandler(this.ALC_level_Scroll);
            // 
            // ALC_shutter
            // 
            this.ALC_shutter.FormattingEnabled = true;
            this.ALC_shutter.Items.AddRange(new object[] {
            "OFF",
            "1/100",
            "1/120",
            "1/180",
            "1/250",
            "1/350",
            "1/500",
            "1/750",
            "1/1000",
            "1/1500",
            "1/2000",
            "1/3000",
            "1/4000",
            "1/6000",
            "1/8000",
            "1/12000"});
            this.ALC_shutter.Location = new System.Drawing.Point(85, 51);
            this.ALC_shutter.Name = "ALC_shutter";
            this.ALC_shutter.Size = new System.Drawing.Size(84, 20);
            this.ALC_shutter.TabIndex = 76;
            this.ALC_shutter.SelectedIndexChanged += new System.EventHandler(this.ALC_shutter_SelectedIndexChanged);
            // 
            // light_control_sel
            // 
            this.light_control_sel.BackColor = System.Drawing.Color.Transparent;
            this.light_control_sel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.light_control_sel.Controls.Add(this.ELC_radioButton);
            this.light_control_sel.Controls.Add(this.ALC_radioButton);
            this.light_control_sel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.light_control_sel.Location = new System.Drawing.Point(6, 17);
            this.light_control_sel.Name = "light_control_sel";
            this.light_control_sel.Size = new System.Drawing.Size(110, 25);
            this.light_control_sel.TabIndex = 76;
            // 
            // ELC_radioButton
            // 
            this.ELC_radioButton.AutoSize = true;
            this.ELC_radioButton.Location = new System.Drawing.Point(51, 3);
            this.ELC_radioButton.Name = "ELC_radioButton";
            this.ELC_radioButton.Size = new System.Drawing.Size(47, 16);
            this.ELC_radioButton.TabIndex = 1;
            this.ELC_radioButton.TabStop = true;
            this.ELC_radioButton.Text = "ELC";
            this.ELC_radioButton.UseVisualStyleBackColor = true;
            this.ELC_radioButton.CheckedChanged += new System.EventHandler(this.ALC_radioButton_CheckedChanged);
            this.ELC_radioButton.KeyDown += new System.Windows.Forms.KeyEventHandler(this.radiobutton_KeyDown);
            // 
            // ALC_radioButton
            // 
            this.ALC_radioButton.AutoSize = true;
            this.ALC_radioButton.Location = new System.Drawing.Point(4, 4);
            this.ALC_radioButton.Name = "ALC_radioButton";
            this.ALC_radioButton.Size = new System.Drawing.Size(48, 16);
            this.ALC_radioButton.TabIndex = 0;
            this.ALC_radioButton.TabStop = true;
            this.ALC_radioButton.Text = "ALC";
            this.ALC_radioButton.UseVisualStyleBackColor = true;
            this.ALC_radioButton.CheckedChanged += new System.EventHandler(this.ALC_radioButton_CheckedChanged);
            this.ALC_radioButton.KeyDown += new System.Windows.Forms.KeyEventHandler(this.radiobutton_KeyDown);
            // 
            // AGC_group
            // 
            this.AGC_group.BackColor = System.Drawing.Color.Transparent;
            this.AGC_group.Controls.Add(this.AGC_on_level);
            this.AGC_group.Controls.Add(this.label5);
            this.AGC_group.Controls.Add(this.AGC_manual_level);
            this.AGC_group.Controls.Add(this.panel2);
            this.AGC_group.Controls.Add(this.label6);
            this.AGC_group.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.AGC_group.Location = new System.Drawing.Point(21, 106);
            this.AGC_group.Name = "AGC_group";
            this.AGC_group.Size = new System.Drawing.Size(180, 101);
            this.AGC_group.TabIndex = 86;
            this.AGC_group.TabStop = false;
            this.AGC_group.Text = "AGC";
            // 
            // AGC_on_level
            // 
            this.AGC_on_level.AutoSize = false;
            this.AGC_on_level.BackColor = System.Drawing.SystemColors.Window;
            this.AGC_on_level.LargeChange = 1;
            this.AGC_on_level.Location = new System.Drawing.Point(89, 55);
            this.AGC_on_level.Maximum = 8;
            this.AGC_on_level.Name = "AGC_on_level";
            this.AGC_on_level.Size = new System.Drawing.Size(80, 15);
            this.AGC_on_level.TabIndex = 78;
            this.AGC_on_level.ValueChanged += new System.EventHandler(this.AGC_on_level_Scroll);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(4, 58);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(55, 12);
            this.label5.TabIndex = 77;
            this.label5.Text = "ON MAX";
            // 
            // AGC_manual_level
            // 
            this.AGC_manual_level.AutoSize = false;
            this.AGC_manual_level.BackColor = System.Drawing.SystemColors.Window;
            this.AGC_manual_level.LargeChange = 1;
            this.AGC_manual_level.Location = new System.Drawing.Point(89, 77);
            this.AGC_manual_level.Maximum = 8;
            this.AGC_manual_level.Name = "AGC_manual_level";
            this.AGC_manual_level.Size = new System.Drawing.Size(80, 15);
            this.AGC_manual_level.TabIndex = 76;
            this.AGC_manual_level.ValueChanged += new System.EventHandler(this.AGC_manual_level_Scroll);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.AGC_manual);
            this.panel2.Controls.Add(this.AGC_on);
            this.panel2.Controls.Add(this.AGC_off);
            this.panel2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.panel2.Location = new System.Drawing.Point(6, 18);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(163, 25);
            this.panel2.TabIndex = 76;
            // 
            // AGC_manual
            // 
            this.AGC_manual.AutoSize = true;
            this.AGC_manual.Location = new System.Drawing.Point(98, 2);
            this.AGC_manual.Name = "AGC_manual";
            this.AGC_manual.Size = new System.Drawing.Size(51, 16);
            this.AGC_manual.TabIndex = 3;
            this.AGC_manual.TabStop = true;
            this.AGC_manual.Text = "MAN";
            this.AGC_manual.UseVisualStyleBackColor = true;
            this.AGC_manual.CheckedChanged += new System.EventHandler(this.AGC_off_CheckedChanged);
            this.AGC_manual.KeyDown += new System.Windows.Forms.KeyEventHandler(this.radiobutton_KeyDown);
            // 
            // AGC_on
            // 
            this.AGC_on.AutoSize = true;
            this.AGC_on.Location = new System.Drawing.Point(51, 2);
            this.AGC_on.Name = "AGC_on";
            this.AGC_on.Size = new System.Drawing.Size(41, 16);
            this.AGC_on.TabIndex = 2;
            this.AGC_on.TabStop = true;
            this.AGC_on.Text = "ON";
            this.AGC_on.UseVisualStyleBackColor = true;
            this.AGC_on.CheckedChanged += new System.EventHandler(this.AGC_off_CheckedChanged);
            this.AGC_on.KeyDown += new System.Windows.Forms.KeyEventHandler(this.radiobutton_KeyDown);
            // 
            // AGC_off
            // 
            this.AGC_off.AutoSize = true;
            this.AGC_off.Location = new System.Drawing.Point(4, 3);
            this.AGC_off.Name = "AGC_off";
            this.AGC_off.Size = new System.Drawing.Size(48, 16);
            this.AGC_off.TabIndex = 1;
            this.AGC_off.TabStop = true;
            this.AGC_off.Text = "OFF";
            this.AGC_off.UseVisualStyleBackColor = true;
            this.AGC_off.CheckedChanged += new System.EventHandler(this.AGC_off_CheckedChanged);
            this.AGC_off.KeyDown += new System.Windows.Forms.KeyEventHandler(this.radiobutton_KeyDown);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(4, 81);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(67, 12);
            this.label6.TabIndex = 76;
            this.label6.Text = "MAN level";
            // 
            // SENSE_group
            // 
            this.SENSE_group.BackColor = System.Drawing.Color.Transparent;
            this.SENSE_group.Controls.Add(this.label7);
            this.SENSE_group.Controls.Add(this.SENSE_multiplier);
            this.SENSE_group.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.SENSE_group.Location = new System.Drawing.Point(215, 5);
            this.SENSE_group.Name = "SENSE_group";
            this.SENSE_group.Size = new System.Drawing.Size(180, 61);
            this.SENSE_group.TabIndex = 87;
            this.SENSE_group.TabStop = false;
            this.SENSE_group.Text = "Sense";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(10, 25);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(62, 12);
            this.label7.TabIndex = 77;
            this.label7.Text = "Multiplier";
            // 
            // SENSE_multiplier
            // 
            this.SENSE_multiplier.FormattingEnabled = true;
            this.SENSE_multiplier.Items.AddRange(new object[] {
            "OFF",
            "X 2",
            "X 4",
            "X 6",
            "X 8",
            "X 12",
            "X 16",
            "X 24",
            "X 32",
            "X 48",
            "X 64",
            "X 96",
            "X 128"});
            this.SENSE_multiplier.Location = new System.Drawing.Point(85, 22);
            this.SENSE_multiplier.Name = "SENSE_multiplier";
            this.SENSE_multiplier.Size = new System.Drawing.Size(84, 20);
            this.SENSE_multiplier.TabIndex = 76;
            this.SENSE_multiplier.SelectedIndexChanged += new System.EventHandler(this.SENSE_multiplier_SelectedIndexChanged);
            // 
            // HIGH_LIGHT_group
            // 
            this.HIGH_LIGHT_group.BackColor = System.Drawing.Color.Transparent;
            this.HIGH_LIGHT_group.Controls.Add(this.HIGH_LIGHT_level);
            this.HIGH_LIGHT_group.Controls.Add(this.label8);
            this.HIGH_LIGHT_group.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.HIGH_LIGHT_group.Location = new System.Drawing.Point(215, 75);
            this.HIGH_LIGHT_group.Name = "HIGH_LIGHT_group";
            this.HIGH_LIGHT_group.Size = new System.Drawing.Size(179, 61);
            this.HIGH_LIGHT_group.TabIndex = 88;
            this.HIGH_LIGHT_group.TabStop = false;
            this.HIGH_LIGHT_group.Text = "High light";
            // 
            // HIGH_LIGHT_level
            // 
            this.HIGH_LIGHT_level.AutoSize = false;
            this.HIGH_LIGHT_level.BackColor = System.Drawing.SystemColors.Window;
            this.HIGH_LIGHT_level.LargeChange = 1;
            this.HIGH_LIGHT_level.Location = new System.Drawing.Point(70, 30);
            this.HIGH_LIGHT_level.Maximum = 12;
            this.HIGH_LIGHT_level.Name = "HIGH_LIGHT_level";
            this.HIGH_LIGHT_level.Size = new System.Drawing.Size(98, 15);
            this.HIGH_LIGHT_level.TabIndex = 78;
            this.HIGH_LIGHT_level.ValueChanged += new System.EventHandler(this.HIGH_LIGHT_level_Scroll);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(15, 30);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(37, 12);
            this.label8.TabIndex = 77;
            this.label8.Text = "Level";
            // 
            // GAMMA_group
            // 
            this.GAMMA_group.BackColor = System.Drawing.Color.Transparent;
            this.GAMMA_group.Controls.Add(this.GAMMA_100);
            this.GAMMA_group.Controls.Add(this.GAMMA_045);
            this.GAMMA_group.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.GAMMA_group.Location = new System.Drawing.Point(215, 146);
            this.GAMMA_group.Name = "GAMMA_group";
            this.GAMMA_group.Size = new System.Drawing.Size(179, 61);
            this.GAMMA_group.TabIndex = 89;
            this.GAMMA_group.TabStop = false;
            this.GAMMA_group.Text = "Gamma";
            // 
            // GAMMA_100
            // 
            this.GAMMA_100.AutoSize = true;
            this.GAMMA_100.Location = new System.Drawing.Point(84, 30);
            this.GAMMA_100.Name = "GAMMA_100";
            this.GAMMA_100.Size = new System.Drawing.Size(47, 16);
            this.GAMMA_100.TabIndex = 3;
            this.GAMMA_100.TabStop = true;
            this.GAMMA_100.Text = "1.00";
            this.GAMMA_100.UseVisualStyleBackColor = true;
            this.GAMMA_100.CheckedChanged += new System.EventHandler(this.GAMMA_045_CheckedChanged);
            this.GAMMA_100.KeyDown += new System.Windows.Forms.KeyEventHandler(this.radiobutton_KeyDown);
            // 
            // GAMMA_045
            // 
            this.GAMMA_045.AutoSize = true;
            this.GAMMA_045.Location = new System.Drawing.Point(23, 30);
            this.GAMMA_045.Name = "GAMMA_045";
            this.GAMMA_045.Size = new System.Drawing.Size(47, 16);
            this.GAMMA_045.TabIndex = 2;
            this.GAMMA_045.TabStop = true;
            this.GAMMA_045.Text = "0.45";
            this.GAMMA_045.UseVisualStyleBackColor = true;
            this.GAMMA_045.CheckedChanged += new System.EventHandler(this.GAMMA_045_CheckedChanged);
            this.GAMMA_045.KeyDown += new System.Windows.Forms.KeyEventHandler(this.radiobutton_KeyDown);
            // 
            // tabPage2
            // 
            this.tabPage2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabPage2.BackgroundImage")));
            this.tabPage2.Controls.Add(this.groupBox1);
            this.tabPage2.Controls.Add(this.title);
            this.tabPage2.Controls.Add(this.WhiteBalanceGroup);
            this.tabPage2.Controls.Add(this.ZoomGroup);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(420, 215);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Setting2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.label54);
            this.groupBox1.Controls.Add(this.BLC_area);
            this.groupBox1.Controls.Add(this.BLC_preset);
            this.groupBox1.Controls.Add(this.label56);
            this.groupBox1.Controls.Add(this.BLC_level);
            this.groupBox1.Controls.Add(this.BLC_level_label);
            this.groupBox1.Controls.Add(this.BLC_mode_sel);
            this.groupBox1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox1.Location = new System.Drawing.Point(215, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(180, 195);
            this.groupBox1.TabIndex = 92;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Back Light";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.BackColor = System.Drawing.Color.Transparent;
            this.label54.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label54.Location = new System.Drawing.Point(6, 83);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(33, 12);
            this.label54.TabIndex = 99;
            this.label54.Text = "Area";
            // 
            // BLC_area
            // 
            this.BLC_area.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BLC_area.Controls.Add(this.BLC_57);
            this.BLC_area.Controls.Add(this.BLC_56);
            this.BLC_area.Controls.Add(this.BLC_55);
            this.BLC_area.Controls.Add(this.BLC_54);
            this.BLC_area.Controls.Add(this.BLC_53);
            this.BLC_area.Controls.Add(this.BLC_52);
            this.BLC_area.Controls.Add(this.BLC_51);
            this.BLC_area.Controls.Add(this.BLC_50);
            this.BLC_area.Controls.Add(this.BLC_47);
            this.BLC_area.Controls.Add(this.BLC_46);
            this.BLC_area.Controls.Add(this.BLC_45);
            this.BLC_area.Controls.Add(this.BLC_44);
            this.BLC_area.Controls.Add(this.BLC_43);
            this.BLC_area.Controls.Add(BLC_42);
            this.BLC_area.Controls.Add(this.BLC_41);
            this.BLC_area.Controls.Add(this.BLC_40);
            this.BLC_area.Controls.Add(this.BLC_37);
            this.BLC_area.Controls.Add(this.BLC_36);
            this.BLC_area.Controls.Add(this.BLC_35);
            this.BLC_area.Controls.Add(this.BLC_34);
            this.BLC_area.Controls.Add(this.BLC_33);
            this.BLC_area.Controls.Add(this.BLC_32);
            this.BLC_area.Controls.Add(this.BLC_31);
            this.BLC_area.Controls.Add(this.BLC_30);
            this.BLC_area.Controls.Add(this.BLC_27);
            this.BLC_area.Controls.Add(this.BLC_26);
            this.BLC_area.Controls.Add(this.BLC_25);
            this.BLC_area.Controls.Add(this.BLC_24);
            this.BLC_area.Controls.Add(this.BLC_23);
            this.BLC_area.Controls.Add(this.BLC_22);
            this.BLC_area.Controls.Add(this.BLC_21);
            this.BLC_area.Controls.Add(this.BLC_20);
            this.BLC_area.Controls.Add(this.BLC_17);
            this.BLC_area.Controls.Add(this.BLC_16);
            this.BLC_area.Controls.Add(this.BLC_15);
            this.BLC_area.Controls.Add(this.BLC_14);
            this.BLC_area.Controls.Add(this.BLC_13);
            this.BLC_area.Controls.Add(this.BLC_12);
            this.BLC_area.Controls.Add(this.BLC_11);
            this.BLC_area.Controls.Add(this.BLC_10);
            this.BLC_area.Controls.Add(this.BLC_07);
            this.BLC_area.Controls.Add(this.BLC_06);
            this.BLC_area.Controls.Add(this.BLC_05);
            this.BLC_area.Controls.Add(this.BLC_04);
            this.BLC_area.Controls.Add(this.BLC_03);
            this.BLC_area.Controls.Add(this.BLC_02);
            this.BLC_area.Controls.Add(this.BLC_01);
            this.BLC_area.Controls.Add(this.BLC_00);
            this.BLC_area.Location = new System.Drawing.Point(64, 79);
            this.BLC_area.Name = "BLC_area";
            this.BLC_area.Size = new System.Drawing.Size(105, 80);
            this.BLC_area.TabIndex = 98;
            this.BLC_area.Validated += new System.EventHandler(this.BLC_area_Validated);
            // 
            // BLC_57
            // 
            this.BLC_57.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BLC_57.Location = new System.Drawing.Point(87, 63);
            this.BLC_57.Name = "BLC_57";
            this.BLC_57.Size = new System.Drawing.Size(12, 12);
            this.BLC_57.TabIndex = 140;
            this.BLC_57.UseVisualStyleBackColor = true;
            // 
            // BLC_56
            // 
            this.BLC_56.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BLC_56.Location = new System.Drawing.Point(75, 63);
            this.BLC_56.Name = "BLC_56";
            this.BLC_56.Size = new System.Drawing.Size(12, 12);
            this.BLC_56.TabIndex = 139;
            this.BLC_56.UseVisualStyleBackColor = true;
            // 
            // BLC_55
            // 
            this.BLC_55.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BLC_55.Location = new System.Drawing.Point(63, 63);
            this.BLC_55.Name = "BLC_55";
            this.BLC_55.Size = new System.Drawing.Size(12, 12);
            this.BLC_55.TabIndex = 138;
            this.BLC_55.UseVisualStyleBackColor = true;
            // 
            // BLC_54
            // 
            this.BLC_54.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BLC_54.Location = new System.Drawing.Point(51, 63);
            this.BLC_54.Name = "BLC_54";
            this.BLC_54.Size = new System.Drawing.Size(12, 12);
            this.BLC_54.TabIndex = 137;
            this.BLC_54.UseVisualStyleBackColor = true;
            // 
            // BLC_53
            // 
            this.BLC_53.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BLC_53.Location = new System.Drawing.Point(39, 63);
            this.BLC_53.Name = "BLC_53";
            this.BLC_53.Size = new System.Drawing.Size(12, 12);
            this.BLC_53.TabIndex = 136;
            this.BLC_53.UseVisualStyleBackColor = true;
            // 
            // BLC_52
            // 
            this.BLC_52.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BLC_52.Location = new System.Drawing.Point(27, 63);
            this.BLC_52.Name = "BLC_52";
            this.BLC_52.Size = new System.Drawing.Size(12, 12);
            this.BLC_52.TabIndex = 135;
            this.BLC_52.UseVisualStyleBackColor = true;
            // 
            // BLC_51
            // 
            this.BLC_51.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BLC_51.Location = new System.Drawing.Point(15, 63);
            this.BLC_51.Name = "BLC_51";
            this.BLC_51.Size = new System.Drawing.Size(12, 12);
            this.BLC_51.TabIndex = 134;
            this.BLC_51.UseVisualStyleBackColor = true;
            // 
            // BLC_50
            // 
            this.BLC_50.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BLC_50.Location = new System.Drawing.Point(3, 63);
            this.BLC_50.Name = "BLC_50";
            this.BLC_50.Size = new System.Drawing.Size(12, 12);
            this.BLC_50.TabIndex = 133;
            this.BLC_50.UseVisualStyleBackColor = true;
            // 
            // BLC_47
            // 
            this.BLC_47.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BLC_47.Location = new System.Drawing.Point(87, 51);
            this.BLC_47.Name = "BLC_47";
            this.BLC_47.Size = new System.Drawing.Size(12, 12);
            this.BLC_47.TabIndex = 132;
            this.BLC_47.UseVisualStyleBackColor = true;
            // 
            // BLC_46
            // 
            this.BLC_46.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BLC_46.Location = new System.Drawing.Point(75, 51);
            this.BLC_46.Name = "BLC_46";
            this.BLC_46.Size = new System.Drawing.Size(12, 12);
            this.BLC_46.TabIndex = 131;
            this.BLC_46.UseVisualStyleBackColor = true;
            // 
            // BLC_45
            // 
            this.BLC_45.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BLC_45.Location = new System.Drawing.Point(63, 51);
            this.BLC_45.Name = "BLC_45";
            this.BLC_45.Size = new System.Drawing.Size(12, 12);
            this.BLC_45.TabIndex = 130;
            this.BLC_45.UseVisualStyleBackColor = true;
            // 
            // BLC_44
            // 
            this.BLC_44.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BLC_44.Location = new System.Drawing.Point(51, 51);
            this.BLC_44.Name = "BLC_44";
            this.BLC_44.Size = new System.Drawing.Size(12, 12);
            this.BLC_44.TabIndex = 129;
            this.BLC_44.UseVisualStyleBackColor = true;
            // 
            // BLC_43
            // 
            this.BLC_43.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BLC_43.Location = new System.Drawing.Point(39, 51);
            this.BLC_43.Name = "BLC_43";
            this.BLC_43.Size = new System.Drawing.Size(12, 12);
            this.BLC_43.TabIndex = 128;
            this.BLC_43.UseVisualStyleBackColor = true;
            // 
            // BLC_41
            // 
            this.BLC_41.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BLC_41.Location = new System.Drawing.Point(15, 51);
            this.BLC_41.Name = "BLC_41";
            this.BLC_41.Size = new System.Drawing.Size(12, 12);
            this.BLC_41.TabIndex = 126;
            this.BLC_41.UseVisualStyleBackColor = true;
            // 
            // BLC_40
            // 
            this.BLC_40.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BLC_40.Location = new System.Drawing.Point(3, 51);
            this.BLC_40.Name = "BLC_40";
            this.BLC_40.Size = new System.Drawing.Size(12, 12);
            this.BLC_40.TabIndex = 125;
            this.BLC_40.UseVisualStyleBackColor = true;
            // 
            // BLC_37
            // 
            this.BLC_37.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BLC_37.Location = new System.Drawing.Point(87, 39);
            this.BLC_37.Name = "BLC_37";
            this.BLC_37.Size = new System.Drawing.Size(12, 12);
            this.BLC_37.TabIndex = 124;
            this.BLC_37.UseVisualStyleBackColor = true;
            // 
            // BLC_36
            // 
            this.BLC_36.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BLC_36.Location = new System.Drawing.Point(75, 39);
            this.BLC_36.Name = "BLC_36";
            this.BLC_36.Size = new System.Drawing.Size(12, 12);
            this.BLC_36.TabIndex = 123;
            this.BLC_36.UseVisualStyleBackColor = true;
            // 
            // BLC_35
            // 
            this.BLC_35.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BLC_35.Location = new System.Drawing.Point(63, 39);
            this.BLC_35.Name = "BLC_35";
            this.BLC_35.Size = new System.Drawing.Size(12, 12);
            this.BLC_35.TabIndex = 122;
            this.BLC_35.UseVisualStyleBackColor = true;
            // 
            // BLC_34
            // 
            this.BLC_34.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BLC_34.Location = new System.Drawing.Point(51, 39);
            this.BLC_34.Name = "BLC_34";
            this.BLC_34.Size = new System.Drawing.Size(12, 12);
            this.BLC_34.TabIndex = 121;
            this.BLC_34.UseVisualStyleBackColor = true;
            // 
            // BLC_33
            // 
            this.BLC_33.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BLC_33.Location = new System.Drawing.Point(39, 39);
            this.BLC_33.Name = "BLC_33";
            this.BLC_33.Size = new System.Drawing.Size(12, 12);
            this.BLC_33.TabIndex = 120;
            this.BLC_33.UseVisualStyleBackColor = true;
            // 
            // BLC_32
            // 
            this.BLC_32.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BLC_32.Location = new System.Drawing.Point(27, 39);
            this.BLC_32.Name = "BLC_32";
            this.BLC_32.Size = new System.Drawing.Size(12, 12);
            this.BLC_32.TabIndex = 119;
            this.BLC_32.UseVisualStyleBackColor = true;
            // 
            // BLC_31
            // 
            this.BLC_31.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BLC_31.Location = new System.Drawing.Point(15, 39);
            this.BLC_31.Name = "BLC_31";
            this.BLC_31.Size = new System.Drawing.Size(12, 12);
            this.BLC_31.TabIndex = 118;
            this.BLC_31.UseVisualStyleBackColor = true;
            // 
            // BLC_30
            // 
            this.BLC_30.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BLC_30.Location = new System.Drawing.Point(3, 39);
            this.BLC_30.Name = "BLC_30";
            this.BLC_30.Size = new System.Drawing.Size(12, 12);
            this.BLC_30.TabIndex = 117;
            this.BLC_30.UseVisualStyleBackColor = true;
            // 
            // BLC_27
            // 
            this.BLC_27.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BLC_27.Location = new System.Drawing.Point(87, 27);
            this.BLC_27.Name = "BLC_27";
            this.BLC_27.Size = new System.Drawing.Size(12, 12);
            this.BLC_27.TabIndex = 116;
            this.BLC_27.UseVisualStyleBackColor = true;
            // 
            // BLC_26
            // 
            this.BLC_26.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BLC_26.Location = new System.Drawing.Point(75, 27);
            this.BLC_26.Name = "BLC_26";
            this.BLC_26.Size = new System.Drawing.Size(12, 12);
            this.BLC_26.TabIndex = 115;
            this.BLC_26.UseVisualStyleBackColor = true;
            // 
            // BLC_25
            // 
            this.BLC_25.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BLC_25.Location = new System.Drawing.Point(63, 27);
            this.BLC_25.Name = "BLC_25";
            this.BLC_25.Size = new System.Drawing.Size(12, 12);
            this.BLC_25.TabIndex = 114;
            this.BLC_25.UseVisualStyleBackColor = true;
            // 
            // BLC_24
            // 
            this.BLC_24.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BLC_24.Location = new System.Drawing.Point(51, 27);
            this.BLC_24.Name = "BLC_24";
            this.BLC_24.Size = new System.Drawing.Size(12, 12);
            this.BLC_24.TabIndex = 113;
            this.BLC_24.UseVisualStyleBackColor = true;
            // 
            // BLC_23
            // 
            this.BLC_23.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BLC_23.Location = new System.Drawing.Point(39, 27);
            this.BLC_23.Name = "BLC_23";
            this.BLC_23.Size = new System.Drawing.Size(12, 12);
            this.BLC_23.TabIndex = 112;
            this.BLC_23.UseVisualStyleBackColor = true;
            // 
            // BLC_22
            // 
            this.BLC_22.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BLC_22.Location = new System.Drawing.Point(27, 27);
            this.BLC_22.Name = "BLC_22";
            this.BLC_22.Size = new System.Drawing.Size(12, 12);
            this.BLC_22.TabIndex = 111;
            this.BLC_22.UseVisualStyleBackColor = true;
            // 
            // BLC_21
            // 
            this.BLC_21.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BLC_21.Location = new System.Drawing.Point(15, 27);
            this.BLC_21.Name = "BLC_21";
            this.BLC_21.Size = new System.Drawing.Size(12, 12);
            this.BLC_21.TabIndex = 110;
            this.BLC_21.UseVisualStyleBackColor = true;
            // 
            // BLC_20
            // 
            this.BLC_20.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BLC_20.Location = new System.Drawing.Point(3, 27);
            this.BLC_20.Name = "BLC_20";
            this.BLC_20.Size = new System.Drawing.Size(12, 12);
            this.BLC_20.TabIndex = 109;
            this.BLC_20.UseVisualStyleBackColor = true;
            // 
            // BLC_17
            // 
            this.BLC_17.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BLC_17.Location = new System.Drawing.Point(87, 15);
            this.BLC_17.Name = "BLC_17";
            this.BLC_17.Size = new System.Drawing.Size(12, 12);
            this.BLC_17.TabIndex = 108;
            this.BLC_17.UseVisualStyleBackColor = true;
            // 
            // BLC_16
            // 
            this.BLC_16.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BLC_16.Location = new System.Drawing.Point(75, 15);
            this.BLC_16.Name = "BLC_16";
            this.BLC_16.Size = new System.Drawing.Size(12, 12);
            this.BLC_16.TabIndex = 107;
            this.BLC_16.UseVisualStyleBackColor = true;
            // 
            // BLC_15
            // 
            this.BLC_15.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BLC_15.Location = new System.Drawing.Point(63, 15);
            this.BLC_15.Name = "BLC_15";
            this.BLC_15.Size = new System.Drawing.Size(12, 12);
            this.BLC_15.TabIndex = 106;
            this.BLC_15.UseVisualStyleBackColor = true;
            // 
            // BLC_14
            // 
            this.BLC_14.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BLC_14.Location = new System.Drawing.Point(51, 15);
            this.BLC_14.Name = "BLC_14";
            this.BLC_14.Size = new System.Drawing.Size(12, 12);
            this.BLC_14.TabIndex = 105;
            this.BLC_14.UseVisualStyleBackColor = true;
            // 
            // BLC_13
            // 
            this.BLC_13.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BLC_13.Location = new System.Drawing.Point(39, 15);
            this.BLC_13.Name = "BLC_13";
            this.BLC_13.Size = new System.Drawing.Size(12, 12);
            this.BLC_13.TabIndex = 104;
            this.BLC_13.UseVisualStyleBackColor = true;
            // 
            // BLC_12
            // 
            this.BLC_12.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BLC_12.Location = new System.Drawing.Point(27, 15);
            this.BLC_12.Name = "BLC_12";
            this.BLC_12.Size = new System.Drawing.Size(12, 12);
            this.BLC_12.TabIndex = 103;
            this.BLC_12.UseVisualStyleBackColor = true;
            // 
            // BLC_11
            // 
            this.BLC_11.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BLC_11.Location = new System.Drawing.Point(15, 15);
            this.BLC_11.Name = "BLC_11";
            this.BLC_11.Size = new System.Drawing.Size(12, 12);
            this.BLC_11.TabIndex = 102;
            this.BLC_11.UseVisualStyleBackColor = true;
            // 
            // BLC_10
            // 
            this.BLC_10.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BLC_10.Location = new System.Drawing.Point(3, 15);
            this.BLC_10.Name = "BLC_10";
            this.BLC_10.Size = new System.Drawing.Size(12, 12);
            this.BLC_10.TabIndex = 101;
            this.BLC_10.UseVisualStyleBackColor = true;
            // 
            // BLC_07
            // 
            this.BLC_07.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BLC_07.Location = new System.Drawing.Point(87, 3);
            this.BLC_07.Name = "BLC_07";
            this.BLC_07.Size = new System.Drawing.Size(12, 12);
            this.BLC_07.TabIndex = 100;
            this.BLC_07.UseVisualStyleBackColor = true;
            // 
            // BLC_06
            // 
            this.BLC_06.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BLC_06.Location = new System.Drawing.Point(75, 3);
            this.BLC_06.Name = "BLC_06";
            this.BLC_06.Size = new System.Drawing.Size(12, 12);
            this.BLC_06.TabIndex = 99;
            this.BLC_06.UseVisualStyleBackColor = true;
            // 
            // BLC_05
            // 
            this.BLC_05.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BLC_05.Location = new System.Drawing.Point(63, 3);
            this.BLC_05.Name = "BLC_05";
            this.BLC_05.Size = new System.Drawing.Size(12, 12);
            this.BLC_05.TabIndex = 98;
            this.BLC_05.UseVisualStyleBackColor = true;
            // 
            // BLC_04
            // 
            this.BLC_04.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BLC_04.Location = new System.Drawing.Point(51, 3);
            this.BLC_04.Name = "BLC_04";
            this.BLC_04.Size = new System.Drawing.Size(12, 12);
            this.BLC_04.TabIndex = 97;
            this.BLC_04.UseVisualStyleBackColor = true;
            // 
            // BLC_03
            // 
            this.BLC_03.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BLC_03.Location = new System.Drawing.Point(39, 3);
            this.BLC_03.Name = "BLC_03";
            this.BLC_03.Size = new System.Drawing.Size(12, 12);
            this.BLC_03.TabIndex = 96;
            this.BLC_03.UseVisualStyleBackColor = true;
            // 
            // BLC_02
            // 
            this.BLC_02.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BLC_02.Location = new System.Drawing.Point(27, 3);
            this.BLC_02.Name = "BLC_02";
            this.BLC_02.Size = new System.Drawing.Size(12, 12);
            this.BLC_02.TabIndex = 95;
            this.BLC_02.UseVisualStyleBackColor = true;
            // 
            // BLC_01
            // 
            this.BLC_01.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BLC_01.Location = new System.Drawing.Point(15, 3);
            this.BLC_01.Name = "BLC_01";
            this.BLC_01.Size = new System.Drawing.Size(12, 12);
            this.BLC_01.TabIndex = 94;
            this.BLC_01.UseVisualStyleBackColor = true;
            // 
            // BLC_00
            // 
            this.BLC_00.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BLC_00.Location = new System.Drawing.Point(3, 3);
            this.BLC_00.Name = "BLC_00";
            this.BLC_00.Size = new System.Drawing.Size(12, 12);
            this.BLC_00.TabIndex = 93;
            this.BLC_00.UseVisualStyleBackColor = true;
            // 
            // BLC_preset
            // 
            this.BLC_preset.BackColor = System.Drawing.Color.Transparent;
            this.BLC_preset.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BLC_preset.Controls.Add(this.BLC_preset_ON);
            this.BLC_preset.Controls.Add(this.BLC_preset_OFF);
            this.BLC_preset.ForeColor = System.Drawing.SystemColors.ControlText;
            this.BLC_preset.Location = new System.Drawing.Point(57, 48);
            this.BLC_preset.Name = "BLC_preset";
            this.BLC_preset.Size = new System.Drawing.Size(112, 25);
            this.BLC_preset.TabIndex = 96;
            // 
            // BLC_preset_ON
            // 
            this.BLC_preset_ON.AutoSize = true;
            this.BLC_preset_ON.Location = new System.Drawing.Point(56, 2);
            this.BLC_preset_ON.Name = "BLC_preset_ON";
            this.BLC_preset_ON.Size = new System.Drawing.Size(41, 16);
            this.BLC_preset_ON.TabIndex = 0;
            this.BLC_preset_ON.TabStop = true;
            this.BLC_preset_ON.Text = "ON";
            this.BLC_preset_ON.UseVisualStyleBackColor = true;
            this.BLC_preset_ON.CheckedChanged += new System.EventHandler(this.BLC_preset_OFF_CheckedChanged);
            // 
            // BLC_preset_OFF
            // 
            this.BLC_preset_OFF.AutoSize = true;
            this.BLC_preset_OFF.Location = new System.Drawing.Point(4, 3);
            this.BLC_preset_OFF.Name = "BLC_preset_OFF";
            this.BLC_preset_OFF.Size = new System.Drawing.Size(48, 16);
            this.BLC_preset_OFF.TabIndex = 1;
            this.BLC_preset_OFF.TabStop = true;
            this.BLC_preset_OFF.Text = "OFF";
            this.BLC_preset_OFF.UseVisualStyleBackColor = true;
            this.BLC_preset_OFF.CheckedChanged += new System.EventHandler(this.BLC_preset_OFF_CheckedChanged);
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.BackColor = System.Drawing.Color.Transparent;
            this.label56.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label56.Location = new System.Drawing.Point(6, 54);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(44, 12);
            this.label56.TabIndex = 97;
            this.label56.Text = "Preset";
            // 
            // BLC_level
            // 
            this.BLC_level.AutoSize = false;
            this.BLC_level.BackColor = System.Drawing.SystemColors.Window;
            this.BLC_level.LargeChange = 1;
            this.BLC_level.Location = new System.Drawing.Point(89, 166);
            this.BLC_level.Maximum = 8;
            this.BLC_level.Name = "BLC_level";
            this.BLC_level.Size = new System.Drawing.Size(80, 15);
            this.BLC_level.TabIndex = 94;
            this.BLC_level.ValueChanged += new System.EventHandler(this.BLC_level_ValueChanged);
            // 
            // BLC_level_label
            // 
            this.BLC_level_label.AutoSize = true;
            this.BLC_level_label.BackColor = System.Drawing.Color.Transparent;
            this.BLC_level_label.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.BLC_level_label.Location = new System.Drawing.Point(6, 171);
            this.BLC_level_label.Name = "BLC_level_label";
            this.BLC_level_label.Size = new System.Drawing.Size(68, 12);
            this.BLC_level_label.TabIndex = 95;
            this.BLC_level_label.Text = "Peak level";
            // 
            // BLC_mode_sel
            // 
            this.BLC_mode_sel.BackColor = System.Drawing.Color.Transparent;
            this.BLC_mode_sel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BLC_mode_sel.Controls.Add(this.BLC_PEAK);
            this.BLC_mode_sel.Controls.Add(this.BLC_ON);
            this.BLC_mode_sel.Controls.Add(this.BLC_OFF);
            this.BLC_mode_sel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.BLC_mode_sel.Location = new System.Drawing.Point(6, 18);
            this.BLC_mode_sel.Name = "BLC_mode_sel";
            this.BLC_mode_sel.Size = new System.Drawing.Size(163, 25);
            this.BLC_mode_sel.TabIndex = 93;
            // 
            // BLC_PEAK
            // 
            this.BLC_PEAK.AutoSize = true;
            this.BLC_PEAK.Location = new System.Drawing.Point(98, 2);
            this.BLC_PEAK.Name = "BLC_PEAK";
            this.BLC_PEAK.Size = new System.Drawing.Size(56, 16);
            this.BLC_PEAK.TabIndex = 3;
            this.BLC_PEAK.TabStop = true;
            this.BLC_PEAK.Text = "PEAK";
            this.BLC_PEAK.UseVisualStyleBackColor = true;
            this.BLC_PEAK.CheckedChanged += new System.EventHandler(this.BLC_OFF_CheckedChanged);
            // 
            // BLC_ON
            // 
            this.BLC_ON.AutoSize = true;
            this.BLC_ON.Location = new System.Drawing.Point(51, 2);
            this.BLC_ON.Name = "BLC_ON";
            this.BLC_ON.Size = new System.Drawing.Size(41, 16);
            this.BLC_ON.TabIndex = 2;
            this.BLC_ON.TabStop = true;
            this.BLC_ON.Text = "ON";
            this.BLC_ON.UseVisualStyleBackColor = true;
            this.BLC_ON.CheckedChanged += new System.EventHandler(this.BLC_OFF_CheckedChanged);
            // 
            // BLC_OFF
            // 
            this.BLC_OFF.AutoSize = true;
            this.BLC_OFF.Location = new System.Drawing.Point(4, 3);
            this.BLC_OFF.Name = "BLC_OFF";
            this.BLC_OFF.Size = new System.Drawing.Size(48, 16);
            this.BLC_OFF.TabIndex = 1;
            this.BLC_OFF.TabStop = true;
            this.BLC_OFF.Text = "OFF";
            this.BLC_OFF.UseVisualStyleBackColor = true;
            this.BLC_OFF.CheckedChanged += new System.EventHandler(this.BLC_OFF_CheckedChanged);
            // 
            // title
            // 
            this.title.Location = new System.Drawing.Point(210, 203);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(178, 19);
            this.title.TabIndex = 92;
            this.title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // WhiteBalanceGroup
            // 
            this.WhiteBalanceGroup.BackColor = System.Drawing.Color.Transparent;
            this.WhiteBalanceGroup.Controls.Add(this.AWCope);
            this.WhiteBalanceGroup.Controls.Add(this.W_B_sel);
            this.WhiteBalanceGroup.Controls.Add(this.W_B_manual_sel);
            this.WhiteBalanceGroup.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.WhiteBalanceGroup.Location = new System.Drawing.Point(21, 5);
            this.WhiteBalanceGroup.Name = "WhiteBalanceGroup";
            this.WhiteBalanceGroup.Size = new System.Drawing.Size(180, 140);
            this.WhiteBalanceGroup.TabIndex = 91;
            this.WhiteBalanceGroup.TabStop = false;
            this.WhiteBalanceGroup.Text = "White balance";
            // 
            // AWCope
            // 
            this.AWCope.Location = new System.Drawing.Point(50, 40);
            this.AWCope.Name = "AWCope";
            this.AWCope.Size = new System.Drawing.Size(72, 20);
            this.AWCope.TabIndex = 80;
            this.AWCope.Text = "AWC set";
            this.AWCope.UseVisualStyleBackColor = true;
            this.AWCope.Click += new System.EventHandler(this.AWCope_Click);
            // 
            // W_B_sel
            // 
            this.W_B_sel.BackColor = System.Drawing.Color.Transparent;
            this.W_B_sel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.W_B_sel.Controls.Add(this.W_B_manual);
            this.W_B_sel.Controls.Add(this.W_B_AWC);
            this.W_B_sel.Controls.Add(this.W_B_ATW);
            this.W_B_sel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.W_B_sel.Location = new System.Drawing.Point(6, 15);
            this.W_B_sel.Name = "W_B_sel";
            this.W_B_sel.Size = new System.Drawing.Size(163, 25);
            this.W_B_sel.TabIndex = 77;
            // 
            // W_B_manual
            // 
            this.W_B_manual.AutoSize = true;
            this.W_B_manual.Location = new System.Drawing.Point(98, 2);
            this.W_B_manual.Name = "W_B_manual";
            this.W_B_manual.Size = new System.Drawing.Size(51, 16);
            this.W_B_manual.TabIndex = 3;
            this.W_B_manual.TabStop = true;
            this.W_B_manual.Text = "MAN";
            this.W_B_manual.UseVisualStyleBackColor = true;
            this.W_B_manual.CheckedChanged += new System.EventHandler(this.W_B_ATW_CheckedChanged);
            this.W_B_manual.KeyDown += new System.Windows.Forms.KeyEventHandler(this.radiobutton_KeyDown);
            // 
            // W_B_AWC
            // 
            this.W_B_AWC.AutoSize = true;
            this.W_B_AWC.Location = new System.Drawing.Point(51, 2);
            this.W_B_AWC.Name = "W_B_AWC";
            this.W_B_AWC.Size = new System.Drawing.Size(51, 16);
            this.W_B_AWC.TabIndex = 2;
            this.W_B_AWC.TabStop = true;
            this.W_B_AWC.Text = "AWC";
            this.W_B_AWC.UseVisualStyleBackColor = true;
            this.W_B_AWC.CheckedChanged += new System.EventHandler(this.W_B_ATW_CheckedChanged);
            this.W_B_AWC.KeyDown += new System.Windows.Forms.KeyEventHandler(this.radiobutton_KeyDown);
            // 
            // W_B_ATW
            // 
            this.W_B_ATW.AutoSize = true;
            this.W_B_ATW.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.W_B_ATW.Location = new System.Drawing.Point(4, 3);
            this.W_B_ATW.Name = "W_B_ATW";
            this.W_B_ATW.Size = new System.Drawing.Size(50, 16);
            this.W_B_ATW.TabIndex = 1;
            this.W_B_ATW.TabStop = true;
            this.W_B_ATW.Text = "ATW";
            this.W_B_ATW.UseVisualStyleBackColor = true;
            this.W_B_ATW.CheckedChanged += new System.EventHandler(this.W_B_ATW_CheckedChanged);
            this.W_B_ATW.KeyDown += new System.Windows.Forms.KeyEventHandler(this.radiobutton_KeyDown);
            // 
            // W_B_manual_sel
            // 
            this.W_B_manual_sel.BackColor = System.Drawing.Color.Transparent;
            this.W_B_manual_sel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.W_B_manual_sel.Controls.Add(this.Kuser);
            this.W_B_manual_sel.Controls.Add(this.Rgain);
            this.W_B_manual_sel.Controls.Add(this.Bgain);
            this.W_B_manual_sel.Controls.Add(this.K5600);
            this.W_B_manual_sel.Controls.Add(this.label2);
            this.W_B_manual_sel.Controls.Add(this.K3200);
            this.W_B_manual_sel.Controls.Add(this.label9);
            this.W_B_manual_sel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.W_B_manual_sel.Location = new System.Drawing.Point(6, 62);
            this.W_B_manual_sel.Name = "W_B_manual_sel";
            this.W_B_manual_sel.Size = new System.Drawing.Size(163, 72);
            this.W_B_manual_sel.TabIndex = 79;
            // 
            // Kuser
            // 
            this.Kuser.AutoSize = true;
            this.Kuser.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.Kuser.Location = new System.Drawing.Point(98, 0);
            this.Kuser.Name = "Kuser";
            this.Kuser.Size = new System.Drawing.Size(43, 29);
            this.Kuser.TabIndex = 3;
            this.Kuser.TabStop = true;
            this.Kuser.Text = "USER";
            this.Kuser.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.Kuser.UseVisualStyleBackColor = true;
            this.Kuser.CheckedChanged += new System.EventHandler(this.K3200_CheckedChanged);
            this.Kuser.KeyDown += new System.Windows.Forms.KeyEventHandler(this.radiobutton_KeyDown);
            // 
            // Rgain
            // 
            this.Rgain.AutoSize = false;
            this.Rgain.BackColor = System.Drawing.SystemColors.Window;
            this.Rgain.LargeChange = 1;
            this.Rgain.Location = new System.Drawing.Point(76, 30);
            this.Rgain.Maximum = 8;
            this.Rgain.Name = "Rgain";
            this.Rgain.Size = new System.Drawing.Size(80, 15);
            this.Rgain.TabIndex = 78;
            this.Rgain.ValueChanged += new System.EventHandler(this.Rgain_Scroll);
            // 
            // Bgain
            // 
            this.Bgain.AutoSize = false;
            this.Bgain.BackColor = System.Drawing.SystemColors.Window;
            this.Bgain.LargeChange = 1;
            this.Bgain.Location = new System.Drawing.Point(76, 49);
            this.Bgain.Maximum = 8;
            this.Bgain.Name = "Bgain";
            this.Bgain.Size = new System.Drawing.Size(80, 15);
            this.Bgain.TabIndex = 76;
            this.Bgain.ValueChanged += new System.EventHandler(this.Bgain_Scroll);
            // 
            // K5600
            // 
            this.K5600.AutoSize = true;
            this.K5600.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.K5600.Location = new System.Drawing.Point(51, 0);
            this.K5600.Name = "K5600";
            this.K5600.Size = new System.Drawing.Size(45, 29);
            this.K5600.TabIndex = 2;
            this.K5600.TabStop = true;
            this.K5600.Text = "5600K";
            this.K5600.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.K5600.UseVisualStyleBackColor = true;
            this.K5600.CheckedChanged += new System.EventHandler(this.K3200_CheckedChanged);
            this.K5600.KeyDown += new System.Windows.Forms.KeyEventHandler(this.radiobutton_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(23, 37);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 12);
            this.label2.TabIndex = 77;
            this.label2.Text = "R gain";
            // 
            // K3200
            // 
            this.K3200.AutoSize = true;
            this.K3200.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.K3200.Location = new System.Drawing.Point(0, 0);
            this.K3200.Name = "K3200";
            this.K3200.Size = new System.Drawing.Size(45, 29);
            this.K3200.TabIndex = 1;
            this.K3200.TabStop = true;
            this.K3200.Text = "3200K";
            this.K3200.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.K3200.UseVisualStyleBackColor = true;
            this.K3200.CheckedChanged += new System.EventHandler(this.K3200_CheckedChanged);
            this.K3200.KeyDown += new System.Windows.Forms.KeyEventHandler(this.radiobutton_KeyDown);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(23, 52);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(44, 12);
            this.label9.TabIndex = 76;
            this.label9.Text = "B gain";
            // 
            // ZoomGroup
            // 
            this.ZoomGroup.BackColor = System.Drawing.Color.Transparent;
            this.ZoomGroup.Controls.Add(this.label11);
            this.ZoomGroup.Controls.Add(this.zoom_level);
            this.ZoomGroup.Controls.Add(this.Zoom_ON_OFF_sel);
            this.ZoomGroup.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ZoomGroup.Location = new System.Drawing.Point(21, 145);
            this.ZoomGroup.Name = "ZoomGroup";
            this.ZoomGroup.Size = new System.Drawing.Size(180, 65);
            this.ZoomGroup.TabIndex = 86;
            this.ZoomGroup.TabStop = false;
            this.ZoomGroup.Text = "Zoom";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Location = new System.Drawing.Point(6, 45);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(37, 12);
            this.label11.TabIndex = 76;
            this.label11.Text = "Level";
            // 
            // zoom_level
            // 
            this.zoom_level.AutoSize = false;
            this.zoom_level.BackColor = System.Drawing.SystemColors.Window;
            this.zoom_level.LargeChange = 1;
            this.zoom_level.Location = new System.Drawing.Point(85, 42);
            this.zoom_level.Maximum = 8;
            this.zoom_level.Name = "zoom_level";
            this.zoom_level.Size = new System.Drawing.Size(80, 15);
            this.zoom_level.TabIndex = 76;
            this.zoom_level.ValueChanged += new System.EventHandler(this.zoom_level_Scroll);
            // 
            // Zoom_ON_OFF_sel
            // 
            this.Zoom_ON_OFF_sel.BackColor = System.Drawing.Color.Transparent;
            this.Zoom_ON_OFF_sel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Zoom_ON_OFF_sel.Controls.Add(this.zoom_ON);
            this.Zoom_ON_OFF_sel.Controls.Add(this.zoom_OFF);
            this.Zoom_ON_OFF_sel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Zoom_ON_OFF_sel.Location = new System.Drawing.Point(6, 15);
            this.Zoom_ON_OFF_sel.Name = "Zoom_ON_OFF_sel";
            this.Zoom_ON_OFF_sel.Size = new System.Drawing.Size(110, 25);
            this.Zoom_ON_OFF_sel.TabIndex = 76;
            // 
            // zoom_ON
            // 
            this.zoom_ON.AutoSize = true;
            this.zoom_ON.Location = new System.Drawing.Point(51, 3);
            this.zoom_ON.Name = "zoom_ON";
            this.zoom_ON.Size = new System.Drawing.Size(41, 16);
            this.zoom_ON.TabIndex = 0;
            this.zoom_ON.TabStop = true;
            this.zoom_ON.Text = "ON";
            this.zoom_ON.UseVisualStyleBackColor = true;
            this.zoom_ON.CheckedChanged += new System.EventHandler(this.zoom_ON_CheckedChanged);
            this.zoom_ON.KeyDown += new System.Windows.Forms.KeyEventHandler(this.radiobutton_KeyDown);
            // 
            // zoom_OFF
            // 
            this.zoom_OFF.AutoSize = true;
            this.zoom_OFF.Location = new System.Drawing.Point(4, 3);
            this.zoom_OFF.Name = "zoom_OFF";
            this.zoom_OFF.Size = new System.Drawing.Size(48, 16);
            this.zoom_OFF.TabIndex = 1;
            this.zoom_OFF.TabStop = true;
            this.zoom_OFF.Text = "OFF";
            this.zoom_OFF.UseVisualStyleBackColor = true;
            this.zoom_OFF.CheckedChanged += new System.EventHandler(this.zoom_ON_CheckedChanged);
            this.zoom_OFF.KeyDown += new System.Windows.Forms.KeyEventHandler(this.radiobutton_KeyDown);
            // 
            // form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(445, 327);
            this.ControlBox = false;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.conrol_buttons);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "form";
            this.Text = "MTV 63V5 Setting tool ";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.conrol_buttons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.light_control_group.ResumeLayout(false);
            this.light_control_group.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ALC_level)).EndInit();
            this.light_control_sel.ResumeLayout(false);
            this.light_control_sel.PerformLayout();
            this.AGC_group.ResumeLayout(false);
            this.AGC_group.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AGC_on_level)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AGC_manual_level)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.SENSE_group.ResumeLayout(false);
            this.SENSE_group.PerformLayout();
            this.HIGH_LIGHT_group.ResumeLayout(false);
            this.HIGH_LIGHT_group.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HIGH_LIGHT_level)).EndInit();
            this.GAMMA_group.ResumeLayout(false);
            this.GAMMA_group.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.BLC_area.ResumeLayout(false);
            this.BLC_preset.ResumeLayout(false);
            this.BLC_preset.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BLC_level)).EndInit();
            this.BLC_mode_sel.ResumeLayout(false);
            this.BLC_mode_sel.PerformLayout();
            this.WhiteBalanceGroup.ResumeLayout(false);
            this.W_B_sel.ResumeLayout(false);
            this.W_B_sel.PerformLayout();
            this.W_B_manual_sel.ResumeLayout(false);
            this.W_B_manual_sel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Rgain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Bgain)).EndInit();
            this.ZoomGroup.ResumeLayout(false);
            this.ZoomGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zoom_level)).EndInit();
            this.Zoom_ON_OFF_sel.ResumeLayout(false);
            this.Zoom_ON_OFF_sel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox COMsel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button CONNECT_button;
        private System.Windows.Forms.Button SAVE_button;
        private System.Windows.Forms.Button PRESET_button;
        private System.Windows.Forms.Button END_button;
        private System.Windows.Forms.Panel conrol_buttons;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panel1;

        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox light_control_group;
        private System.Windows.Forms.Panel light_control_sel;
        private System.Windows.Forms.GroupBox AGC_group;
        private System.Windows.Forms.TrackBar AGC_on_level;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TrackBar AGC_manual_level;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TrackBar ALC_level;
        private System.Windows.Forms.ComboBox ALC_shutter;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox SENSE_group;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox SENSE_multiplier;
        private System.Windows.Forms.GroupBox HIGH_LIGHT_group;
        private System.Windows.Forms.TrackBar HIGH_LIGHT_level;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox GAMMA_group;
        private System.Windows.Forms.GroupBox ZoomGroup;
        private System.Windows.Forms.Panel Zoom_ON_OFF_sel;
        private System.Windows.Forms.GroupBox WhiteBalanceGroup;
        private System.Windows.Forms.Panel W_B_sel;
        private System.Windows.Forms.Panel W_B_manual_sel;
        private System.Windows.Forms.TrackBar Bgain;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.RadioButton K3200;
        private System.Windows.Forms.RadioButton K5600;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TrackBar Rgain;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TrackBar zoom_level;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel BLC_preset;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.TrackBar BLC_level;
        private System.Windows.Forms.Label BLC_level_label;
        private System.Windows.Forms.Panel BLC_mode_sel;
        private System.Windows.Forms.Label title;
        private System.Windows.Forms.Button AWCope;
        private System.Windows.Forms.RadioButton W_B_manual;
        private System.Windows.Forms.RadioButton W_B_AWC;
        private System.Windows.Forms.RadioButton W_B_ATW;
        private System.Windows.Forms.RadioButton zoom_OFF;
        private System.Windows.Forms.RadioButton zoom_ON;
        private System.Windows.Forms.RadioButton ALC_radioButton;
        private System.Windows.Forms.RadioButton ELC_radioButton;
        private System.Windows.Forms.RadioButton AGC_manual;
        private System.Windows.Forms.RadioButton AGC_on;
        private System.Windows.Forms.RadioButton AGC_off;
        private System.Windows.Forms.RadioButton GAMMA_100;
        private System.Windows.Forms.RadioButton GAMMA_045;
        private System.Windows.Forms.RadioButton Kuser;

        private System.Windows.Forms.RadioButton BLC_preset_ON;
        private System.Windows.Forms.RadioButton BLC_preset_OFF;

        private System.Windows.Forms.RadioButton BLC_PEAK;
        private System.Windows.Forms.RadioButton BLC_ON;
        private System.Windows.Forms.RadioButton BLC_OFF;

        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Panel BLC_area;
        private System.Windows.Forms.CheckBox BLC_57;
        private System.Windows.Forms.CheckBox BLC_56;
        private System.Windows.Forms.CheckBox BLC_55;
        private System.Windows.Forms.CheckBox BLC_54;
        private System.Windows.Forms.CheckBox BLC_53;
        private System.Windows.Forms.CheckBox BLC_52;
        private System.Windows.Forms.CheckBox BLC_51;
        private System.Windows.Forms.CheckBox BLC_50;
        private System.Windows.Forms.CheckBox BLC_47;
        public System.Windows.Forms.CheckBox BLC_46;
        private System.Windows.Forms.CheckBox BLC_45;
        private System.Windows.Forms.CheckBox BLC_44;
        private System.Windows.Forms.CheckBox BLC_43;
        private System.Windows.Forms.CheckBox BLC_41;
        private System.Windows.Forms.CheckBox BLC_40;
        private System.Windows.Forms.CheckBox BLC_37;
        private System.Windows.Forms.CheckBox BLC_36;
        private System.Windows.Forms.CheckBox BLC_35;
        private System.Windows.Forms.CheckBox BLC_34;
        private System.Windows.Forms.CheckBox BLC_33;
        private System.Windows.Forms.CheckBox BLC_32;
        private System.Windows.Forms.CheckBox BLC_31;
        private System.Windows.Forms.CheckBox BLC_30;
        private System.Windows.Forms.CheckBox BLC_27;
        private System.Windows.Forms.CheckBox BLC_26;
        private System.Windows.Forms.CheckBox BLC_25;
        private System.Windows.Forms.CheckBox BLC_24;
        private System.Windows.Forms.CheckBox BLC_23;
        private System.Windows.Forms.CheckBox BLC_22;
        private System.Windows.Forms.CheckBox BLC_21;
        private System.Windows.Forms.CheckBox BLC_20;
        private System.Windows.Forms.CheckBox BLC_17;
        private System.Windows.Forms.CheckBox BLC_16;
        private System.Windows.Forms.CheckBox BLC_15;
        private System.Windows.Forms.CheckBox BLC_14;
        private System.Windows.Forms.CheckBox BLC_13;
        private System.Windows.Forms.CheckBox BLC_12;
        public System.Windows.Forms.CheckBox BLC_11;
        private System.Windows.Forms.CheckBox BLC_10;
        private System.Windows.Forms.CheckBox BLC_07;
        private System.Windows.Forms.CheckBox BLC_06;
        private System.Windows.Forms.CheckBox BLC_05;
        private System.Windows.Forms.CheckBox BLC_04;
        private System.Windows.Forms.CheckBox BLC_03;
        private System.Windows.Forms.CheckBox BLC_02;
        private System.Windows.Forms.CheckBox BLC_01;
        private System.Windows.Forms.CheckBox BLC_00;
    }
}
