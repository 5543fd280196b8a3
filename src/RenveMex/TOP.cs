/*
 * Finds serial-attached cameras and opens a settings form for the one the user picks. On load,
 * get_port tries COM1 to COM255 at 9600 baud: it sends ENQ, waits for ACK, then lets each of the
 * two camera forms test the port, keeping a "COMn:S85" or "COMn:63V5" combo box entry for a form
 * that passes. The child forms are built with this form as argument, and the port, the receive
 * state and the polling methods are exposed to them. ReceiveText fills answer and response on the
 * port's event thread while recieve_anser and recieve_response poll those fields on the UI thread,
 * so a caller resets answer and comflag before it writes and polls afterwards.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;

namespace RenveMex
{
    /// <summary>
    /// MTV tool 親フォーム
    /// </summary>
    public class TOP : Form
    {
        const bool write_cmd = true;
        const bool read_cmd = false;

        /// <summary>
        /// serialport() disposes and replaces this object, so a reference taken earlier can point
        /// at a disposed port.
        /// </summary>
        public SerialPort COMport = null; // シリアルポートオブジェクト
        public static readonly byte ENQ = 0x05;
        public static readonly byte ACK = 0x06;
        public static readonly byte NAK = 0x15;
        /// <summary>
        /// Holds one received frame: 19 bytes is the length of a frame whose first byte is 2, and
        /// other frames use the first 7.
        /// </summary>
        public byte[] response = new byte[19];
        /// <summary>
        /// Next write index into response; 0 means no frame start byte has been taken yet.
        /// </summary>
        public int response_pointer = 0;
        /// <summary>
        /// idle, then answer while an ACK or NAK is awaited, then response while a frame is being
        /// collected after an ACK.
        /// </summary>
        public enum ComFlag
        {
            idle, answer, response
        };
        public ComFlag comflag = ComFlag.idle;
        /// <summary>
        /// 0 means no reply yet; ReceiveText stores ACK or NAK here.
        /// </summary>
        public byte answer = 0;
        /// <summary>
        /// Original combo box back color, captured on load and put back on a right-click rescan.
        /// </summary>
        public Color CBC;
        public Color NOWworking = Color.DarkOrange;
        public string TITLE_text;

        M53S85.form m53S85;
        M63V5.form m63V5;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button END_button;
        private System.Windows.Forms.Panel conrol_buttons;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label checking;
        public System.Windows.Forms.ComboBox COMsel;
        private System.Windows.Forms.Button CONNECT_button;
        private System.Windows.Forms.Label Choice;

        /// <summary>
        /// フォームの初期化
        /// </summary>
        public TOP()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            CBC = COMsel.BackColor;
            // The form is shown before the scan because get_port runs on the UI thread and can
            // take long: each port that opens but stays silent costs four waits of about half a
            // second.
            Show();
            get_port(); // COMポートを整理
        }

        /// <summary>
        /// COMポート一覧を作成
        /// </summary>
        public void get_port()
        {
            // A fresh port object with the fixed settings; the loop only changes its PortName.
            serialport();
            COMsel.Items.Clear();
            progressBar.Value = 0; // ステイタスバー初期化
            progressBar.Visible = true;
            checking.Visible = true;
            Choice.Visible = false;

            // i runs 1 to 255, matching the progress bar's Maximum of 255 set in
            // InitializeComponent.
            for (int i = 1; i < 256; i++)
            {     // 各COMポートに対し....
                string portname = "COM" + i.ToString();
                COMport.PortName = portname;  // このポートを検索  
                progressBar.Value = i;
                try
                {
                    COMport.Open();
                    // With the post-decrement test, n = 3 gives up to four ENQ sends (n checked as
                    // 3, 2, 1, then 0 stops), and the loop leaves early on ACK.
                    int n = 3;
                    byte ans = 0;
                    do
                    {
                        // Cleared before each write so the answer the receive handler records
                        // belongs to this ENQ.
                        answer = 0;
                        comflag = ComFlag.answer;
                        COMport.Write(new byte[] { ENQ }, 0, 1);
                        ans = recieve_anser();
                        if (ans == ACK)
                        {
                            break;
                        }
                    } while (n-- > 0);
                    if (ans == ACK)
                    {
                        string entry = "";
                        if (entry == "")
                        {   // まだ登録されていないなら
                            entry = portname + ":S85";
                            COMsel.Items.Add(entry);              // 受信成功したので、リストに入れる
                            // When the index changes, COMsel_SelectedIndexChanged runs and closes
                            // COMport before the probe form is opened.
                            COMsel.SelectedIndex = COMsel.Items.Count - 1;
                            m53S85 = new M53S85.form(this);
                            m53S85.open();
                            // A failed test removes the entry and empties entry, so the next probe
                            // runs; a port that passes the S85 test is not tried as 63V5, so each
                            // port gets at most one entry.
                            if (m53S85.test_CAM() == false)
                            {
                                COMsel.Items.Remove(entry);
                                entry = "";
                            }
                            m53S85.Close();
                            m53S85.Dispose();
                            m53S85 = null;
                        }
                        if (entry == "")
                        {   // まだ登録されていないなら
                            // A 250 ms pause separates the S85 probe from the 63V5 probe.
                            System.Threading.Thread.Sleep(250);
                            entry = portname + ":63V5";
                            COMsel.Items.Add(entry);              // 受信成功したので、リストに入れる
                            COMsel.SelectedIndex = COMsel.Items.Count - 1;
                            m63V5 = new M63V5.form(this);
                            m63V5.open();
                            if (m63V5.test_CAM() == false)
                            {
                                COMsel.Items.Remove(entry);
                                entry = "";
                            }
                            m63V5.Close();
                            m63V5.Dispose();
                            m63V5 = null;
                        }
                        // Disposes the probed port object and builds a new one, which the next
                        // iteration names after the next port number.
                        serialport();
                    }
                }
                catch { }
                finally
                {   // ポートを閉じる
                    // With the empty catch above, any exception from Open, Write or a probe moves
                    // the scan on to the next port number after this close.
                    if (COMport.IsOpen) COMport.Close();
                }
            }
            progressBar.Visible = false;
            checking.Visible = false;

            // After the scan the first found entry is selected, which again raises the
            // selection-changed handler.
            if (COMsel.Items.Count > 0)
            {// 有効等がポートがあれば、
                COMsel.SelectedIndex = 0; // 最初のポートを指定
                Choice.Visible = true;
            }
            else
            {// 無かったので....
                MessageBox.Show("No effective MTV camera was detected!", this.Text);
            }
        }

        /// <summary>
        /// シリアルポートの設定
        /// </summary>
        private void serialport()
        {
            if (COMport != null)
            {
                COMport.Dispose();
            }
            COMport = new SerialPort();

            COMport.DtrEnable = false;
            COMport.RtsEnable = false;
            COMport.Parity = Parity.None;
            COMport.DataBits = 8;
            COMport.StopBits = StopBits.One;
            COMport.Handshake = Handshake.None;
            COMport.DiscardNull = false;
            COMport.WriteTimeout = 500;
            COMport.ReadTimeout = 500;
            COMport.BaudRate = 9600;
            //受信イベント追加
            COMport.DataReceived +=
                new SerialDataReceivedEventHandler(ReceiveText);
            COMport.ErrorReceived +=
                new SerialErrorReceivedEventHandler(CatchError);
        }

        /// <summary>
        /// シリアルポートのデータ受信イベント捕捉
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void ReceiveText(object sender, SerialDataReceivedEventArgs e)
        {
            //受信したテキストを取得
            int len = COMport.BytesToRead;
            // Takes every byte available at this moment; a frame can arrive split over several
            // events, which the pointer state below carries across.
            Byte[] receivedData = new Byte[len];
            COMport.Read(receivedData, 0, len); //センサ内部文字列バッファ内に格納

            int i=0;
            // In the answer state, bytes are skipped up to the first ACK or NAK; only ACK moves on
            // to frame collection, and i is left just past it so the same chunk can continue into
            // the frame. Example: a chunk 06 02 ... sets answer to ACK, and the 02 at index 1 is
            // then taken as the frame start.
            if (comflag == ComFlag.answer && answer == 0)
            {
                /// ちゃんと受信で来てるか
                for (; i < len; i++)
                {
                    if (receivedData[i] == ACK || receivedData[i] == NAK)
                    {
                        answer = receivedData[i];
                        if (receivedData[i] == ACK) //成功なら
                        {
                            comflag = ComFlag.response;
                            response_pointer = 0;
                        }
                        i++;
                        break;
                    }
                }
            }
            if (comflag == ComFlag.response)
            {
                // While no start byte is held, bytes are dropped until one passes is_STX.
                if (response_pointer == 0)
                {
                    //STXまで
                    for (; i < len; i++)
                    {
                        if (is_STX(receivedData[i]))
                        {
                            response[response_pointer++] = receivedData[i];
                            i++;
                            break;
                        }
                    }
                }
                // The copy runs until the frame is complete: 19 bytes for a frame that starts
                // with 2, 7 bytes for any other.
                if (0 < response_pointer && response_pointer < (response[0] == 2 ? 19 : 7))
                {
                    // Copying resumes at i; once the frame length is reached the rest of the chunk
                    // is dropped, and later chunks are ignored until response_pointer is set back
                    // to 0 after a new ACK.
                    for (; i < len; i++)
                    {
                        response[response_pointer++] = receivedData[i];
                        if (response[0] == 2)
                        {
                            if (response_pointer >= 19)
                            {
                                return;
                            }
                        }
                        else
                        {
                            if (response_pointer >= 7)
                            {
                                return;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Accepts 2, a high nibble of 0x80 or 0xC0 with a low nibble of 0, 1 or 5, or a high
        /// nibble of 0xA0 or 0xE0 with a low nibble of 0 to 8. Examples: 0x85 passes, 0x82 fails,
        /// 0xE8 passes, 0xE9 fails.
        /// </summary>
        private bool is_STX(byte b)
        {
            if (b == 2) return true;

            bool flag = false;

            byte HEAD = (byte)(b & 0xf0);
            byte LEN = (byte)(b & 0x0f);

            switch (HEAD)
            {
                case 0x80:
                case 0xc0:
                    if (LEN <= 1 || LEN == 5)
                    {
                        flag = true;
                    }
                    break;
                case 0xa0:
                case 0xe0:
                    if (LEN<=8)
                    {
                        flag = true;
                    }
                    break;
                default:
                    break;
            }

            return flag;
        }
        private void CatchError(object sender, SerialErrorReceivedEventArgs e)
        {
            // Drops unread input; response and response_pointer keep whatever was already
            // collected.
            COMport.DiscardInBuffer();
        }

        /// <summary>
        /// レスポンス受信
        /// </summary>
        /// <returns></returns>
        internal byte recieve_anser()
        {
            // Polls up to 10 times at 50 ms, about half a second, pumping messages so that UI
            // events keep being handled; returns 0 when no ACK or NAK came in time. The caller
            // resets answer and comflag before it writes, so an answer that comes before this
            // wait is kept.
            int counter = 10;
            do
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(50);
            }
            while ((answer == 0) && (--counter > 0));
            return answer;
        }

        /// <summary>
        /// レスポンスデータ
        /// </summary>
        /// <returns></returns>
        internal byte[] recieve_response()
        {
            // Twenty polls of 50 ms, about one second; the wait ends early once at least 7 bytes
            // are held. The shared response array itself is returned, complete or not, so later
            // receive events keep writing into it.
            int counter = 20;
            // Starts a new collection only when not already collecting; in the response state the
            // pointer and any partial frame are kept.
            if (comflag != ComFlag.response)
            {
                response_pointer = 0;
                comflag = ComFlag.response;
            }

            do
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(50);
            }
            while (response_pointer < 7 && (--counter > 0));

            return response;
        }

        private bool open()
        {
            if (COMport.IsOpen) COMport.Close();
            string str = COMsel.SelectedItem.ToString();
            // The entry's text before ':' is the port name, for example "COM4:63V5" gives "COM4".
            string[] s_ary = str.Split(':');
            try
            {
                COMport.PortName = s_ary[0];
                COMport.Open();
            }
            catch
            {
                // Any exception from naming or opening the port gives false.
                return false;
            }
            return true;
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (COMport.IsOpen) COMport.Close();

        }

        private void TOP_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Covers a child form left over from CONNECT; get_port disposes its own probe forms
            // and sets the fields back to null.
            if (m53S85 != null) m53S85.Dispose();
            if (m63V5 != null) m63V5.Dispose();

        }

        /// <summary>
        /// CONNECTボタンを押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CONNECT_button_MouseUp(object sender, MouseEventArgs e)
        {
            // The controls stay disabled during the blocking work so no second click or selection
            // change starts while a form opens.
            CONNECT_button.Enabled = false;
            END_button.Enabled = false;
            COMsel.Enabled = false;

            off_line();
            CONNECT_button.BackColor = NOWworking;
            // Both branches work with a new port object.
            serialport();
            // A right-button release rescans the ports instead of connecting.
            if ((e.Button & MouseButtons.Right) != 0)
            {   // 右ボタンが押された場合
                if (COMport.IsOpen) COMport.Close();
                COMsel.BackColor = CBC;
                get_port();
            }
            else
            {   // 左ボタンが押された場合
                // With nothing selected, a scan is run first; if it still finds nothing, the
                // buttons are re-enabled and the handler ends.
                if (COMsel.SelectedIndex < 0)
                {
                    get_port();
                    if (COMsel.SelectedIndex < 0)
                    {
                        off_line();
                        CONNECT_button.Enabled = true;
                        END_button.Enabled = true;
                        return;
                    }
                }

                string str = COMsel.SelectedItem.ToString();
                string[] s_ary = str.Split(':');
                // The text after ':' is the camera type suffix that get_port wrote.
                switch (s_ary[1])
                {
                    case "63V5":
                        m63V5 = new M63V5.form(this);
                        // The child is placed at this form's location on the display this form is
                        // on, using the child's own client size.
                        MoveToScreen(m63V5,get_screen(this), this.Location, m63V5.ClientSize);
                        m63V5.Owner = this;
                        m63V5.Show();
                        // This form is hidden and owns the child form.
                        this.Hide();
                        m63V5.open();
                        break;
                    case "S85":
                        m53S85 = new M53S85.form(this);
                        m53S85.open();
                        MoveToScreen(m53S85, get_screen(this), this.Location, m53S85.ClientSize);
                        m53S85.Owner = this;
                        m53S85.Show();
                        this.Hide();
                        break;
                    default:
                        break;
                }
            }
            // Restores the button color and enables the controls again after the child form has
            // been shown.
            CONNECT_button.BackColor = System.Drawing.SystemColors.Control;
            CONNECT_button.Enabled = true;
            END_button.Enabled = true;
            COMsel.Enabled = true;
        }

        /// <summary>
        /// フォームの表示ディスプレイ調整
        /// </summary>
        /// <param name="form"></param>
        /// <param name="screenNo"></param>
        /// <param name="P"></param>
        /// <param name="S"></param>
        internal void MoveToScreen(Form form, int screenNo, Point P, Size S)
        {
            form.StartPosition = FormStartPosition.Manual;
            form.Location = P;
            // A Size of 0 x 0 keeps the form's current client size.
            if (S.Equals(new Size(0, 0)) == false)
            {
                form.ClientSize = S;
            }
            Screen[] displays = Screen.AllScreens;
            Screen display;
            //指定したスクリーンが存在するかどうか
            //存在しない場合はプライマリーディスプレイを基点にする
            try
            {
                // An index past the last display throws, and the catch falls back to the first
                // display.
                display = displays[screenNo];
            }
            catch
            {
                display = displays[0];
            }
            Screen screen = Screen.FromControl(form);
            //スクリーンの基点を差し引いて、基点を0,0にする
            Point point;
            // The offset is measured from the display the form now lies on, and negative parts are
            // clamped to 0. Example: a form at (1930, 50) on a display starting at X = 1920 gives
            // (10, 50), which is then added to the target display's working area origin.
            point = new Point(form.Bounds.X - screen.Bounds.X, form.Bounds.Y - screen.Bounds.Y);
            point.X = (point.X < 0) ? 0 : point.X;
            point.Y = (point.Y < 0) ? 0 : point.Y;
            //フォームの位置を調整して新しい位置にセットする
            form.SetBounds(display.WorkingArea.X + point.X, display.WorkingArea.Y + point.Y, 0, 0, BoundsSpecified.Location);
        }
        /// <summary>
        /// フォームが表示されているディスプレイの何番目かを得る
        /// </summary>
        /// <returns></returns>
        internal int get_screen(Form F)
        {
            int no = 0;
            Screen screen0 = Screen.FromControl(F);
            Screen[] displays = Screen.AllScreens;
            string str = screen0.DeviceName;
            // Only the first 12 characters of the device name are compared (all of a shorter name,
            // such as Mono's "Display 0"). If no screen matches, the count of screens is
            // returned, which MoveToScreen treats as out of range.
            str = str.Substring(0, Math.Min(12, str.Length));
            for (no = 0; no < displays.Length; no++)
            {
                if (displays[no].DeviceName.StartsWith(str)) break;
            }
            return no;
        }

        /// <summary>
        /// Menu Exit Button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void END_button_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// コンボボックスの選択が変更されたならシリアルポートは閉じる
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void COMsel_SelectedIndexChanged(object sender, EventArgs e)
        {
            COMport.Close();
            // A new selection closes the port, so CONNECT must be pressed again to open the chosen
            // camera.
            off_line();
        }

        /// <summary>
        /// シリアルポートOFFLINE表示
        /// </summary>
        private void off_line()
        {

            label1.ForeColor = Color.Black;
            label1.Text = "COM PORT";
            CONNECT_button.BackColor = System.Drawing.SystemColors.Control;

        }
        /// <summary>
        /// シリアルポート使用中表示
        /// </summary>
        private void on_line()
        {
            label1.ForeColor = NOWworking;
            label1.Text = "ON LINE";
            CONNECT_button.BackColor = NOWworking;

        }
        /// <summary>
        /// シリアルポートエラー表示
        /// </summary>
        private void on_error()
        {
            label1.ForeColor = Color.Red;
            label1.Text = "FAILURE";
            CONNECT_button.BackColor = System.Drawing.SystemColors.Control;
        }

        private void pictureBox1_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking the logo hands a web address to Process.Start, which opens it with
            // the system's default handler.
            System.Diagnostics.Process.Start("http://www.vendor.example/");
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the port and child forms are handled
            // by the close handlers above.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout; the progress bar's Maximum of 255 matches the scan's top port number,
        /// and CONNECT reacts to MouseUp so the button used can be read.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TOP));
            this.COMsel = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.END_button = new System.Windows.Forms.Button();
            this.conrol_buttons = new System.Windows.Forms.Panel();
            this.CONNECT_button = new System.Windows.Forms.Button();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label33 = new System.Windows.Forms.Label();
            this.checking = new System.Windows.Forms.Label();
            this.Choice = new System.Windows.Forms.Label();
            this.conrol_buttons.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // COMsel
            // 
            this.COMsel.BackColor = System.Drawing.SystemColors.Window;
            this.COMsel.FormattingEnabled = true;
            this.COMsel.Location = new System.Drawing.Point(8, 13);
            this.COMsel.Name = "COMsel";
            this.COMsel.Size = new System.Drawing.Size(109, 20);
            this.COMsel.TabIndex = 1;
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
            // END_button
            // 
            this.END_button.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.END_button.Location = new System.Drawing.Point(343, 10);
            this.END_button.Name = "END_button";
            this.END_button.Size = new System.Drawing.Size(75, 24);
            this.END_button.TabIndex = 4;
            this.END_button.Text = "EXIT";
            this.END_button.UseVisualStyleBackColor = true;
            this.END_button.Click += new System.EventHandler(this.END_button_Click);
            // 
            // conrol_buttons
            // 
            this.conrol_buttons.BackColor = System.Drawing.Color.Transparent;
            this.conrol_buttons.Controls.Add(this.CONNECT_button);
            this.conrol_buttons.Controls.Add(this.COMsel);
            this.conrol_buttons.Controls.Add(this.END_button);
            this.conrol_buttons.Location = new System.Drawing.Point(9, 274);
            this.conrol_buttons.Name = "conrol_buttons";
            this.conrol_buttons.Size = new System.Drawing.Size(428, 43);
            this.conrol_buttons.TabIndex = 0;
            // 
            // CONNECT_button
            // 
            this.CONNECT_button.BackColor = System.Drawing.SystemColors.Control;
            this.CONNECT_button.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.CONNECT_button.Location = new System.Drawing.Point(164, 10);
            this.CONNECT_button.Name = "CONNECT_button";
            this.CONNECT_button.Size = new System.Drawing.Size(75, 24);
            this.CONNECT_button.TabIndex = 69;
            this.CONNECT_button.Text = "CONNECT";
            this.CONNECT_button.UseVisualStyleBackColor = false;
            this.CONNECT_button.MouseUp += new System.Windows.Forms.MouseEventHandler(this.CONNECT_button_MouseUp);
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
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.label33);
            this.panel1.Location = new System.Drawing.Point(320, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(112, 21);
            this.panel1.TabIndex = 135;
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
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.BackColor = System.Drawing.Color.Transparent;
            this.label33.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label33.Location = new System.Drawing.Point(0, 3);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(78, 12);
            this.label33.TabIndex = 73;
            this.label33.Text = "powered by ";
            // 
            // checking
            // 
            this.checking.AutoSize = true;
            this.checking.BackColor = System.Drawing.Color.Transparent;
            this.checking.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checking.ForeColor = System.Drawing.Color.DarkOrange;
            this.checking.Location = new System.Drawing.Point(100, 132);
            this.checking.Name = "checking";
            this.checking.Size = new System.Drawing.Size(250, 19);
            this.checking.TabIndex = 136;
            this.checking.Text = "Now checking MTVcamera!";
            this.checking.Visible = false;
            // 
            // Choice
            // 
            this.Choice.AutoSize = true;
            this.Choice.BackColor = System.Drawing.Color.Transparent;
            this.Choice.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Choice.ForeColor = System.Drawing.Color.DarkOrange;
            this.Choice.Location = new System.Drawing.Point(68, 132);
            this.Choice.Name = "Choice";
            this.Choice.Size = new System.Drawing.Size(311, 19);
            this.Choice.TabIndex = 137;
            this.Choice.Text = "Choice and Connect MTVcamera.";
            this.Choice.Visible = false;
            // 
            // TOP
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(445, 327);
            this.Controls.Add(this.Choice);
            this.Controls.Add(this.checking);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.conrol_buttons);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TOP";
            this.Text = "MTV Setting tool ";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.TOP_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.conrol_buttons.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
