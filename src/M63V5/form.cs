/*
 * Edits a serial-connected camera's settings through on-screen controls. It reads the current
 * values with seven summary queries in a fixed order, and keeps a mirror of them in Cbuf. Each
 * exchange sends ENQ and waits for ACK, then sends a 19-byte framed command, waits for ACK again
 * and then collects a 19-byte reply. The serial-thread handler ReceiveText and the polling waits
 * on the UI thread share the fields answer, comflag, response and response_pointer. The text of
 * label1 acts as the on-line flag: change handlers send a value only while it reads ON LINE, so
 * values can be loaded into the controls without echoing them back. SAVE pushes any values that
 * differ from Cbuf and then sends the store command.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;

namespace M63V5
{
    public partial class form : Form
    {
        /// <summary>
        /// Raised by send_zoom_ONOFF and send_zoom_level only after the camera has accepted the
        /// change; the argument is the accepted zoom level, or 0 when zoom has been switched off.
        /// </summary>
        public delegate void ZoomchageEventHandler(int ratio);
        public event ZoomchageEventHandler Zoomchaged;
        /// <summary>
        /// Set to CRC-16 in the constructor. It signs outgoing frames and checks replies, using the
        /// same offset and count (1 and 16) both times, so both sides cover the same bytes.
        /// </summary>
        private CRCTool crc16;

        //-------------------------------
        Commands CMD;
        /// <summary>
        /// Passed as the first argument of command_and_response, where it selects which direction
        /// byte goes into frame index 1.
        /// </summary>
        private const bool write_cmd = true;
        private const bool read_cmd = false;

        // command方向
        private static byte STX = 0x02;
        /// <summary>
        /// Closes the 14-byte data area at frame index 16; settion also requires it at index 16 of
        /// every reply.
        /// </summary>
        private static byte ETX = 0x03;
        /// <summary>
        /// Direction byte at frame index 1: write frames carry command_Write and read frames carry
        /// command_Read.
        /// </summary>
        private static byte command_Write = 0x21;
        private static byte command_Read = 0x31;

        // response.answer
        private const byte response_OK = 0xa0;
        /// <summary>
        /// Status codes read from index 1 of a reply. comm_error maps 0xa2 and 0xa3 to the same
        /// "Non Effective Response" message.
        /// </summary>
        private const byte response_Noneffective = 0xa2;
        private const byte response_Noneffectives = 0xa3;
        private const byte response_Storefailure = 0xa4;
        private const byte response_Other = 0xa5;

        /// <summary>
        /// ReceiveText fills this on the serial thread, and recieve_response and settion return the
        /// array itself rather than a copy. A caller must therefore finish with a reply before the
        /// next exchange clears and refills it.
        /// </summary>
        private byte[] response = new byte[19];
        /// <summary>
        /// Handshake byte captured by ReceiveText, with 0 meaning nothing received yet. settion
        /// resets it to 0 before each write, and recieve_anser polls until it becomes nonzero.
        /// </summary>
        private byte answer;
        /// <summary>
        /// Next write position in response. 0 means still waiting for STX; 19 means the frame is
        /// complete, which is the condition recieve_response waits for.
        /// </summary>
        private int response_pointer;
        /// <summary>
        /// Receiver state: in idle, which is the field's default value, ReceiveText ignores all
        /// bytes; in answer it looks for ACK or NAK; in response it collects a reply frame.
        /// </summary>
        private enum ComFlag
        {
            idle,
            answer,
            response,
        }
        /// <summary>
        /// Written by the UI thread in settion and recieve_response and by ReceiveText on the
        /// serial thread, with no lock; the protocol relies on the UI thread resetting it before
        /// every write.
        /// </summary>
        ComFlag comflag;
        /// <summary>
        /// Holds the values the camera last reported or accepted. send_* methods update it only on
        /// an OK reply, and check_modefied compares the controls against it to decide what to send.
        /// </summary>
        private Commands.MITRON63V5 Cbuf;
        /// <summary>
        /// Original COMsel background colour, captured before any exchange; settion's finally block
        /// puts it back after showing the working colour.
        /// </summary>
        private Color CBC;

        // 作業中の表示色
        private Color NOWworking = Color.DarkOrange;

        /// <summary>
        /// Parent window. It owns the serial port object shared with this form and the COM list
        /// this form filters, and END_button shows it again.
        /// </summary>
        private RenveMex.TOP pForm;

        /// <param name="F">引数</param>
        public form(RenveMex.TOP F)
        {
            // The controls must exist before the loop below fills COMsel; setting SelectedIndex
            // there also raises COMsel_SelectedIndexChanged.
            InitializeComponent();
            pForm = F;

            // CRC-16 
            crc16 = new CRCTool();
            crc16.Init(CRCTool.CRCCode.CRC16);

            // コマンド配列
            CMD = new Commands();

            // 設定値バッファ
            Cbuf = new Commands.MITRON63V5();

            //コンポーネント設定値
            CBC = COMsel.BackColor;

            // COMポート一覧セット
            string portname = pForm.COMsel.SelectedItem.ToString();
            // Parent list entries have the form "port:model". Only the port part of the current
            // selection is kept, so that it can be reselected here; for example "COM3:xyz" gives
            // "COM3".
            string[] port_model = portname.Split(':');
            string portnamenow = port_model[0];
            int num = pForm.COMsel.Items.Count;
            // j counts the entries added to this form's list, so it is this list's index and not
            // the parent's. For example, if the parent holds COM1 with another model followed by
            // the selected COM3 with this model, then i is 1 but SelectedIndex becomes 0.
            int j = 0;
            for (int i = 0; i < num; i++)
            {
                portname = pForm.COMsel.Items[i].ToString();
                port_model = portname.Split(':');
                if (port_model[1] == "63V5")
                {
                    COMsel.Items.Add(port_model[0]);
                    if (port_model[0] == portnamenow) COMsel.SelectedIndex = j;
                    j++;
                }
            }
            // Called after the list is filled. It replaces the parent's port with a newly
            // configured one that carries this form's receive and error handlers.
            serialport();
        }

        /// <summary>
        /// Connects automatically when the constructor was able to preselect a port.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            if (COMsel.SelectedIndex >= 0)
            {
                CONNECT_button_Click(sender, e);
            }
        }

        /// <summary>
        /// シリアルポート初期化
        /// </summary>
        private void serialport()
        {
            // The port object lives on the parent. Replacing it means the DataReceived and
            // ErrorReceived handlers wired below are the ones on the port this form uses.
            if (pForm.COMport != null) pForm.COMport.Dispose();
            pForm.COMport = new SerialPort();
            pForm.COMport.DtrEnable = false;
            pForm.COMport.RtsEnable = false;
            pForm.COMport.Parity = Parity.None;
            pForm.COMport.DataBits = 8;
            pForm.COMport.StopBits = StopBits.One;
            pForm.COMport.Handshake = Handshake.None;
            pForm.COMport.DiscardNull = false;
            pForm.COMport.WriteTimeout = 500;
            pForm.COMport.ReadTimeout = 500;
            // Settings are 9600 baud, 8 data bits, no parity, one stop bit, no handshake, with DTR
            // and RTS off. The 500 ms timeouts apply to blocking Read and Write calls; waiting for
            // replies is done by this form's own polling loops.
            pForm.COMport.BaudRate = 9600;
            pForm.COMport.DataReceived += new SerialDataReceivedEventHandler(ReceiveText);
            pForm.COMport.ErrorReceived += new SerialErrorReceivedEventHandler(CatchError);
        }

        /// <summary>
        /// Runs on a secondary thread raised by SerialPort. It reads every available byte, then
        /// moves through the answer and response phases; i carries across both phases, so one chunk
        /// can hold both an ACK and the start of the reply.
        /// </summary>
        private void ReceiveText(object sender, SerialDataReceivedEventArgs e)
        {
            int len = pForm.COMport.BytesToRead;
            byte[] buffer = new byte[len];
            pForm.COMport.Read(buffer, 0, len);
            int i = 0;
            // Takes only the first ACK or NAK after settion's reset, and drops the bytes before
            // it. A NAK is stored but the state stays answer, so recieve_anser sees it and returns
            // at once.
            if (comflag == ComFlag.answer && answer == 0)
            {
                for (; i < len; i++)
                {
                    if (buffer[i] == RenveMex.TOP.ACK || buffer[i] == RenveMex.TOP.NAK)
                    {
                        answer = buffer[i];
                        if (buffer[i] == RenveMex.TOP.ACK)
                        {
                            comflag = ComFlag.response;
                            response_pointer = 0;
                        }
                        // Steps past the handshake byte so the STX search begins at the next byte;
                        // for example, in the chunk [ACK, STX, ...] the STX is found at index 1.
                        i++;
                        break;
                    }
                }
            }
            if (comflag == ComFlag.response)
            {
                // Bytes before STX are dropped; only STX can start a frame.
                if (response_pointer == 0)
                {
                    for (; i < len; i++)
                    {
                        if (buffer[i] == STX)
                        {
                            response[response_pointer++] = STX;
                            i++;
                            break;
                        }
                    }
                }
                // Copies bytes until 19 are held. Any bytes after the 19th in the same chunk are
                // dropped by the return, and later chunks fail the pointer test.
                if (0 < response_pointer && response_pointer < 19)
                {
                    for (; i < len; i++)
                    {
                        response[response_pointer++] = buffer[i];
                        if (response_pointer >= 19)
                        {
                            // レスポンスすべて受け取り
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Discards unread input. Whatever already reached response is kept, so a damaged frame
        /// then fails the CRC test in settion or the wait runs out.
        /// </summary>
        private void CatchError(object sender, SerialErrorReceivedEventArgs e)
        {
            pForm.COMport.DiscardInBuffer();
        }

        /// <summary>
        /// Polls about 10 × 50 ms, roughly 0.5 s, while pumping UI messages. It returns ACK, NAK,
        /// or 0 if nothing arrived in time.
        /// </summary>
        private byte recieve_anser()
        {
            int c = 10;
            // answer and comflag are reset by the caller before it writes, so only bytes that
            // arrive after the write count, an answer that comes before this wait included.
            do
            {
                // DoEvents lets UI handlers run in the middle of an exchange. Callers disable
                // panels or go off line so those handlers cannot start a second exchange that
                // would reuse the shared fields.
                Application.DoEvents();
                Thread.Sleep(50);
                c--;
            } while (answer == 0 && c > 0);
            return answer;
        }

        /// <summary>
        /// Waits up to 20 × 50 ms, about 1 s, for all 19 bytes, and forces the response state if
        /// ReceiveText has not entered it. It returns response whether or not the frame is
        /// complete; missing bytes stay zero from settion's clear and fail its check.
        /// </summary>
        private byte[] recieve_response()
        {
            int c = 20;
            if (comflag != ComFlag.response)
            {
                response_pointer = 0;
                comflag = ComFlag.response;
            }
            do
            {
                Application.DoEvents();
                Thread.Sleep(50);
                c--;
            } while (response_pointer < response.Length && c > 0);
            return response;
        }

        /// <summary>
        /// COMポートオープン
        /// </summary>
        /// <returns>結果</returns>
        public bool open()
        {
            // Closes the port first because SerialPort does not allow PortName to change while the
            // port is open. Any exception, including a missing selection, gives false.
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
            // Closing this form closes the shared port, so the parent finds it closed.
            if (pForm.COMport.IsOpen)
            {
                pForm.COMport.Close();
            }
        }

        /// <summary>
        /// コマンド送受信処理
        /// </summary>
        /// <param name="write">書き込みならtrue,読み込みならfalse</param>
        /// <param name="cmd">データ部配列</param>
        /// <returns>受け取った配列(失敗したら空の配列)</returns>
        private byte[] command_and_response(bool write, byte[] cmd)
        {
            // Frame layout: [0] STX, [1] direction, [2..15] data padded with zeros, [16] ETX,
            // [17..18] CRC. For example, a 3-byte cmd fills indices 2 to 4 and leaves 5 to 15 at
            // zero. A cmd longer than 14 bytes returns a 1-byte array, which comm_error reports as
            // "Command Error".
            const int HEAD = 2;
            const int DATA = 14;
            if (cmd.Length > DATA) return new byte[1];
            byte[] buffer;
            int i;
            ulong crc;
            byte[] crc_bytes;
            buffer = new byte[HEAD + DATA + 3];
            buffer[0] = STX;
            buffer[1] = write ? command_Write : command_Read;
            for (i = 0; i < cmd.Length; i++)
            {
                buffer[HEAD + i] = cmd[i];
            }
            buffer[HEAD + DATA] = ETX;
            // Uses the same arguments, 1 and 16, as the reply check in settion, so the sender and
            // the checker cover the same bytes.
            crc = crc16.get_crc16(buffer, 1, HEAD + DATA);
            // On little-endian hardware index 0 is the low byte, so the frame carries the high
            // byte first; for example, 0x1234 gives [17]=0x12 and [18]=0x34. The upper bytes of
            // the ulong are not used.
            crc_bytes = BitConverter.GetBytes(crc);
            buffer[HEAD + DATA + 1] = crc_bytes[1];
            buffer[HEAD + DATA + 2] = crc_bytes[0];

            return settion(buffer);
        }

        /// <summary>
        /// COMポートセッション
        /// </summary>
        /// <param name="command">コマンド列</param>
        /// <returns>受信データ列(失敗したら空の配列)</returns>
        private byte[] settion(byte[] command)
        {
            // Sends ENQ until ACK arrives, sends the frame and waits for ACK, collects the reply
            // and checks its STX, ETX and CRC, then sends ACK on success or NAK on any failure. It
            // returns the response field on success, an empty array on failure, or a 2-byte array
            // when the port is closed.
            if (!pForm.COMport.IsOpen)
            {
                // COMポートがオープンしていない
                return new byte[2];
            }
            // The working colour on COMsel shows that an exchange is in progress; the finally
            // block restores it.
            COMsel.BackColor = NOWworking;
            // Clears bytes left over from an earlier exchange so that they cannot be read as this
            // exchange's ACK or STX, and the earlier reply, so that it cannot pass as this one's.
            pForm.COMport.DiscardInBuffer();
            Array.Clear(response, 0, response.Length);
            byte[] buffer;
            try
            {
                // セッション開始
                int ecount = 3;
                byte b;
                // The test 0 < ecount-- passes for 3, 2 and 1, so ENQ goes out up to 4 times. Each
                // attempt waits about 0.5 s, so at most about 2 s pass before the NAK.
                do
                {
                    answer = 0;
                    comflag = ComFlag.answer;
                    pForm.COMport.Write(new Byte[] { RenveMex.TOP.ENQ }, 0, 1);
                    b = recieve_anser();
                    if (b == RenveMex.TOP.ACK) break;
                } while (0 < ecount--);
                // Reached with b holding ACK only if one of the ENQ attempts was acknowledged.
                if (b == RenveMex.TOP.ACK)
                {
                    // コマンド送信
                    answer = 0;
                    // The ACK to the ENQ switched ReceiveText to the response state. Setting it
                    // back to answer makes it look for the command's own ACK instead of treating
                    // the incoming bytes as the reply.
                    comflag = ComFlag.answer;
                    pForm.COMport.Write(command, 0, command.Length);
                    // 応答待ち
                    b = recieve_anser();
                    // A NAK or a timeout here skips the reply and falls through to the NAK path.
                    if (b == RenveMex.TOP.ACK)
                    {
                        // レスポンスを受け取り
                        buffer = recieve_response();
                        // CRCチェック
                        ulong crc = crc16.get_crc16(buffer, 1, 16);
                        byte[] crc_bytes = BitConverter.GetBytes(crc);
                        // The reply must have STX at index 0, ETX at index 16 and the CRC at 17
                        // and 18 in the same order as it was sent. Sending ACK then confirms the
                        // reply, and the returned array is the shared response field.
                        if (buffer[0] == STX && buffer[16] == ETX && buffer[17] == crc_bytes[1] && buffer[18] == crc_bytes[0])
                        {
                            pForm.COMport.Write(new Byte[] { RenveMex.TOP.ACK }, 0, 1);
                            return buffer;
                        }
                    }
                }
                // セッションエラー
                pForm.COMport.Write(new Byte[] { RenveMex.TOP.NAK }, 0, 1);
                // The empty array means "Communication Error" in comm_error. The NAK before it is
                // sent for every failed step.
                return new byte[0];
            }
            catch
            {
                // Exceptions, such as a write timeout or a port that has disappeared, give the
                // same empty result as a protocol failure.
                return new byte[0];
            }
            finally
            {
                // Also runs after the return at 2117. It drops late bytes so they cannot be taken
                // for the next exchange's handshake.
                pForm.COMport.DiscardInBuffer();
                COMsel.BackColor = CBC;
            }
        }

        /// <summary>
        /// Goes off line first, so is_online is false while read_all loads the controls; their
        /// change handlers fire but send nothing. The panels are disabled because the DoEvents
        /// waits would otherwise let user input through.
        /// </summary>
        private void CONNECT_button_Click(object sender, EventArgs e)
        {
            // 接続ボタン
            conrol_buttons.Enabled = false;
            tabControl1.Enabled = false;
            off_line();
            if (COMsel.SelectedIndex < 0)
            {
                conrol_buttons.Enabled = true;
                tabControl1.Enabled = true;
                return;
            }
            CONNECT_button.BackColor = NOWworking;
            byte[] buffer;
            if (open())
            {
                buffer = read_all();
                // Marks the form on line before comm_error runs. If the read failed with an empty
                // result, on_error then replaces ON LINE with FAILURE, and live sends stay off.
                on_line();
                CONNECT_button.BackColor = NOWworking;
            }
            else
            {
                buffer = new byte[2];
            }
            // On success the last reply carries OK and comm_error returns silently. An open
            // failure passes 2 bytes, which shows "Open Error" and leaves the form off line.
            comm_error(buffer, false);
            conrol_buttons.Enabled = true;
            tabControl1.Enabled = true;
        }

        /// <summary>
        /// check_modefied pushes every value that differs from Cbuf and reports its own failures.
        /// The store command is sent only when all of them were accepted.
        /// </summary>
        private void SAVE_button_Click(object sender, EventArgs e)
        {
            // 保存ボタン
            byte[] buffer;
            Color CBK = SAVE_button.BackColor;
            SAVE_button.BackColor = NOWworking;
            if (check_modefied())
            {
                buffer = command_and_response(write_cmd, CMD.EXIT_SAVE);
                // The store reply is checked for OK at index 1; any other result goes to
                // comm_error, which picks the message from the array's length and status byte.
                if (buffer.Length == 0 || buffer[1] != response_OK) comm_error(buffer, true);
            }
            SAVE_button.BackColor = CBK;
        }

        private void PRESET_button_Click(object sender, EventArgs e)
        {
            conrol_buttons.Enabled = false;
            tabControl1.Enabled = false;

            byte[] buffer;
            Color CBK = PRESET_button.BackColor;
            PRESET_button.BackColor = NOWworking;
            // After a factory reset the controls still hold the old values. They are reloaded from
            // the camera when the reset is accepted, off line as CONNECT does, so that loading them
            // sends nothing back (a send would also overwrite the reply being read).
            buffer = command_and_response(write_cmd, CMD.EXIT_PRESET);
            if (buffer.Length > 0 && buffer[1] == response_OK)
            {
                Thread.Sleep(250);
                off_line();
                buffer = read_all();
                on_line();
            }
            comm_error(buffer, true);
            PRESET_button.BackColor = CBK;

            conrol_buttons.Enabled = true;
            tabControl1.Enabled = true;
        }

        /// <summary>
        /// Moves the parent to this form's screen and position and shows it. Closing this form
        /// raises Form1_FormClosing, which closes the shared port.
        /// </summary>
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
            // Sends the first summary query and returns true only for an OK reply; the reply data
            // is not parsed. It goes through settion, so the port must already be open.
            byte[] buffer = command_and_response(read_cmd, CMD.SUMMARY_command1);
            if (buffer.Length == 0 || buffer[1] != response_OK) return false;
            return true;
        }

        /// <summary>
        /// 全ての設定値取得
        /// </summary>
        /// <returns></returns>
        private byte[] read_all()
        {
            // Sends seven queries in a fixed order and parses each reply before the next command,
            // because the returned array is the response field that the next exchange clears. It
            // stops at the first failure and returns that result; on success it returns the last
            // OK reply. Reply data starts at index 4.
            byte[] buffer = command_and_response(read_cmd, CMD.SUMMARY_command1);
            if (buffer.Length == 0 || buffer[1] != response_OK) return buffer;
            else read_SUMMARY_1(buffer);
            buffer = command_and_response(read_cmd, CMD.SUMMARY_command2);
            if (buffer.Length == 0 || buffer[1] != response_OK) return buffer;
            else read_SUMMARY_2(buffer);
            buffer = command_and_response(read_cmd, CMD.SUMMARY_command3);
            if (buffer.Length == 0 || buffer[1] != response_OK) return buffer;
            else read_SUMMARY_3(buffer);
            buffer = command_and_response(read_cmd, CMD.SUMMARY_command4);
            if (buffer.Length == 0 || buffer[1] != response_OK) return buffer;
            else read_SUMMARY_4(buffer);
            buffer = command_and_response(read_cmd, CMD.SUMMARY_command5);
            if (buffer.Length == 0 || buffer[1] != response_OK) return buffer;
            else read_SUMMARY_5(buffer);
            buffer = command_and_response(read_cmd, CMD.SUMMARY_command6);
            if (buffer.Length == 0 || buffer[1] != response_OK) return buffer;
            else read_SUMMARY_6(buffer);
            buffer = command_and_response(read_cmd, CMD.SUMMARY_command7);
            if (buffer.Length == 0 || buffer[1] != response_OK) return buffer;
            else read_SUMMARY_7(buffer);
            return buffer;
        }

        private void read_SUMMARY_1(byte[] buffer)
        {
            // Reads 12 bytes of title text from index 4 and keeps them in Cbuf only.
            Cbuf.TITLE_text = CMD.bytes2text(buffer, 4, 12);
        }

        private void read_SUMMARY_2(byte[] buffer)
        {
            // Assigned straight to Value rather than through set_value, so the byte must already
            // be within the track bar's range of 0 to 8.
            Cbuf.BLC_peak_level = buffer[4];
            BLC_level.Value = Cbuf.BLC_peak_level;
            Cbuf.TITLE_position = buffer[5];
            Cbuf.WB_ATW_AWC_MAN = buffer[6];
            // 0 selects ATW and 1 selects AWC; any other value selects MAN. The AWC set button and
            // the manual panel are enabled only for their own mode, the same mapping
            // W_B_ATW_CheckedChanged uses.
            switch (Cbuf.WB_ATW_AWC_MAN)
            {
                case 0x00:
                    W_B_ATW.Checked = true;
                    W_B_manual_sel.Enabled = false;
                    AWCope.Enabled = false;
                    break;
                case 0x01:
                    W_B_AWC.Checked = true;
                    W_B_manual_sel.Enabled = false;
                    AWCope.Enabled = true;
                    break;
                default:
                    W_B_manual.Checked = true;
                    W_B_manual_sel.Enabled = true;
                    AWCope.Enabled = false;
                    break;
            }
            Cbuf.SENSE_multiplier = buffer[7];
            // The byte is used directly as the list index, so 0 selects "OFF" and 3 selects "X 6";
            // the list has 13 entries, 0 to 12.
            SENSE_multiplier.SelectedIndex = Cbuf.SENSE_multiplier;
            Cbuf.ZOOM_level = buffer[8];
            // set_value clamps the value to the slider's range; for example, a level of 10 becomes
            // 8.
            set_value(zoom_level, Cbuf.ZOOM_level);
            Cbuf.ALC_shutter = buffer[9];
            // Index into the 16 shutter entries; for example, 4 selects "1/250".
            ALC_shutter.SelectedIndex = Cbuf.ALC_shutter;
            Cbuf.AGC_manual_level = buffer[10];
            set_value(AGC_manual_level, Cbuf.AGC_manual_level);
            Cbuf.AGC_on_level = buffer[11];
            set_value(AGC_on_level, Cbuf.AGC_on_level);
            // The sync phase bytes are kept in Cbuf only; nothing here shows or sends them.
            Cbuf.SYNC_V_phase_max_H = buffer[12];
            Cbuf.SYNC_V_phase_max_L = buffer[13];
            Cbuf.SYNC_V_phase_cur_H = buffer[14];
            Cbuf.SYNC_V_phase_cur_L = buffer[15];
        }

        private void read_SUMMARY_3(byte[] buffer)
        {
            // The area grid has 6 rows of 8 check boxes, packed as one byte per row at reply
            // indices 4 to 9.
            const byte column = 8;
            const byte line = 6;
            Cbuf.BLC_area_1 = buffer[4];
            Cbuf.BLC_area_2 = buffer[5];
            Cbuf.BLC_area_3 = buffer[6];
            Cbuf.BLC_area_4 = buffer[7];
            Cbuf.BLC_area_5 = buffer[8];
            Cbuf.BLC_area_6 = buffer[9];
            for (int j = 0; j < line; j++)
            {
                for (int k = 0; k < column; k++)
                {
                    // The name is built from the row and column digits: for j=2 and k=3 it is
                    // "BLC_23", and the bit tested is 0x80>>3 = 0x10, so column 0 is the most
                    // significant bit. BLC_42 is declared locally in InitializeComponent, but it
                    // carries that Name, so this search finds it.
                    string chekname = "BLC_" + j + k;
                    foreach (Control c in BLC_area.Controls)
                    {
                        if (c.Name == chekname)
                        {
                            ((CheckBox)c).Checked = ((buffer[4 + j] & (0x80 >> k)) != 0x00);
                            break;
                        }
                    }
                }
            }
            // 0 selects 3200K and 1 selects 5600K; any other value selects USER. The R and B gain
            // sliders are enabled only for USER.
            Cbuf.WB_color_temp = buffer[11];
            switch (Cbuf.WB_color_temp)
            {
                case 0x00:
                    K3200.Checked = true;
                    Rgain.Enabled = false;
                    Bgain.Enabled = false;
                    break;
                case 0x01:
                    K5600.Checked = true;
                    Rgain.Enabled = false;
                    Bgain.Enabled = false;
                    break;
                default:
                    Kuser.Checked = true;
                    Rgain.Enabled = true;
                    Bgain.Enabled = true;
                    break;
            }
            // In this reply the B gain comes before the R gain.
            Cbuf.WB_B_gain = buffer[12];
            Cbuf.WB_R_gain = buffer[13];
            set_value(Bgain, Cbuf.WB_B_gain);
            set_value(Rgain, Cbuf.WB_R_gain);
            Cbuf.ZOOM_onoff = buffer[14];
            // 0 means zoom off; any nonzero value means on.
            if (Cbuf.ZOOM_onoff == 0x00)
            {
                zoom_OFF.Checked = true;
            }
            else
            {
                zoom_ON.Checked = true;
            }
            Cbuf.TITLE_onoff = buffer[15];
        }

        private void read_SUMMARY_4(byte[] buffer)
        {
            // 0 selects ALC with the shutter and level controls enabled; any nonzero value selects
            // ELC with both disabled.
            Cbuf.ALC_ELC = buffer[4];
            if (Cbuf.ALC_ELC == 0)
            {
                ALC_radioButton.Checked = true;
                ALC_shutter.Enabled = true;
                ALC_level.Enabled = true;
            }
            else
            {
                ELC_radioButton.Checked = true;
                ALC_shutter.Enabled = false;
                ALC_level.Enabled = false;
            }
            Cbuf.BLC_onoffpeak = buffer[5];
            // The preset is handled before the mode. The preset sets whether the area is enabled,
            // then mode OFF or PEAK forces the area off while ON leaves the preset's choice; for
            // example, preset 0 with mode 1 leaves the area enabled. Mode values outside 0 to 2
            // change no control.
            Cbuf.BLC_preset = buffer[6];
            if (Cbuf.BLC_preset == 0x00)
            {
                BLC_preset_OFF.Checked = true;
                BLC_area.Enabled = true;
            }
            else
            {
                BLC_preset_ON.Checked = true;
                BLC_area.Enabled = false;
            }
            switch (Cbuf.BLC_onoffpeak)
            {
                case 0x00:
                    BLC_OFF.Checked = true;
                    BLC_preset.Enabled = false;
                    BLC_area.Enabled = false;
                    BLC_level.Enabled = false;
                    break;
                case 0x01:
                    BLC_ON.Checked = true;
                    BLC_preset.Enabled = true;
                    BLC_level.Enabled = false;
                    break;
                case 0x02:
                    BLC_PEAK.Checked = true;
                    BLC_preset.Enabled = false;
                    BLC_area.Enabled = false;
                    BLC_level.Enabled = true;
                    break;
            }
            Cbuf.AGC_onoffmanual = buffer[7];
            // 0 is OFF with both level sliders disabled, 1 is ON with only the ON MAX slider
            // enabled, and any other value is MAN with only the manual slider enabled.
            if (Cbuf.AGC_onoffmanual == 0x00)
            {
                AGC_off.Checked = true;
                AGC_on_level.Enabled = false;
                AGC_manual_level.Enabled = false;
            }
            else
            {
                if (Cbuf.AGC_onoffmanual == 0x01)
                {
                    AGC_on.Checked = true;
                    AGC_on_level.Enabled = true;
                    AGC_manual_level.Enabled = false;
                }
                else
                {
                    AGC_manual.Checked = true;
                    AGC_on_level.Enabled = false;
                    AGC_manual_level.Enabled = true;
                }

            }
            // These bytes are kept in Cbuf only; no control on this form uses them.
            Cbuf.SYNC_intlinevbs = buffer[8];
            Cbuf._POSI_NEGA = buffer[9];
            Cbuf._H_rev_onoff = buffer[10];
            Cbuf._PRIORITY_AGC_SENSE = buffer[11];
            Cbuf._MASK_A_onoff = buffer[12];
            Cbuf._MASK_B_onoff = buffer[13];
            Cbuf._MASK_C_onoff = buffer[14];
            Cbuf._MASK_D_onoff = buffer[15];
        }

        private void read_SUMMARY_5(byte[] buffer)
        {
            Cbuf.ALC_level = buffer[4];
            // Clamped by set_value to the slider's range of 0 to 8.
            set_value(ALC_level, Cbuf.ALC_level);
            Cbuf._V_rev_onoff = buffer[5];
            Cbuf._FREEZE_FIELD_FRAME = buffer[6];
            Cbuf._FREEZE_onoff = buffer[7];
            Cbuf.SYNC_H_phase_max = buffer[8];
            Cbuf.SYNC_H_phase_cur = buffer[9];
        }

        private void read_SUMMARY_6(byte[] buffer)
        {
            Cbuf.MOTION_DETECT_onoff = buffer[4];
            Cbuf.MOTION_DETECT_preset = buffer[5];
            Cbuf.MOTION_DETECT_level = buffer[6];
            Cbuf.MOTION_DETECT_area_1 = buffer[7];
            Cbuf.MOTION_DETECT_area_2 = buffer[8];
            Cbuf.MOTION_DETECT_area_3 = buffer[9];
            Cbuf.MOTION_DETECT_area_4 = buffer[10];
            Cbuf.MOTION_DETECT_area_5 = buffer[11];
            Cbuf.MOTION_DETECT_area_6 = buffer[12];
            Cbuf.MOTION_DETECT_timer = buffer[13];
            // 0 selects the 0.45 button; any nonzero value selects 1.00.
            Cbuf._GAMMA = buffer[14];
            if (Cbuf._GAMMA == 0x00)
            {
                GAMMA_045.Checked = true;
            }
            else
            {
                GAMMA_100.Checked = true;
            }
        }

        private void read_SUMMARY_7(byte[] buffer)
        {
            Cbuf._APC_H_gain = buffer[4];
            Cbuf._APC_V_gain = buffer[5];
            Cbuf._APC_highlight_level = buffer[6];
            // The highlight slider's maximum is 12; set_value clamps anything above that.
            set_value(HIGH_LIGHT_level, Cbuf._APC_highlight_level);
            Cbuf._COLORBAR = buffer[7];
        }

        /// <summary>
        /// 設定値で、更新しているESが有るか
        /// </summary>
        /// <returns>更新してるならtrue</returns>
        private bool check_modefied()
        {
            // Each if compares a control with Cbuf, and the || skips the send when they already
            // match. A failed send makes its condition false, falls through to comm_error with
            // that send's reply, and stops the remaining sends. Values changed while off line,
            // when the handlers did not send, are pushed here.
            byte[] buffer = new byte[19];

            if ((byte)SENSE_multiplier.SelectedIndex == Cbuf.SENSE_multiplier || send_SENSE_multiplier(ref buffer))
            {
                if ((Cbuf.ALC_ELC == (byte)(ALC_radioButton.Checked ? 0x00 : 0x01)) || send_ALC_ELC(ref buffer))
                {
                    // && binds tighter than ||, so with ELC selected both the shutter and the
                    // level are skipped. With ALC selected, the level is sent only if the shutter
                    // check passed.
                    if (!ALC_radioButton.Checked || ((byte)ALC_shutter.SelectedIndex == Cbuf.ALC_shutter || send_ALC_shutter(ref buffer)) &&
                        ((byte)ALC_level.Value == Cbuf.ALC_level || send_ALC_level(ref buffer)))
                    {
                        // Expected byte: 0 for OFF, 1 for ON, 2 for MAN, the same encoding
                        // send_AGC_onoff uses.
                        if ((Cbuf.AGC_onoffmanual == (byte)(AGC_off.Checked ? 0x00 : AGC_on.Checked ? 0x01 : 0x02)) || send_AGC_onoff(ref buffer))
                        {
                            // The ON MAX level is compared only while AGC is ON, and the manual
                            // level only while it is MAN.
                            if (!AGC_on.Checked || ((byte)AGC_on_level.Value == Cbuf.AGC_on_level) || send_AGC_on_level(ref buffer))
                            {
                                if (!AGC_manual.Checked || ((byte)AGC_manual_level.Value == Cbuf.AGC_manual_level) || send_AGC_manual_level(ref buffer))
                                {
                                    if ((Cbuf._GAMMA == (byte)(GAMMA_045.Checked ? 0x00 : 0x01)) || send_GAMMA(ref buffer))
                                    {
                                        if (((byte)HIGH_LIGHT_level.Value == Cbuf._APC_highlight_level) || send_HIGH_LIGHT_level(ref buffer))
                                        {
                                            if ((Cbuf.WB_ATW_AWC_MAN == (byte)(W_B_ATW.Checked ? 0x00 : W_B_AWC.Checked ? 0x01 : 0x02)) || send_W_B_sel(ref buffer))
                                            {
                                                if ((Cbuf.WB_color_temp == (byte)(K3200.Checked ? 0x00 : K5600.Checked ? 0x01 : 0x02)) || send_colortemp_sel(ref buffer))
                                                {
                                                    // The gains are compared only for MAN white balance
                                                    // with USER temperature; the B gain is tried only
                                                    // after the R gain check passes.
                                                    if (!W_B_manual.Checked || !Kuser.Checked || ((byte)Rgain.Value == Cbuf.WB_R_gain || send_Rgain_level(ref buffer)) &&
                                                        ((byte)Bgain.Value == Cbuf.WB_B_gain || send_Bgain_level(ref buffer)))
                                                    {
                                                        if ((Cbuf.ZOOM_onoff == (byte)(zoom_OFF.Checked ? 0x00 : 0x01)) || send_zoom_ONOFF(ref buffer))
                                                        {
                                                            // The zoom level is compared only while zoom is ON.
                                                            if (!zoom_ON.Checked || (byte)zoom_level.Value == Cbuf.ZOOM_level || send_zoom_level(ref buffer))
                                                            {
                                                                if ((Cbuf.BLC_onoffpeak == (byte)(BLC_OFF.Checked ? 0x00 : BLC_ON.Checked ? 0x01 : 0x02)) || send_BLC_sel(ref buffer))
                                                                {
                                                                    if ((Cbuf.BLC_preset == (byte)(BLC_preset_OFF.Checked ? 0x00 : 0x01)) || send_BLC_preset(ref buffer))
                                                                    {
                                                                        // The area is compared only when BLC is ON with the
                                                                        // preset OFF, which is when the area panel is in
                                                                        // use. Its failure is reported here and returns
                                                                        // early, skipping the peak level.
                                                                        if (BLC_ON.Checked && BLC_preset_OFF.Checked)
                                                                        {
                                                                            byte[] ba = BLC_AREA();
                                                                            if (((Cbuf.BLC_area_1 != ba[0] || Cbuf.BLC_area_2 != ba[1] ||
                                                                                  Cbuf.BLC_area_3 != ba[2] || Cbuf.BLC_area_4 != ba[3] ||
                                                                                  Cbuf.BLC_area_5 != ba[4] || Cbuf.BLC_area_6 != ba[5]) && !send_BLC_area(ref buffer)))
                                                                            {
                                                                                comm_error(buffer, true);
                                                                                return false;
                                                                            }
                                                                        }
                                                                        // The peak level is compared only in PEAK mode.
                                                                        // Reaching true means every value matched or was
                                                                        // accepted; for example, if only the zoom level
                                                                        // changed from 3 to 5, exactly one command was sent.
                                                                        if (!BLC_PEAK.Checked || Cbuf.BLC_peak_level == (byte)BLC_level.Value || send_BLC_level(ref buffer))
                                                                        {
                                                                            // TRUE
                                                                            return true;
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            comm_error(buffer, true);
            //FALSE
            return false;
        }

        /// <summary>
        /// Classifies results by length: 0 is a communication error that shows FAILURE and stops
        /// live sends, 1 is a command error, and 2 is an open error that goes off line. Otherwise
        /// the status byte at index 1 decides, and OK returns silently, so callers can pass any
        /// result. write selects "Write" or "Read" in the message.
        /// </summary>
        private void comm_error(byte[] buffer, bool write)
        {
            string cause = "";
            if (buffer.Length == 0)
            {
                cause = "Communication Error";
                on_error();
            }
            else if (buffer.Length == 1)
            {
                cause = "Command Error";
            }
            else  if (buffer.Length == 2)
            {
                cause = "Open Error";
                off_line();
            }
            else
            {
                switch (buffer[1])
                {
                    case response_OK:
                        return;
                    case response_Noneffective:
                    case response_Noneffectives:
                        cause = "Non Effective Response";
                        break;
                    case response_Storefailure:
                        cause = "Store Failure";
                        break;
                    default:
                        cause = "Other Error";
                        break;
                }
            }
            MessageBox.Show("Data " + (write ? "Write" : "Read") + " Failure. Cause " + cause, this.Text); 
        }

        /// <summary>
        /// Closes the shared port and goes off line, so live sends stop until CONNECT reopens the
        /// port.
        /// </summary>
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
            // label1's text is the flag that is_online reads; any text other than ON LINE stops
            // all handlers from sending.
            label1.ForeColor = System.Drawing.Color.Black;
            label1.Text = "COM PORT";
            CONNECT_button.BackColor = SystemColors.Control;
        }
        /// <summary>
        /// ON LINE表示に更新
        /// </summary>
        private void on_line()
        {
            label1.ForeColor = NOWworking;
            label1.Text = "ON LINE";
            CONNECT_button.BackColor = NOWworking;
        }
        /// <summary>
        /// Fail表示
        /// </summary>
        private void on_error()
        {
            label1.ForeColor = System.Drawing.Color.Red;
            label1.Text = "FAILURE";
            CONNECT_button.BackColor = SystemColors.Control;
        }
        /// <summary>
        /// Compares exactly with the text set by on_line, so the two strings must stay identical.
        /// </summary>
        private bool is_online()
        {
            return label1.Text == "ON LINE";
        }
        /// <summary>
        /// Pattern shared by every send_*: put the value into a fixed byte of a CMD template (the
        /// template keeps it afterwards), send it as a write, and update Cbuf only on an OK reply.
        /// The reply goes back through ref for comm_error. A closed-port result of 2 bytes fails
        /// because index 1 is zero.
        /// </summary>
        private bool send_SENSE_multiplier(ref byte[] buffer)
        {
            byte b = (byte)SENSE_multiplier.SelectedIndex;
            CMD.SENSE_UP[1] = b;
            buffer = command_and_response(write_cmd, CMD.SENSE_UP);
            if (buffer.Length == 0 || buffer[1] != response_OK) return false;
            Cbuf.SENSE_multiplier = b;
            return true;
        }
        private bool send_ALC_ELC(ref byte[] buffer)
        {
            byte b = (byte)(ALC_radioButton.Checked ? 0x00 : 0x01);
            CMD.ALC_ELC[1] = b;
            buffer = command_and_response(write_cmd, CMD.ALC_ELC);
            if (buffer.Length == 0 || buffer[1] != response_OK) return false;
            Cbuf.ALC_ELC = b;
            return true;
        }
        private bool send_ALC_shutter(ref byte[] buffer)
        {
            byte b = (byte)ALC_shutter.SelectedIndex;
            CMD.ALC_SHUTTER[1] = b;
            buffer = command_and_response(write_cmd, CMD.ALC_SHUTTER);
            if (buffer.Length == 0 || buffer[1] != response_OK) return false;
            Cbuf.ALC_shutter = b;
            return true;
        }
        private bool send_ALC_level(ref byte[] buffer)
        {
            byte b = (byte)ALC_level.Value;
            CMD.ALC_LEVEL[1] = b;
            buffer = command_and_response(write_cmd, CMD.ALC_LEVEL);
            if (buffer.Length == 0 || buffer[1] != response_OK) return false;
            Cbuf.ALC_level = b;
            return true;
        }
        private bool send_AGC_onoff(ref byte[] buffer)
        {
            byte b = (byte)(AGC_off.Checked ? 0x00 : AGC_on.Checked ? 0x01 : 0x02);
            // From this template on, the value goes at index 2 rather than 1; the position is
            // fixed for each template.
            CMD.AGC_ON_OFF[2] = b;
            buffer = command_and_response(write_cmd, CMD.AGC_ON_OFF);
            if (buffer.Length == 0 || buffer[1] != response_OK) return false;
            Cbuf.AGC_onoffmanual = b;
            return true;
        }
        private bool send_AGC_manual_level(ref byte[] buffer)
        {
            byte b = (byte)AGC_manual_level.Value;
            CMD.AGC_MANUAL_LEVEL[2] = b;
            buffer = command_and_response(write_cmd, CMD.AGC_MANUAL_LEVEL);
            if (buffer.Length == 0 || buffer[1] != response_OK) return false;
            Cbuf.AGC_manual_level = b;
            return true;
        }
        private bool send_AGC_on_level(ref byte[] buffer)
        {
            byte b = (byte)AGC_on_level.Value;
            CMD.AGC_ON_LEVEL[2] = b;
            buffer = command_and_response(write_cmd, CMD.AGC_ON_LEVEL);
            if (buffer.Length == 0 || buffer[1] != response_OK) return false;
            Cbuf.AGC_on_level = b;
            return true;
        }
        private bool send_GAMMA(ref byte[] buffer)
        {
            byte b = (byte)(GAMMA_045.Checked ? 0x00 : 0x01);
            CMD.OPTION_GAMMA[2] = b;
            buffer = command_and_response(write_cmd, CMD.OPTION_GAMMA);
            if (buffer.Length == 0 || buffer[1] != response_OK) return false;
            Cbuf._GAMMA = b;
            return true;
        }
        private bool send_HIGH_LIGHT_level(ref byte[] buffer)
        {
            byte b = (byte)HIGH_LIGHT_level.Value;
            CMD.OPTION_HL_LEVEL[2] = b;
            buffer = command_and_response(write_cmd, CMD.OPTION_HL_LEVEL);
            if (buffer.Length == 0 || buffer[1] != response_OK) return false;
            Cbuf._APC_highlight_level = b;
            return true;
        }
        private bool send_W_B_sel(ref byte[] buffer)
        {
            byte b = (byte)(W_B_ATW.Checked ? 0x00 : W_B_AWC.Checked ? 0x01 : 0x02);
            CMD.WB_ATW_MANUAL_AWC[2] = b;
            buffer = command_and_response(write_cmd, CMD.WB_ATW_MANUAL_AWC);
            if (buffer.Length == 0 || buffer[1] != response_OK) return false;
            Cbuf.WB_ATW_AWC_MAN = b;
            return true;
        }
        /// <summary>
        /// Resends the white-balance mode command with 0x01, the AWC value used by send_W_B_sel.
        /// Cbuf is left unchanged because the mode stays AWC, and the button is enabled only while
        /// AWC is selected.
        /// </summary>
        private bool send_AWC_ope(ref byte[] buffer)
        {
            CMD.WB_ATW_MANUAL_AWC[2] = 0x01;
            buffer = command_and_response(write_cmd, CMD.WB_ATW_MANUAL_AWC);
            if (buffer.Length == 0 || buffer[1] != response_OK) return false;
            return true;
        }
        private bool send_colortemp_sel(ref byte[] buffer)
        {
            byte b = (byte)(K3200.Checked ? 0x00 : K5600.Checked ? 0x01 : 0x02);
            CMD.WB_MANUAL_SETTING[2] = b;
            buffer = command_and_response(write_cmd, CMD.WB_MANUAL_SETTING);
            if (buffer.Length == 0 || buffer[1] != response_OK) return false;
            Cbuf.WB_color_temp = b;
            return true;
        }
        private bool send_Rgain_level(ref byte[] buffer)
        {
            byte b = (byte)Rgain.Value;
            CMD.WB_USER_R_GAIN[2] = b;
            buffer = command_and_response(write_cmd, CMD.WB_USER_R_GAIN);
            if (buffer.Length == 0 || buffer[1] != response_OK) return false;
            Cbuf.WB_R_gain = b;
            return true;
        }
        private bool send_Bgain_level(ref byte[] buffer)
        {
            byte b = (byte)Bgain.Value;
            CMD.WB_USER_B_GAIN[2] = b;
            buffer = command_and_response(write_cmd, CMD.WB_USER_B_GAIN);
            if (buffer.Length == 0 || buffer[1] != response_OK) return false;
            Cbuf.WB_B_gain = b;
            return true;
        }
        private bool send_zoom_ONOFF(ref byte[] buffer)
        {
            byte b = (byte)(zoom_OFF.Checked ? 0x00 : 0x01);
            CMD.ZOOM_ON_OFF[2] = b;
            buffer = command_and_response(write_cmd, CMD.ZOOM_ON_OFF);
            if (buffer.Length == 0 || buffer[1] != response_OK) return false;
            Cbuf.ZOOM_onoff = b;
            // Reports 0 when zoom is off; otherwise it reports Cbuf.ZOOM_level, which is the last
            // level the camera accepted and not necessarily the slider's current value.
            if (Zoomchaged != null)
            {
                if (Cbuf.ZOOM_onoff == 0)
                {
                    Zoomchaged(0);
                }
                else
                {
                    Zoomchaged(Cbuf.ZOOM_level);
                }
            }
            return true;
        }
        private bool send_zoom_level(ref byte[] buffer)
        {
            byte b = (byte)zoom_level.Value;
            // The level goes into the high nibble; for example, 5 becomes 0x50, and the slider's
            // maximum of 8 gives 0x80, which still fits in a byte.
            CMD.ZOOM_LEVEL[3] = (byte)(b << 4);
            buffer = command_and_response(write_cmd, CMD.ZOOM_LEVEL);
            if (buffer.Length == 0 || buffer[1] != response_OK) return false;
            Cbuf.ZOOM_level = b;
            if (Zoomchaged != null)
            {
                Zoomchaged(Cbuf.ZOOM_level);
            }
            return true;
        }
        private bool send_BLC_sel(ref byte[] buffer)
        {
            byte b = (byte)(BLC_OFF.Checked ? 0x00 : BLC_ON.Checked ? 0x01 : 0x02);
            CMD.BLC_ON_OFF_PEAK[2] = b;
            buffer = command_and_response(write_cmd, CMD.BLC_ON_OFF_PEAK);
            if (buffer.Length == 0 || buffer[1] != response_OK) return false;
            Cbuf.BLC_onoffpeak = b;
            return true;
        }
        private bool send_BLC_preset(ref byte[] buffer)
        {
            byte b = (byte)(BLC_preset_OFF.Checked ? 0x00 : 0x01);
            CMD.BLC_PRESET[2] = b;
            buffer = command_and_response(write_cmd, CMD.BLC_PRESET);
            if (buffer.Length == 0 || buffer[1] != response_OK) return false;
            Cbuf.BLC_preset = b;
            return true;
        }
        /// <summary>
        /// Row bytes fill template positions 1 to 6 in row order. All six Cbuf bytes are updated
        /// together, and only on OK.
        /// </summary>
        private bool send_BLC_area(ref byte[] buffer)
        {
            byte[] ba = BLC_AREA();
            for (int i = 0; i < 6; i++)
            {
                CMD.BLC_AREA_SEL[i + 1] = ba[i];
            }
            buffer = command_and_response(write_cmd, CMD.BLC_AREA_SEL);
            if (buffer.Length == 0 || buffer[1] != response_OK) return false;
            Cbuf.BLC_area_1 = ba[0];
            Cbuf.BLC_area_2 = ba[1];
            Cbuf.BLC_area_3 = ba[2];
            Cbuf.BLC_area_4 = ba[3];
            Cbuf.BLC_area_5 = ba[4];
            Cbuf.BLC_area_6 = ba[5];
            return true;
        }
        private bool send_BLC_level(ref byte[] buffer)
        {
            byte b = (byte)BLC_level.Value;
            CMD.BLC_PEAK_LEVEL[1] = b;
            buffer = command_and_response(write_cmd, CMD.BLC_PEAK_LEVEL);
            if (buffer.Length == 0 || buffer[1] != response_OK) return false;
            Cbuf.BLC_peak_level = b;
            return true;
        }
        /// <summary>
        /// Reverses the packing in read_SUMMARY_3. For example, if only BLC_00 and BLC_07 are
        /// checked in row 0, then rc[0] = 0x80 | 0x01 = 0x81; unchecked boxes leave their bits at
        /// zero.
        /// </summary>
        private byte[] BLC_AREA()
        {
            byte[] rc = new byte[6];
            const byte column = 8;
            const byte line = 6;
            string chekname = "";
            for (int j = 0; j < line; j++)
            {
                for (int k = 0; k < column; k++)
                {
                    chekname = "BLC_" + j + k;
                    foreach (Control c in BLC_area.Controls)
                    {
                        if (c.Name == chekname)
                        {
                            if (((CheckBox)c).Checked)
                            {
                                rc[j] |= (byte)(0x80 >> k);
                                break;
                            }
                            else
                            {
                                break;
                            }
                        }
                    }
                }
            }
            return rc;
        }
        /// <summary>
        /// Every handler below is gated by is_online, so values set while read_all loads the
        /// controls off line send nothing. Both the newly checked and the unchecked radio button
        /// raise CheckedChanged, so one switch runs this twice, and each run sends the current
        /// selection.
        /// </summary>
        private void ALC_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (is_online())
            {
                if (ALC_radioButton.Checked)
                {
                    ALC_shutter.Enabled = true;
                    ALC_level.Enabled = true;
                }
                else
                {
                    ALC_shutter.Enabled = false;
                    ALC_level.Enabled = false;
                }
                byte[] buffer = new byte[19];
                if (!send_ALC_ELC(ref buffer)) comm_error(buffer, true);
            }
        }

        /// <summary>
        /// OFF disables both level sliders, ON enables only the ON MAX slider, and MAN enables only
        /// the manual slider, matching read_SUMMARY_4.
        /// </summary>
        private void AGC_off_CheckedChanged(object sender, EventArgs e)
        {
            if (is_online())
            {
                if (AGC_off.Checked)
                {
                    AGC_on_level.Enabled = false;
                    AGC_manual_level.Enabled = false;
                }
                else
                {
                    if (AGC_on.Checked)
                    {
                        AGC_on_level.Enabled = true;
                        AGC_manual_level.Enabled = false;
                    }
                    else
                    {
                        AGC_on_level.Enabled = false;
                        AGC_manual_level.Enabled = true;
                    }
                }
                byte[] buffer = new byte[19];
                if (!send_AGC_onoff(ref buffer)) comm_error(buffer, true);
            }
        }

        private void ALC_shutter_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (is_online())
            {
                byte[] buffer = new byte[19];
                if (!send_ALC_shutter(ref buffer)) comm_error(buffer, true);
            }
        }

        /// <summary>
        /// Wired to ValueChanged, so it runs once for each step while the slider is dragged, and
        /// each step is a separate exchange.
        /// </summary>
        private void ALC_level_Scroll(object sender, EventArgs e)
        {
            if (is_online())
            {
                byte[] buffer = new byte[19];
                if (!send_ALC_level(ref buffer)) comm_error(buffer, true);
            }
        }

        private void AGC_on_level_Scroll(object sender, EventArgs e)
        {
            if (is_online())
            {
                byte[] buffer = new byte[19];
                if (!send_AGC_on_level(ref buffer)) comm_error(buffer, true);
            }
        }

        private void AGC_manual_level_Scroll(object sender, EventArgs e)
        {
            if (is_online())
            {
                byte[] buffer = new byte[19];
                if (!send_AGC_manual_level(ref buffer)) comm_error(buffer, true);
            }
        }

        private void SENSE_multiplier_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (is_online())
            {
                byte[] buffer = new byte[19];
                if (!send_SENSE_multiplier(ref buffer)) comm_error(buffer, true);
            }
        }

        private void HIGH_LIGHT_level_Scroll(object sender, EventArgs e)
        {
            if (is_online())
            {
                byte[] buffer = new byte[19];
                if (!send_HIGH_LIGHT_level(ref buffer)) comm_error(buffer, true);
            }
        }

        private void GAMMA_045_CheckedChanged(object sender, EventArgs e)
        {
            if (is_online())
            {
                byte[] buffer = new byte[19];
                if (!send_GAMMA(ref buffer)) comm_error(buffer, true);
            }
        }

        private void W_B_ATW_CheckedChanged(object sender, EventArgs e)
        {
            if (is_online())
            {
                // The manual panel is enabled only for MAN, and the AWC set button only for AWC.
                W_B_manual_sel.Enabled = W_B_manual.Checked;
                AWCope.Enabled = W_B_AWC.Checked;
                byte[] buffer = new byte[19];
                if (!send_W_B_sel(ref buffer)) comm_error(buffer, true);
            }
        }

        private void AWCope_Click(object sender, EventArgs e)
        {
            if (is_online())
            {
                byte[] buffer = new byte[19];
                if (!send_AWC_ope(ref buffer)) comm_error(buffer, true);
            }
        }

        private void K3200_CheckedChanged(object sender, EventArgs e)
        {
            if (is_online())
            {
                // The R and B gain sliders are enabled only while USER is selected.
                Rgain.Enabled = Kuser.Checked;
                Bgain.Enabled = Kuser.Checked;
                byte[] buffer = new byte[19];
                if (!send_colortemp_sel(ref buffer)) comm_error(buffer, true);
            }
        }

        private void Rgain_Scroll(object sender, EventArgs e)
        {
            if (is_online())
            {
                byte[] buffer = new byte[19];
                if (!send_Rgain_level(ref buffer)) comm_error(buffer, true);
            }
        }

        private void Bgain_Scroll(object sender, EventArgs e)
        {
            if (is_online())
            {
                byte[] buffer = new byte[19];
                if (!send_Bgain_level(ref buffer)) comm_error(buffer, true);
            }
        }

        private void zoom_ON_CheckedChanged(object sender, EventArgs e)
        {
            if (is_online())
            {
                // The zoom level slider is enabled only while zoom is ON.
                zoom_level.Enabled = zoom_ON.Checked;
                byte[] buffer = new byte[19];
                if (!send_zoom_ONOFF(ref buffer)) comm_error(buffer, true);
            }
        }

        private void zoom_level_Scroll(object sender, EventArgs e)
        {
            if (is_online())
            {
                byte[] buffer = new byte[19];
                if (!send_zoom_level(ref buffer)) comm_error(buffer, true);
            }
        }

        /// <summary>
        /// OFF disables the preset, area and level controls. ON enables the preset, and the area
        /// only while the preset is OFF. PEAK enables only the level slider. This is the same
        /// mapping as read_SUMMARY_4.
        /// </summary>
        private void BLC_OFF_CheckedChanged(object sender, EventArgs e)
        {
            if (is_online())
            {
                if (BLC_OFF.Checked)
                {
                    BLC_preset.Enabled = false;
                    BLC_area.Enabled = false;
                    BLC_level.Enabled = false;
                }
                else
                {
                    if (BLC_ON.Checked)
                    {
                        BLC_preset.Enabled = true;
                        BLC_area.Enabled = BLC_preset_OFF.Checked;
                        BLC_level.Enabled = false;
                    }
                    else
                    {
                        BLC_preset.Enabled = false;
                        BLC_area.Enabled = false;
                        BLC_level.Enabled = true;
                    }
                }
                byte[] buffer = new byte[19];
                if (!send_BLC_sel(ref buffer)) comm_error(buffer, true);
            }
        }

        private void BLC_preset_OFF_CheckedChanged(object sender, EventArgs e)
        {
            if (is_online())
            {
                BLC_area.Enabled = BLC_preset_OFF.Checked;
                byte[] buffer = new byte[19];
                if (!send_BLC_preset(ref buffer)) comm_error(buffer, true);
            }
        }

        /// <summary>
        /// Raised after focus leaves the area panel, and the area is sent only if the packed bits
        /// differ from Cbuf. The individual check boxes have no handlers, so clicking them sends
        /// nothing until focus leaves the panel.
        /// </summary>
        private void BLC_area_Validated(object sender, EventArgs e)
        {
            if (is_online())
            {
                byte[] ba = BLC_AREA();
                if (Cbuf.BLC_area_1 != ba[0] ||
                    Cbuf.BLC_area_2 != ba[1] ||
                    Cbuf.BLC_area_3 != ba[2] ||
                    Cbuf.BLC_area_4 != ba[3] ||
                    Cbuf.BLC_area_5 != ba[4] ||
                    Cbuf.BLC_area_6 != ba[5])
                {
                    byte[] buffer = new byte[19];
                    if (!send_BLC_area(ref buffer)) comm_error(buffer, true);
                }
            }
        }

        private void BLC_level_ValueChanged(object sender, EventArgs e)
        {
            if (is_online())
            {
                byte[] buffer = new byte[19];
                if (!send_BLC_level(ref buffer)) comm_error(buffer, true);
            }
        }

        /// <summary>
        /// Controlに値をセットする
        /// </summary>
        /// <param name="c">Control</param>
        /// <param name="v">value</param>
        private void set_value(Control c, decimal v)
        {
            // Matches the exact runtime type, so subclasses do not match, then clamps the value to
            // the control's range; for example, v=12 on a track bar with Maximum 8 gives 8. Any
            // other control type throws.
            Type t = c.GetType();
            if (t.Equals(typeof(NumericUpDown)))
            {
                NumericUpDown c1 = (NumericUpDown)c;
                if (v < c1.Minimum)
                {
                    c1.Value = c1.Minimum;
                }
                else
                {
                    if (c1.Maximum < v)
                    {
                        c1.Value = c1.Maximum;
                    }
                    else
                    {
                        c1.Value = v;
                    }
                }
                return;
            }
            if (t.Equals(typeof(TrackBar)))
            {
                TrackBar c1 = (TrackBar)c;
                if (v < c1.Minimum)
                {
                    c1.Value = c1.Minimum;
                }
                else
                {
                    if (c1.Maximum < v)
                    {
                        c1.Value = c1.Maximum;
                    }
                    else
                    {
                        c1.Value = (int)v;
                    }
                }
                return;
            }
            if (t.Equals(typeof(ProgressBar)))
            {
                ProgressBar c1 = (ProgressBar)c;
                if (v < c1.Minimum)
                {
                    c1.Value = c1.Minimum;
                }
                else
                {
                    if (c1.Maximum < v)
                    {
                        c1.Value = c1.Maximum;
                    }
                    else
                    {
                        c1.Value = (int)v;
                    }
                }
                return;
            }
            throw new Exception("not a suitable Control");
        }

        /// <summary>
        /// On Enter, checks the radio button the key was pressed on, found by name among its
        /// parent's controls. If no name matches, the last RadioButton found is checked instead.
        /// Either way CheckedChanged fires as it would for a click.
        /// </summary>
        private void radiobutton_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return) return;
            RadioButton rb = (RadioButton)sender;
            Control groupbox = rb.Parent;
            RadioButton NEW = null;
            foreach (Control c in groupbox.Controls)
            {
                if (typeof(RadioButton).Equals(c.GetType()))
                {
                    NEW = (RadioButton)c;
                    if (rb.Name == NEW.Name)
                    {
                        NEW.Checked = true;
                        return;
                    }
                }
            }
            if (NEW != null) NEW.Checked = true;
        }

        /// <summary>
        /// A double-click on the logo opens a fixed web address with the system's default handler
        /// for it.
        /// </summary>
        private void pictureBox1_DoubleClick(object sender, System.EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.vendor.example/");
        }
    }
}
