using System;
using System.Drawing;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using S85;

namespace M53S85
{
    /// <summary>
    /// S85 設定フォーム。親フォーム(TOP)のシリアルポートと受信処理を使う。
    /// </summary>
    public partial class form : Form
    {
        private const bool write_cmd = true;
        private const bool read_cmd = false;

        Commands CMD;
        /// <summary>
        /// Last values known to be in the camera; a field changes only on a good answer.
        /// </summary>
        private Commands.bufferS85 Sbuf;

        private RenveMex.TOP pForm;

        /// <param name="F">引数</param>
        public form(RenveMex.TOP F)
        {
            InitializeComponent();
            pForm = F;

            // コマンド配列
            CMD = new Commands();

            // 設定値バッファ
            Sbuf = new Commands.bufferS85();

            // COMポート一覧セット ("port:model" のうち S85 のもの)
            string portnamenow = pForm.COMsel.SelectedItem.ToString().Split(':')[0];
            foreach (object item in pForm.COMsel.Items)
            {
                string[] port_model = item.ToString().Split(':');
                if (port_model[1] == "S85")
                {
                    COMsel.Items.Add(port_model[0]);
                    if (port_model[0] == portnamenow) COMsel.SelectedIndex = COMsel.Items.Count - 1;
                }
            }
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            if (COMsel.SelectedIndex >= 0)
            {
                CONNECT_button_Click(sender, e);
            }
        }

        /// <summary>
        /// CSum: the low byte of the sum of the frame's bytes other than the one at pos.
        /// </summary>
        internal static byte check_sum(byte[] frame, int length, int pos)
        {
            int sum = 0;
            for (int i = 0; i < length; i++) if (i != pos) sum += frame[i];
            return (byte)sum;
        }

        /// <summary>
        /// COMポートオープン
        /// </summary>
        /// <returns>結果</returns>
        public bool open()
        {
            if (pForm.COMport.IsOpen)
            {
                pForm.COMport.Close();
            }
            try
            {
                pForm.COMport.PortName = COMsel.SelectedItem.ToString();
                pForm.COMport.Open();
            }
            catch
            {
                return false;    // エラー
            }
            return true;
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (pForm.COMport.IsOpen)
            {
                pForm.COMport.Close();
            }
        }

        /// <summary>
        /// COMポートセッション: ENQ/ACK, frame with its CSum, ACK and the answer, then ACK or NAK.
        /// </summary>
        /// <param name="command">コマンド列</param>
        /// <returns>受信データ列 (7 or 19 bytes; 2 bytes: port not open; empty: failure)</returns>
        private byte[] settion(byte[] command)
        {
            if (!pForm.COMport.IsOpen)
            {
                return new byte[2];
            }
            COMsel.BackColor = pForm.NOWworking;
            command[2] = check_sum(command, command.Length, 2);
            pForm.COMport.DiscardInBuffer();
            try
            {
                int ecount = 3;
                byte b;
                do
                {
                    pForm.answer = 0;
                    pForm.comflag = RenveMex.TOP.ComFlag.answer;
                    pForm.COMport.Write(new byte[] { Commands.ENQ }, 0, 1);
                    b = pForm.recieve_anser();
                    if (b == Commands.ACK) break;
                } while (0 < ecount--);
                if (b == Commands.ACK)
                {
                    pForm.answer = 0;
                    pForm.comflag = RenveMex.TOP.ComFlag.answer;
                    pForm.COMport.Write(command, 0, command.Length);
                    if (pForm.recieve_anser() == Commands.ACK)
                    {
                        byte[] buffer = pForm.recieve_response();
                        int len = buffer[0] == 2 ? 19 : 7;
                        int cs = len == 19 ? 18 : 2;
                        bool good = len == 19 ? buffer[1] == command[0] && buffer[2] == command[1]
                                              : buffer[0] == (command[0] | 0x40) && buffer[1] == command[1];
                        if (pForm.response_pointer >= len && good && buffer[cs] == check_sum(buffer, len, cs))
                        {
                            pForm.COMport.Write(new byte[] { Commands.ACK }, 0, 1);
                            byte[] answer = new byte[len];
                            Array.Copy(buffer, answer, len);
                            return answer;
                        }
                    }
                }
                pForm.COMport.Write(new byte[] { Commands.NAK }, 0, 1);
                return new byte[0];
            }
            catch
            {
                return new byte[0];
            }
            finally
            {
                pForm.COMport.DiscardInBuffer();
                COMsel.BackColor = pForm.CBC;
            }
        }

        private void CONNECT_button_Click(object sender, EventArgs e)
        {
            // 接続ボタン
            conrol_buttons.Enabled = false;
            tabControl1.Enabled = false;
            off_line();
            CONNECT_button.BackColor = pForm.NOWworking;
            byte[] buffer;
            if (open())
            {
                buffer = read_all();
                on_line();
            }
            else
            {
                buffer = new byte[2];
            }
            if (buffer.Length < 7) comm_error(buffer, read_cmd);
            conrol_buttons.Enabled = true;
            tabControl1.Enabled = true;
        }

        /// <summary>
        /// EEPROMに保存 (カメラは約6秒間操作を受け付けない)
        /// </summary>
        private void SAVE_button_Click(object sender, EventArgs e)
        {
            conrol_buttons.Enabled = false;
            tabControl1.Enabled = false;
            Color CBK = SAVE_button.BackColor;
            SAVE_button.BackColor = pForm.NOWworking;
            CMD.setup1_all_read1[4] = (byte)Commands.EEPROM_save.Save;
            byte[] buffer = settion(CMD.setup1_all_read1);
            CMD.setup1_all_read1[4] = (byte)Commands.EEPROM_save.NO_save;
            if (buffer.Length == 19)
            {
                for (int i = 0; i < 120; i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(50);
                }
            }
            else comm_error(buffer, write_cmd);
            SAVE_button.BackColor = CBK;
            conrol_buttons.Enabled = true;
            tabControl1.Enabled = true;
        }

        private void END_button_Click(object sender, EventArgs e)
        {
            pForm.MoveToScreen(pForm, pForm.get_screen(this), this.Location, pForm.ClientSize);
            pForm.Show();
            pForm.Invalidate();
            pForm.COMsel.Focus();
            this.Close();
        }

        /// <summary>
        /// CAMテスト
        /// </summary>
        /// <returns>答え</returns>
        public bool test_CAM()
        {
            return settion(CMD.setup1_all_read1).Length == 19;
        }

        /// <summary>
        /// 読み出し用のフレーム (先頭 + 0x40)
        /// </summary>
        private static byte[] read_of(byte[] template)
        {
            byte[] frame = (byte[])template.Clone();
            frame[0] |= 0x40;
            return frame;
        }

        /// <summary>
        /// 全ての設定値取得
        /// </summary>
        private byte[] read_all()
        {
            byte[] buffer = settion(CMD.setup1_all_read1);
            if (buffer.Length != 19) return buffer;
            Sbuf._Function_SW = buffer[3];
            AGC.Checked = (Sbuf._AGC = buffer[4]) == (byte)Commands.ON_OFF.ON;
            ATW_AWB.SelectedIndex = Sbuf._ATW_AWB = buffer[5];
            H_reverse.Checked = (Sbuf._H_Reverse = buffer[6]) == (byte)Commands.ON_OFF.ON;
            V_reverse.Checked = (Sbuf._V_Reverse = buffer[7]) == (byte)Commands.ON_OFF.ON;
            BLC.Checked = (Sbuf._BLC = buffer[8]) == (byte)Commands.ON_OFF.ON;
            ZOOM.Checked = (Sbuf._Zoom = buffer[9]) == (byte)Commands.ON_OFF.ON;
            Enhancer.SelectedIndex = Sbuf._Enhancer = buffer[10];
            Gamma.SelectedIndex = Sbuf._Gamma = buffer[11];
            Color_bar.Checked = (Sbuf._Color_bar = buffer[12]) == (byte)Commands.ON_OFF.ON;
            AES_ALC.SelectedIndex = Sbuf._AES_ALC = buffer[13];
            FLC.Checked = (Sbuf._FLC = buffer[14]) == (byte)Commands.ON_OFF.ON;
            Sense_up.Checked = (Sbuf._Sense_up = buffer[15]) == (byte)Commands.ON_OFF.ON;
            Day_Night.SelectedIndex = Sbuf._Day_Night = buffer[16];
            Shutter.SelectedIndex = Sbuf._Shutter = buffer[17];

            buffer = settion(CMD.setup1_all_read2);
            if (buffer.Length != 19) return buffer;
            TITLE_text.Text = pForm.TITLE_text = Sbuf._TITLE_text = Encoding.ASCII.GetString(buffer, 3, 12);

            buffer = settion(CMD.setup2_all_read);
            if (buffer.Length != 19) return buffer;
            Sense_up_max.SelectedIndex = Sbuf._Sense_up_max = buffer[3];
            Title_ONOFF.Checked = (Sbuf._Title = buffer[4]) == (byte)Commands.ON_OFF.ON;
            Title_Position.SelectedIndex = Sbuf._TITLE_position = buffer[5];
            MaskA.Checked = (Sbuf._MaskA = buffer[6]) == (byte)Commands.ON_OFF.ON;
            MaskB.Checked = (Sbuf._MaskB = buffer[7]) == (byte)Commands.ON_OFF.ON;
            MaskC.Checked = (Sbuf._MaskC = buffer[8]) == (byte)Commands.ON_OFF.ON;
            MaskD.Checked = (Sbuf._MaskD = buffer[9]) == (byte)Commands.ON_OFF.ON;
            Priority.SelectedIndex = Sbuf._Priority = buffer[10];
            Sbuf._SW = buffer[11];

            buffer = settion(read_of(CMD.Mask_Position_Limit));
            if (buffer.Length != 7) return buffer;
            Sbuf._H_Start_End_pos_min = buffer[3];
            Sbuf._H_Start_End_pos_max = buffer[4];
            Sbuf._V_Start_End_pos_min = buffer[5];
            Sbuf._V_Start_End_pos_max = buffer[6];
            buffer = read_mask(CMD.MaskA_Position_, MaskA_H_Start, MaskA_V_Start, MaskA_H_End, MaskA_V_End,
                ref Sbuf._MaskA_H_Start_pos, ref Sbuf._MaskA_V_Start_pos, ref Sbuf._MaskA_H_End_pos, ref Sbuf._MaskA_V_End_pos);
            if (buffer.Length != 7) return buffer;
            buffer = read_mask(CMD.MaskB_Position_, MaskB_H_Start, MaskB_V_Start, MaskB_H_End, MaskB_V_End,
                ref Sbuf._MaskB_H_Start_pos, ref Sbuf._MaskB_V_Start_pos, ref Sbuf._MaskB_H_End_pos, ref Sbuf._MaskB_V_End_pos);
            if (buffer.Length != 7) return buffer;
            buffer = read_mask(CMD.MaskC_Position_, MaskC_H_Start, MaskC_V_Start, MaskC_H_End, MaskC_V_End,
                ref Sbuf._MaskC_H_Start_pos, ref Sbuf._MaskC_V_Start_pos, ref Sbuf._MaskC_H_End_pos, ref Sbuf._MaskC_V_End_pos);
            if (buffer.Length != 7) return buffer;
            return read_mask(CMD.MaskD_Position_, MaskD_H_Start, MaskD_V_Start, MaskD_H_End, MaskD_V_End,
                ref Sbuf._MaskD_H_Start_pos, ref Sbuf._MaskD_V_Start_pos, ref Sbuf._MaskD_H_End_pos, ref Sbuf._MaskD_V_End_pos);
        }

        /// <summary>
        /// マスク位置の読み出し (リミットを範囲に)
        /// </summary>
        private byte[] read_mask(byte[] template, NumericUpDown HS, NumericUpDown VS, NumericUpDown HE, NumericUpDown VE,
            ref byte hs, ref byte vs, ref byte he, ref byte ve)
        {
            byte[] buffer = settion(read_of(template));
            if (buffer.Length != 7) return buffer;
            foreach (NumericUpDown H in new NumericUpDown[] { HS, HE })
            {
                H.Minimum = Sbuf._H_Start_End_pos_min;
                H.Maximum = Sbuf._H_Start_End_pos_max;
            }
            foreach (NumericUpDown V in new NumericUpDown[] { VS, VE })
            {
                V.Minimum = Sbuf._V_Start_End_pos_min;
                V.Maximum = Sbuf._V_Start_End_pos_max;
            }
            HS.Value = hs = buffer[3];
            VS.Value = vs = buffer[4];
            HE.Value = he = buffer[5];
            VE.Value = ve = buffer[6];
            return buffer;
        }

        /// <summary>
        /// 設定値の送信。ON LINE で値が変わったときだけ送り、正しい応答の値をバッファに残す。
        /// </summary>
        private void send(byte[] template, byte value, ref byte field)
        {
            if (!is_online() || value == field) return;
            template[4] = value;
            byte[] buffer = settion(template);
            if (buffer.Length == 7) field = buffer[4];
            else comm_error(buffer, write_cmd);
        }

        private void send(byte[] template, CheckBox c, ref byte field)
        {
            send(template, (byte)(c.Checked ? Commands.ON_OFF.ON : Commands.ON_OFF.OFF), ref field);
        }

        /// <summary>
        /// マスク位置の送信 (H開始, V開始, H終了, V終了)
        /// </summary>
        private void send_mask(byte[] template, NumericUpDown HS, NumericUpDown VS, NumericUpDown HE, NumericUpDown VE,
            ref byte hs, ref byte vs, ref byte he, ref byte ve)
        {
            if (!is_online()) return;
            if (hs == (byte)HS.Value && vs == (byte)VS.Value && he == (byte)HE.Value && ve == (byte)VE.Value) return;
            template[3] = (byte)HS.Value;
            template[4] = (byte)VS.Value;
            template[5] = (byte)HE.Value;
            template[6] = (byte)VE.Value;
            byte[] buffer = settion(template);
            if (buffer.Length == 7)
            {
                hs = buffer[3];
                vs = buffer[4];
                he = buffer[5];
                ve = buffer[6];
            }
            else comm_error(buffer, write_cmd);
        }

        /// <summary>
        /// タイトル文字の送信 (1フレーム1文字, 位置はbyte 3)
        /// </summary>
        private void TITLE_text_Validated(object sender, EventArgs e)
        {
            if (!is_online()) return;
            char[] title = Sbuf._TITLE_text.ToCharArray();
            string text = TITLE_text.Text.PadRight(title.Length);
            for (int i = 0; i < title.Length; i++)
            {
                if (text[i] == title[i]) continue;
                CMD.Title_Character_[3] = (byte)i;
                CMD.Title_Character_[4] = (byte)text[i];
                byte[] buffer = settion(CMD.Title_Character_);
                if (buffer.Length != 7)
                {
                    comm_error(buffer, write_cmd);
                    break;
                }
                title[buffer[3]] = (char)buffer[4];
            }
            pForm.TITLE_text = Sbuf._TITLE_text = new string(title);
        }

        /// <summary>
        /// OSD メニューのキー
        /// </summary>
        private void send_OSD(Commands.SW sw)
        {
            if (!is_online()) return;
            CMD.OSD_menu_control[4] = (byte)sw;
            byte[] buffer = settion(CMD.OSD_menu_control);
            if (buffer.Length == 7) Sbuf._SW = buffer[4];
            else comm_error(buffer, write_cmd);
        }

        private void AGC_CheckedChanged(object sender, EventArgs e) { send(CMD.AGC_, AGC, ref Sbuf._AGC); }
        private void H_reverse_CheckedChanged(object sender, EventArgs e) { send(CMD.H_reverse_, H_reverse, ref Sbuf._H_Reverse); }
        private void V_reverse_CheckedChanged(object sender, EventArgs e) { send(CMD.V_reverse_, V_reverse, ref Sbuf._V_Reverse); }
        private void BLC_CheckedChanged(object sender, EventArgs e) { send(CMD.BLC_, BLC, ref Sbuf._BLC); }
        private void ZOOM_CheckedChanged(object sender, EventArgs e) { send(CMD.ZOOM_, ZOOM, ref Sbuf._Zoom); }
        private void Color_bar_CheckedChanged(object sender, EventArgs e) { send(CMD.Color_bar_, Color_bar, ref Sbuf._Color_bar); }
        private void FLC_CheckedChanged(object sender, EventArgs e) { send(CMD.FLC_, FLC, ref Sbuf._FLC); }
        private void Sense_up_CheckedChanged(object sender, EventArgs e) { send(CMD.Sense_up_, Sense_up, ref Sbuf._Sense_up); }
        private void ATW_AWB_SelectedIndexChanged(object sender, EventArgs e) { send(CMD.ATW_AWB_, (byte)ATW_AWB.SelectedIndex, ref Sbuf._ATW_AWB); }
        private void AES_ALC_SelectedIndexChanged(object sender, EventArgs e) { send(CMD.AES_ALC_, (byte)AES_ALC.SelectedIndex, ref Sbuf._AES_ALC); }
        private void Shutter_SelectedIndexChanged(object sender, EventArgs e) { send(CMD.Shutter_, (byte)Shutter.SelectedIndex, ref Sbuf._Shutter); }
        private void Sense_up_max_SelectedIndexChanged(object sender, EventArgs e) { send(CMD.Sense_up_max_, (byte)Sense_up_max.SelectedIndex, ref Sbuf._Sense_up_max); }
        private void Day_Night_SelectedIndexChanged(object sender, EventArgs e) { send(CMD.Day_Night_, (byte)Day_Night.SelectedIndex, ref Sbuf._Day_Night); }
        private void Priority_SelectedIndexChanged(object sender, EventArgs e) { send(CMD.Priority_, (byte)Priority.SelectedIndex, ref Sbuf._Priority); }
        private void Enhancer_SelectedIndexChanged(object sender, EventArgs e) { send(CMD.Enhancer_, (byte)Enhancer.SelectedIndex, ref Sbuf._Enhancer); }
        private void Gamma_SelectedIndexChanged(object sender, EventArgs e) { send(CMD.Gamma_, (byte)Gamma.SelectedIndex, ref Sbuf._Gamma); }
        private void Title_ONOFF_CheckedChanged(object sender, EventArgs e) { send(CMD.Title_ONOFF_, Title_ONOFF, ref Sbuf._Title); }
        private void Title_Position_SelectedIndexChanged(object sender, EventArgs e) { send(CMD.Title_Position_, (byte)Title_Position.SelectedIndex, ref Sbuf._TITLE_position); }
        private void MaskA_CheckedChanged(object sender, EventArgs e) { send(CMD.MaskA_ONOFF_, MaskA, ref Sbuf._MaskA); }
        private void MaskB_CheckedChanged(object sender, EventArgs e) { send(CMD.MaskB_ONOFF_, MaskB, ref Sbuf._MaskB); }
        private void MaskC_CheckedChanged(object sender, EventArgs e) { send(CMD.MaskC_ONOFF_, MaskC, ref Sbuf._MaskC); }
        private void MaskD_CheckedChanged(object sender, EventArgs e) { send(CMD.MaskD_ONOFF_, MaskD, ref Sbuf._MaskD); }
        private void MaskA_Position_ValueChanged(object sender, EventArgs e)
        {
            send_mask(CMD.MaskA_Position_, MaskA_H_Start, MaskA_V_Start, MaskA_H_End, MaskA_V_End,
                ref Sbuf._MaskA_H_Start_pos, ref Sbuf._MaskA_V_Start_pos, ref Sbuf._MaskA_H_End_pos, ref Sbuf._MaskA_V_End_pos);
        }
        private void MaskB_Position_ValueChanged(object sender, EventArgs e)
        {
            send_mask(CMD.MaskB_Position_, MaskB_H_Start, MaskB_V_Start, MaskB_H_End, MaskB_V_End,
                ref Sbuf._MaskB_H_Start_pos, ref Sbuf._MaskB_V_Start_pos, ref Sbuf._MaskB_H_End_pos, ref Sbuf._MaskB_V_End_pos);
        }
        private void MaskC_Position_ValueChanged(object sender, EventArgs e)
        {
            send_mask(CMD.MaskC_Position_, MaskC_H_Start, MaskC_V_Start, MaskC_H_End, MaskC_V_End,
                ref Sbuf._MaskC_H_Start_pos, ref Sbuf._MaskC_V_Start_pos, ref Sbuf._MaskC_H_End_pos, ref Sbuf._MaskC_V_End_pos);
        }
        private void MaskD_Position_ValueChanged(object sender, EventArgs e)
        {
            send_mask(CMD.MaskD_Position_, MaskD_H_Start, MaskD_V_Start, MaskD_H_End, MaskD_V_End,
                ref Sbuf._MaskD_H_Start_pos, ref Sbuf._MaskD_V_Start_pos, ref Sbuf._MaskD_H_End_pos, ref Sbuf._MaskD_V_End_pos);
        }
        private void OSD_Right_Click(object sender, EventArgs e) { send_OSD(Commands.SW.Right); }
        private void OSD_Left_Click(object sender, EventArgs e) { send_OSD(Commands.SW.Left); }
        private void OSD_Down_Click(object sender, EventArgs e) { send_OSD(Commands.SW.Down); }
        private void OSD_Up_Click(object sender, EventArgs e) { send_OSD(Commands.SW.Up); }
        private void OSD_Enter_Click(object sender, EventArgs e) { send_OSD(Commands.SW.Enter); }

        /// <summary>
        /// Length 0 is a failed exchange (FAILURE), length 2 a port that is not open (off line).
        /// </summary>
        private void comm_error(byte[] buffer, bool write)
        {
            string cause;
            if (buffer.Length == 2)
            {
                cause = "Open Error";
                off_line();
            }
            else
            {
                cause = "Communication Error";
                on_error();
            }
            MessageBox.Show("Data " + (write ? "Write" : "Read") + " Failure. Cause " + cause, this.Text);
        }

        private void COMsel_SelectedIndexChanged(object sender, EventArgs e)
        {
            pForm.COMport.Close();
            off_line();
        }
        /// <summary>
        /// OFF LINE表示に変更
        /// </summary>
        private void off_line()
        {
            label1.ForeColor = Color.Black;
            label1.Text = "COM PORT";
            CONNECT_button.BackColor = SystemColors.Control;
        }
        /// <summary>
        /// ON LINE表示に更新
        /// </summary>
        private void on_line()
        {
            label1.ForeColor = pForm.NOWworking;
            label1.Text = "ON LINE";
            CONNECT_button.BackColor = pForm.NOWworking;
        }
        /// <summary>
        /// Fail表示
        /// </summary>
        private void on_error()
        {
            label1.ForeColor = Color.Red;
            label1.Text = "FAILURE";
            CONNECT_button.BackColor = SystemColors.Control;
        }
        private bool is_online()
        {
            return label1.Text == "ON LINE";
        }
    }
}
