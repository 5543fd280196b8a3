/*
 * Keeps a rolling sum of the most recent frames handed to load_Image, each shifted onto a common
 * reference point, and shows the contrast-stretched result as the window's background. load_Image
 * runs on the UI thread. It copies a frame into Frames and starts a worker thread running stack(),
 * but only when no earlier pass is still alive. stack() subtracts the oldest frames from the
 * double buffer until the list fits Stack_Height, adds the newest with composite(), then rebuilds
 * the shared bitmap in make_Bitmap, which also raises histgram. Frames is locked by both threads,
 * and SBlock with the SBusing flag guards the static stack bitmap against save_image and
 * stackImage.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Media;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace MTVtool
{
    public class StackMonitor : Form
    {
        /// <summary>
        /// Histogram snapshot built in make_Bitmap: Hist counts pixels by the sum of their three
        /// channel values, height is the largest bin count, and min/max are the stretch bounds
        /// chosen from Low_Limit and High_Limit.
        /// </summary>
        public struct Hist_data//画面へ返すデータ
        {
            public int[] Hist;//各濃度をintで返す
            public int width;//ヒストグラムの横幅
            public int height;//ヒストグラムの高さの最大値
            public int min;//再定義された横幅下限（3の倍数であること）
            public int max;//再定義された横幅上限（3の倍数であること）

            public Hist_data(int[] Hist, int width, int height, int min, int max)
            {
                this.Hist = Hist;
                this.width = width;
                this.height = height;
                this.min = min;
                this.max = max;
            }
        }
        public delegate void Histgram(Hist_data data);//ヒストグラム計算結果をデリゲートで返す
        public delegate void Realtime_Stack(bool on);//リアルタイム合成のオンオフをデリゲートで返す
        /// <summary>
        /// Raised from make_Bitmap after each rebuild of the stack bitmap, but only while the
        /// parent form is visible.
        /// </summary>
        public event Histgram histgram;
        /// <summary>
        /// Raised with true from Load and with false from FormClosed.
        /// </summary>
        public event Realtime_Stack realtime_stack;//リアルタイム合成のオンオフのイベント

        private Form pForm;//親ウィンドウのハンドル
        /// <summary>
        /// Static, so it is shared by every StackMonitor instance; make_Bitmap replaces it on each
        /// stack() pass and FormClosed disposes it.
        /// </summary>
        private static Bitmap SB;//スタック画像
        /// <summary>
        /// Per-pixel channel sums in bitmap byte order (blue, green, red), rows packed with no
        /// stride padding; its length is width×height×3, or ×12 when allocated for double size, and
        /// composite, make_Bitmap and stack_buffer_size tell the two modes apart by that length
        /// rather than by doublesize.
        /// </summary>
        private double[] stackmat;//スタック画像のバッファ
        /// <summary>
        /// Copies of the frames now in the sum plus the one just queued by load_Image; stack() adds
        /// the last entry and later subtracts entries from the front once the list exceeds
        /// Stack_Height, so each bitmap must stay alive until then.
        /// </summary>
        private List<Frame> Frames = new List<Frame>();
        private int StackHeight = 10;//合成する画像の数
        /// <summary>
        /// Counts frames currently summed into stackmat; it is one behind Frames.Count while a
        /// newly queued frame waits, which is why mean_point divides by it rather than by the list
        /// count.
        /// </summary>
        private int no_of_stacks;//合成された画像の数（合成された画像はスタック画像に含まれるので、貯まっているとは限らない）
        private int Sequence;//最後に合成した画像のコレクションをロードした時の順番
        private Thread Composite;//合成スレッド
        private double aspect;//クライアントサイズの縦横比
        private bool moving;//ウィンドウを移動中か
        /// <summary>
        /// Static like SB; stack() sets it around the rebuild, save_image waits on it and
        /// stackImage returns null while it is set.
        /// </summary>
        private static bool SBusing;//スタック画像アクセス中か
        /// <summary>
        /// Held while stack() rebuilds SB and while save_image writes it out, so a pass that
        /// starts after save_image's SBusing check waits for the file.
        /// </summary>
        private static object SBlock = new object();//スタック画像のロック
        private PointF stackpoint = new PointF(0, 0);//合成した画像の中心座標の総和
        private bool sharpFlitter;//シャープネスをかけるかどうか
        private double sharpFactor;//シャープネスの強さ
        /// <summary>
        /// Updated only after a successful save, so the dialog reopens on the last used format; the
        /// index is one-based, so 2 selects the JPG entry.
        /// </summary>
        private int FilterIndex = 2;//保存ダイアログのフィルターのインデックス
        /// <summary>
        /// Passed as the JPEG Quality encoder parameter, where a higher number keeps more detail.
        /// </summary>
        private int compression = 50;//保存した画像の圧縮率
        private double highLimit;//明るさをリミットする上限（pixcel数の割合）
        private double lowlimit;//明るさをリミットする下限（pixcel数の割合）
        private bool brightcenter;//最も明るい点を合成の基準点にするかどうか
        private bool doublesize;//画像サイズを2倍にして画像を合成するかどうか
        private bool shuttersound = true;//合成する画像を取得したときシャッター音
        private System.Media.SoundPlayer player;

        private System.ComponentModel.IContainer components;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem sizeToolStripMenuItem;
        private ToolStripMenuItem saveimageToolStripMenuItem;
        private ToolStripMenuItem defaultToolStripMenuItem;
        private ToolStripMenuItem actualToolStripMenuItem;
        private ToolStripMenuItem maxToolStripMenuItem;
        private SaveFileDialog savefiledia;
        private ToolStripMenuItem closeToolStripMenuItem;
        private System.Windows.Forms.Timer timer1;
        private ToolTip toolTip1;

        /// <summary>
        /// 円形分光スタックモニターのインスタンスを作る
        /// 
        /// </summary>
        /// <param name="form"></param>
        public StackMonitor(Form form)
        {
            // The parent form is used to place this window under it and to decide whether histgram
            // is raised.
            InitializeComponent();
            pForm = form;
        }

        /// <summary>
        /// 右クリックしたときコンテキストメニューを表示させる
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void StackMonitor_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                contextMenuStrip1.Show(MousePosition);
            }
        }

        /// <summary>
        /// フォームをロードするときウィンドウ設定を行う
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void StackMonitor_Load(object sender, EventArgs e)
        {
            // Listeners learn the monitor is open; stackmat and Frames are reset so the first
            // load_Image allocates a fresh buffer sized for the incoming frame.
            if (realtime_stack != null) realtime_stack(true);
            stackmat = null;
            clear_Frames();
            // Placed directly below the parent window with left edges aligned.
            this.Location = new Point(pForm.Left, pForm.Top + pForm.Height);
            this.ClientSize = new Size(320, 240);
            this.SetStyle(ControlStyles.DoubleBuffer, true);//描画時のちらつきを抑える
            this.SetStyle(ControlStyles.UserPaint, true);//Cの弾はクライアントエリアを自分で描画する
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);//背景を無視して描画する
            // The WAV is opened by a relative path, so it is looked up relative to the process's
            // current directory; shutter_sound swallows playback errors.
            player = new System.Media.SoundPlayer("shutter.wav");
        }

        /// <summary>
        /// フォームが閉じられたときのイベントハンドラ
        /// スレッドを止めて、ヒープメモリを解放する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void StackMonitor_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (realtime_stack != null) realtime_stack(false);
            // Stops any running stack() pass first, since that thread writes into stackmat and SB.
            if (Composite != null && Composite.IsAlive) Composite.Abort();
            // SB is static, so this also removes the image any other instance would read.
            if (SB != null) SB.Dispose();
            SB = null;
            stackmat = null;
            clear_Frames();
        }

        /// <summary>
        /// 規定のウィンドウサイズに戻す
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void defaultToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // With no background image the aspect is 1, giving a 240×240 client area; a 640×480
            // image gives aspect 1.333 and a 320×240 client area.
            Size size = get_size(out aspect);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.WindowState = FormWindowState.Normal;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size((int)(aspect * 240), 240);
            this.defaultToolStripMenuItem.Checked = true;
            this.actualToolStripMenuItem.Checked = false;
            this.maxToolStripMenuItem.Checked = false;
        }

        /// <summary>
        /// 原寸大にする
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void actualToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.WindowState = FormWindowState.Normal;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            // Client area equals the background image's pixel size, or 320×240 when there is no
            // image.
            Size size = get_size(out aspect);
            this.ClientSize = size;
            this.defaultToolStripMenuItem.Checked = false;
            this.actualToolStripMenuItem.Checked = true;
            this.maxToolStripMenuItem.Checked = false;
        }

        /// <summary>
        /// 最大化する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void maxToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.FormBorderStyle = FormBorderStyle.None;
            this.WindowState = FormWindowState.Maximized;
            // Zoom keeps the image's proportions inside the maximized window, whereas the other
            // two sizes stretch it to the client area.
            this.BackgroundImageLayout = ImageLayout.Zoom;
            this.defaultToolStripMenuItem.Checked = false;
            this.actualToolStripMenuItem.Checked = false;
            this.maxToolStripMenuItem.Checked = true;
        }

        /// <summary>
        /// ウインドウを下に隠す
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void minToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Visible = false;
        }

        /// <summary>
        /// 画像を保存するDialogを呼び出す（表示はしない）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void saveimageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (SB == null) return;
            // The filter order fixes FilterIndex: 1 PNG, 2 JPG, 3 TIFF, 4 BMP, 5 FITS, 6 all
            // files; save_image picks the format from the extension of the chosen name, not from
            // this index.
            string sFilter = "PNG|*.png|JPG|*.jpg|TIFF|*.tif|BMP|*.bmp|FITS|*.fts|All files|*.*";
            savefiledia.Filter = sFilter;
            savefiledia.FilterIndex = FilterIndex;
            savefiledia.RestoreDirectory = true;
            savefiledia.Title = "出力先を指定して下さい。";
            // Default name is the current time from two-digit year down to seconds, so saves made
            // in different seconds get different names.
            savefiledia.FileName = DateTime.Now.ToString("yyMMddHHmmss");
            if (savefiledia.ShowDialog() == DialogResult.OK)
            {
                if (save_image(savefiledia.FileName))
                {
                    FilterIndex = savefiledia.FilterIndex;
                }
            }
        }

        /// <summary>
        /// 画像を保存する
        /// </summary>
        /// <param name="path"></param>
        private bool save_image(String path)
        {
            System.IO.FileInfo fInfo = new System.IO.FileInfo(path);
            // Extension matching is case-insensitive; any extension other than the four listed,
            // including none, is written as a 24-bit BMP by BMP24.
            String ex = fInfo.Extension.ToLower();
            Size size;
            try
            {
                // Polls in 10 ms steps with DoEvents so the window keeps handling messages while a
                // rebuild finishes.
                while (SBusing)
                {
                    System.Threading.Thread.Sleep(10);
                    Application.DoEvents();
                }
                lock (SBlock)
                {
                    switch (ex)
                    {
                        case ".png": SB.Save(path, ImageFormat.Png); break;
                        // getEncoder looks up the JPEG codec and getEncoderParams carries the
                        // Compression setting as quality.
                        case ".jpg": SB.Save(path, this.getEncoder(ImageFormat.Jpeg), this.getEncoderParams()); break;
                        case ".tif": SB.Save(path, ImageFormat.Tiff); break;
                        // FITS is written from the raw stack buffer rather than the stretched
                        // bitmap, so it keeps the unclipped sums; the size is the buffer's own,
                        // read under the lock the worker thread trims Frames with.
                        case ".fts": lock (Frames) size = stack_buffer_size; FITS.put_FITS(path, stackmat, this.stack_buffer_channel, size.Height, size.Width); break;
                        default: BMP24.Save(path, SB); break;
                    }
                }
                // The shutter sound serves as save confirmation; it plays once, not looped, and
                // only when Shutter_Sound is on.
                this.shutter_sound(false);
                return true;
            }
            catch { MessageBox.Show("画像ファイルの作成に失敗しました。"); }
            // Any failure, including a null SB or an unmatched codec, ends here, so the caller
            // leaves FilterIndex unchanged.
            return false;
        }

        /// <summary>
        /// 画面の終了処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Runs the same teardown as FormClosed, then disposes the form directly.
            StackMonitor_FormClosed(sender, new FormClosedEventArgs(System.Windows.Forms.CloseReason.UserClosing));
            this.Dispose();
        }

        /// <summary>
        /// ダブルクリックしたら、ウィンドウを下に隠す
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void StackMonitor_DoubleClick(object sender, EventArgs e) { this.minToolStripMenuItem_Click(sender, e); }

        /// <summary>
        /// マウスホイールを前後すると、背景画像が拡大縮小する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void StackMonitor_MouseWheel(object sender, MouseEventArgs e)
        {
            if (this.BackgroundImage != null)
            {
                // This local aspect is height over width, the inverse of get_size's, so the new
                // height follows the image's own proportions rather than the current client shape.
                double aspect = (double)this.BackgroundImage.Height / this.BackgroundImage.Width;
                int width = ClientSize.Width;
                // Delta is 120 per wheel notch, so one notch forward shrinks the width by 12
                // pixels and one back grows it; e.g. 320 wide with a 640×480 image becomes
                // 308×231.
                width -= e.Delta / 10;
                if (width < 100) width = 100;
                else if (width > 2000) width = 2000;
                this.ClientSize = new Size(width, (int)(width * aspect));
            }
        }

        /// <summary>
        /// 画面にフォーカスがあるとき特別なキーを押すとそれぞれ特別なことが起きる
        /// F1:コンテキストメニュー表示
        /// Esc；閉じる
        /// Space；即時保存
        /// Ctrl+Space；名前を付けて保存
        /// PageUp；画面を大きくする
        /// PageDown；画面を小さくする
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void StackMonitor_KeyDown(object sender, KeyEventArgs e)
        {
            // F1 opens the menu at the form's top-left corner rather than at the cursor.
            if (e.KeyCode == Keys.F1) contextMenuStrip1.Show(Location);
            else if (e.KeyCode == Keys.Escape) closeToolStripMenuItem_Click(sender, new EventArgs());
            else if (e.KeyCode == Keys.Space)
            {
                // Ctrl+Space opens the dialog; plain Space saves at once into the folder of the
                // dialog's last file name, with its extension, under a fresh time-stamp name.
                if (e.Control) saveimageToolStripMenuItem_Click(sender, new EventArgs());
                else if (savefiledia.FileName != "")
                {
                    System.IO.FileInfo fInfo = new System.IO.FileInfo(savefiledia.FileName);
                    string savepath = System.IO.Path.Combine(fInfo.DirectoryName, DateTime.Now.ToString("yyMMddHHmmss") + fInfo.Extension);
                    this.save_image(savepath);
                }
                else MessageBox.Show("画像ファイル保存先フォルダが未定です。");

            }
            else if (e.KeyCode == Keys.Prior) size_updown(true);
            else if (e.KeyCode == Keys.Next) size_updown(false);
            else return;
        }

        /// <summary>
        /// 画像の大きさを一段大きく/小さくする
        /// </summary>
        /// <param name="up"></param>
        private void size_updown(bool up)
        {
            // Up cycles default → actual → maximized → default; down runs the same cycle
            // backwards, and the menu check marks record the current mode.
            if (up)
            {
                if (defaultToolStripMenuItem.Checked) actualToolStripMenuItem_Click(this, new EventArgs());
                else if (actualToolStripMenuItem.Checked) maxToolStripMenuItem_Click(this, new EventArgs());
                else defaultToolStripMenuItem_Click(this, new EventArgs());
            }
            else
            {
                if (defaultToolStripMenuItem.Checked) maxToolStripMenuItem_Click(this, new EventArgs());
                else if (actualToolStripMenuItem.Checked) defaultToolStripMenuItem_Click(this, new EventArgs());
                else actualToolStripMenuItem_Click(this, new EventArgs());
            }

        }

        /// <summary>
        /// 移動中は真
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void StackMonitor_Move(object sender, EventArgs e)
        {
            // Restarting the timer on every Move keeps moving true until one timer interval passes
            // without a move.
            timer1.Stop();
            moving = true;
            timer1.Start();
        }

        /// <summary>
        /// 移動が止まってからタイマー経過後に偽
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Stop();
            moving = false;
        }

        /// <summary>
        /// 移動中は背景の書きかえしをしない
        /// </summary>
        /// <param name="pevent"></param>
        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
            // Skipping the background paint while the window is dragged avoids redrawing the
            // scaled image on every step.
            if (!moving)
                base.OnPaintBackground(pevent);
        }

        /// <summary>
        /// 背景サイズをこの画面のサイズとして使用する
        /// </summary>
        /// <returns></returns>
        private Size get_size(out double aspect)
        {
            if (this.BackgroundImage != null)
            {
                // Width over height, as used by defaultToolStripMenuItem_Click to size a
                // 240-pixel-high client area.
                aspect = (double)this.BackgroundImage.Width / this.BackgroundImage.Height;
                return this.BackgroundImage.Size;
            }
            aspect = 1;
            return new Size(320, 240);
        }

        /// <summary>
        /// 輝度の重心を探し、座標を返す
        /// </summary>
        /// <returns></returns>
        private unsafe PointF get_center(Bitmap bm)
        {//入力画像の輝度を重みとして重心を計算し、重心座標を返す
            // A null image returns (-1,-1), which load_Image treats as a rejected frame.
            if (bm == null) return new PointF(-1, -1);
            // Without Bright_Center every frame reports (0,0), so composite sees no offset and
            // frames are summed unshifted.
            if (brightcenter)
            {
                // Locking as 24bppRgb lets the loop read three bytes per pixel whatever the source
                // format.
                BitmapData bmd = bm.LockBits(new Rectangle(0, 0, bm.Width, bm.Height), System.Drawing.Imaging.ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);
                int x, y, p;
                float val;
                float mtotal = 0;
                // Starting at (-1,-1) means an image whose channel sums are all zero comes back as
                // (-1,-1) undivided, so load_Image drops it.
                PointF mpoint = new PointF(-1, -1);
                byte* bmp = (byte*)bmd.Scan0;
                for (y = 0; y < bmd.Height; y++)
                {
                    p = bmd.Stride * y;
                    for (x = 0; x < bmd.Width; x++)
                    {
                        // Weight is the sum of blue, green and red, 0 to 765.
                        val = bmp[p++] + bmp[p++] + bmp[p++];
                        mtotal += val;
                        mpoint.X += val * x;
                        mpoint.Y += val * y;
                    }
                }
                if (mtotal > 0)
                {
                    mpoint.X /= mtotal;
                    mpoint.Y /= mtotal;
                }
                bm.UnlockBits(bmd);
                return mpoint;
            }
            else return new PointF(0, 0);
        }

        /// <summary>
        /// 画像を貯める。貯まった画像をスタックして削除
        /// </summary>
        private void stack()
        {
            if (Frames.Count == 0) return;
            Frame F;
            // load_Image reads the list on the UI thread, so it is sorted and trimmed under its
            // lock.
            lock (Frames)
            {
                Frames.Sort();
                // Each surplus frame at the front is subtracted with the same center and ref_point
                // it was added with, so its contribution cancels; e.g. with Stack_Height 10 an
                // eleventh frame removes one, no_of_stacks drops from 10 to 9, and the new frame
                // brings it back to 10.
                while (Frames.Count > StackHeight)
                {
                    F = Frames[0];
                    composite(F, false);
                    sub_point(F.center);
                    F.bitmap.Dispose();
                    Frames.RemoveAt(0);
                    no_of_stacks--;
                }
            }
            // mean_point averages the centers of the frames still summed, and the new frame is
            // shifted onto that average.
            if (Frames.Count > 1)
            {
                F = Frames[Frames.Count - 1];
                // ref_point is stored on the frame so that a later subtraction shifts it by the
                // same offset.
                F.ref_point = mean_point();
                composite(F, true);
                add_point(F.center);
            }
            else
            {
                // A single frame starts the sum afresh: stackpoint is reset because clear_Frames
                // zeroes the count but not the point total, and the frame is its own reference, so
                // it is added with no shift.
                F = Frames[0];
                this.stackpoint = F.center;
                F.ref_point = F.center;
                this.composite(F, true);
            }
            Sequence = F.sequence;
            no_of_stacks++;
            // SBusing tells stackImage and save_image to keep away while SB is disposed and
            // rebuilt.
            StackMonitor.SBusing = true;
            try
            {
                lock (SBlock)
                {
                    make_Bitmap();
                    // The form gets its own copy, so disposing SB on the next pass does not free
                    // the displayed image.
                    if (this.Visible) this.BackgroundImage = new Bitmap(SB);
                }
            }
            catch { }
            finally { StackMonitor.SBusing = false; }
        }

        /// <summary>
        /// 内容物の画像が他の画像にブレンドすることによるスタック
        /// </summary>
        /// <param name="F"></param>
        /// <param name="plus"></param>
        private unsafe void composite(Frame F, bool plus)
        {
            int xx, y, p, p2, p3, p4, m;
            int[] xl = new int[2];
            int[] yl = new int[2];
            double[] xr = new double[2];
            double[] yr = new double[2];
            double sumratio;
            // center is where this frame's centroid lies and ref_point is where the sum expects
            // it; each destination pixel (x,y) takes a bilinear sample of the frame at (x+dx,
            // y+dy), which moves the frame's center onto ref_point.
            PointF pos = F.center;
            PointF scpos = F.ref_point;
            Bitmap B = F.bitmap;
            BitmapData bmsc = B.LockBits(new Rectangle(0, 0, B.Width, B.Height), System.Drawing.Imaging.ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);
            try
            {
                // Bytes per pixel from stride over width: 3 for 24bpp frames at least four pixels
                // wide; it is also used as the channel step in stackmat.
                int pos3 = bmsc.Stride / bmsc.Width;
                double dx = pos.X - scpos.X;
                double dy = pos.Y - scpos.Y;
                // Tap offsets and weights for the bilinear sample; e.g. dx = 2.3 gives xl = {2,3}
                // with xr = {0.7,0.3}, and dx = -2.3 gives xl = {-3,-2} with xr = {0.3,0.7}.
                xl[1] = (int)Math.Floor(dx + 1);
                xl[0] = (int)Math.Floor(dx);
                yl[1] = (int)Math.Floor(dy + 1);
                yl[0] = (int)Math.Floor(dy);
                xr[1] = Math.Abs(dx - xl[0]);
                xr[0] = 1.0 - xr[1];
                yr[1] = Math.Abs(dy - yl[0]);
                yr[0] = 1.0 - yr[1];
                byte* bmp = (byte*)bmsc.Scan0;
                // The mode is inferred from the buffer length, which load_Image fixed from
                // Double_Size when the list was empty.
                if (this.stackmat.Length == B.Width * B.Height * 3 * 4)
                {
                    // Row length of the doubled buffer in doubles: twice the frame width times
                    // three channels.
                    int stWidth = bmsc.Width * 2 * pos3;
                    // Leaving |yl[0]| rows at the top and |yl[1]|+1 at the bottom keeps both taps
                    // inside the frame for either sign of the offset; destination pixels outside
                    // this band get nothing from this frame.
                    for (y = Math.Abs(yl[0]); y < bmsc.Height - Math.Abs(yl[1]) - 1; y++)
                    {
                        // The offset is applied where the source is read, as at normal size;
                        // each pixel goes to the 2x2 block of its own destination pixel.
                        int posy = y * 2;
                        for (xx = Math.Abs(xl[0]); xx < bmsc.Width - Math.Abs(xl[1]) - 1; xx++)
                        {
                            int posx = xx * 2;
                            for (int i = 0; i < 2; i++)
                            {
                                p = bmsc.Stride * (y + yl[i]);
                                for (m = 0; m < 2; m++)
                                {
                                    sumratio = yr[i] * xr[m];
                                    // Negative weights when plus is false cancel what an earlier
                                    // positive pass added with the same offsets.
                                    if (!plus) sumratio = -sumratio;
                                    // A whole-pixel offset makes one tap's weight zero, and that
                                    // tap is skipped.
                                    if (sumratio != 0)
                                    {
                                        p2 = p + pos3 * (xx + xl[m]);
                                        for (int a = 0; a < 2; a++)
                                        {
                                            // Each source sample goes at full weight into all four
                                            // doubled pixels, so per-pixel sums stay on the same
                                            // scale as at normal size.
                                            p4 = stWidth * (posy + a);
                                            for (int w = 0; w < 2; w++)
                                            {
                                                p3 = p4 + pos3 * (posx + w);
                                                stackmat[p3++] += bmp[p2] * sumratio;
                                                stackmat[p3++] += bmp[p2 + 1] * sumratio;
                                                stackmat[p3] += bmp[p2 + 2] * sumratio;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    for (y = Math.Abs(yl[0]); y < bmsc.Height - Math.Abs(yl[1]) - 1; y++)
                    {
                        for (xx = Math.Abs(xl[0]); xx < bmsc.Width - Math.Abs(xl[1]) - 1; xx++)
                        {
                            // Destination index in the packed buffer, while p and p4 index the
                            // source through its padded stride.
                            p2 = bmsc.Width * pos3 * y + pos3 * xx;
                            for (int i = 0; i < 2; i++)
                            {
                                p = bmsc.Stride * (y + yl[i]);
                                for (m = 0; m < 2; m++)
                                {
                                    sumratio = yr[i] * xr[m];
                                    if (!plus) sumratio = -sumratio;
                                    if (sumratio != 0)
                                    {
                                        p3 = p2;
                                        p4 = p + pos3 * (xx + xl[m]);
                                        stackmat[p3++] += bmp[p4++] * sumratio;
                                        stackmat[p3++] += bmp[p4++] * sumratio;
                                        stackmat[p3] += bmp[p4] * sumratio;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch { }
            finally
            {
                try { B.UnlockBits(bmsc); }
                catch { }
            }
        }

        /// <summary>
        /// 画像を読み込む
        /// </summary>
        /// <param name="bm"></param>
        /// <returns></returns>
        public bool load_Image(Bitmap bm)
        {
            if (bm == null) return false;
            // The worker thread may be sorting or trimming the list; its lock is waited for.
            lock (Frames)
            {
                if (Frames.Count > 0)
                {
                    // A frame of another size restarts the stack: the worker is stopped and all
                    // frames dropped, so the buffer below is reallocated for the new size.
                    if (!Frames[0].bitmap.Size.Equals(bm.Size))
                    {
                        if (Composite != null && Composite.IsAlive) Composite.Abort();
                        clear_Frames();
                    }
                }
            }
            // A new buffer is made whenever the list is empty, so Double_Size takes effect only at
            // such a restart; e.g. 640×480 gives 921,600 doubles, or 3,686,400 when doubled.
            if (Frames.Count == 0)
            {
                stackmat = null;
                if (doublesize)
                    stackmat = new double[bm.Width * bm.Height * 3 * 4];
                else stackmat = new double[bm.Width * bm.Height * 3];
            }
            // While a pass is still running the frame is not queued and false is returned, so
            // frames arriving faster than stack() finishes are dropped.
            if (Composite == null || !Composite.IsAlive)
            {
                PointF point = get_center(bm);
                if (point.X >= 0 && point.Y >= 0)
                {
                    // The bitmap is copied, so the caller keeps ownership of bm; the list owns the
                    // copy until it is trimmed or cleared.
                    Frames.Add(new Frame(this.sequence(), new Bitmap(bm), point));
                    Composite = new Thread(new ThreadStart(stack));
                    Composite.Start();
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 点の総和を更新する
        /// </summary>
        /// <param name="p"></param>
        private void add_point(PointF p)
        {
            this.stackpoint.X += p.X;
            this.stackpoint.Y += p.Y;
        }

        /// <summary>
        /// 座標の総和を補正する
        /// </summary>
        /// <param name="p"></param>
        private void sub_point(PointF p)
        {
            this.stackpoint.X -= p.X;
            this.stackpoint.Y -= p.Y;
        }

        /// <summary>
        /// 総和から平均座標を返す
        /// </summary>
        /// <returns></returns>
        private PointF mean_point()
        {
            // (-1,-1) is returned when nothing has been summed yet.
            if (no_of_stacks <= 0) return new PointF(-1, -1);
            return new PointF(stackpoint.X / no_of_stacks, stackpoint.Y / no_of_stacks);
        }

        /// <summary>
        /// 貯まっているFramesから順番を返す
        /// </summary>
        /// <returns></returns>
        private int sequence()
        {
            // Numbering restarts at 0 after the list is cleared.
            int seq = 0;
            if (Frames.Count > 0)
                seq = Frames[Frames.Count - 1].sequence + 1;
            return seq;
        }

        /// <summary>
        /// 画像をすべて廃棄する
        /// </summary>
        private void clear_Frames()
        {
            // Only the queued bitmaps are disposed; stackmat is left as is, and load_Image
            // replaces it when the list is next empty.
            foreach (Frame img in Frames)
                if (img.bitmap != null)
                    img.bitmap.Dispose();
            Frames.Clear();
            no_of_stacks = 0;
        }

        /// <summary>
        /// スタックバッファから画像を作る
        /// </summary>
        /// <returns></returns>
        private unsafe Bitmap make_Bitmap()
        {
            // Returns null without touching SB when there is nothing to build from.
            if (Frames.Count == 0 || stackmat == null) return null;
            if (SB != null) SB.Dispose();
            // Output size follows the buffer mode: a doubled buffer gives a bitmap twice the
            // frame's width and height.
            if (stackmat.Length == Frames[0].bitmap.Width * Frames[0].bitmap.Height * 3 * 4)
                SB = new Bitmap(Frames[0].bitmap.Width * 2, Frames[0].bitmap.Height * 2, PixelFormat.Format24bppRgb);
            else SB = new Bitmap(Frames[0].bitmap.Width, Frames[0].bitmap.Height, PixelFormat.Format24bppRgb);

            BitmapData bmsc = SB.LockBits(new Rectangle(0, 0, SB.Width, SB.Height), System.Drawing.Imaging.ImageLockMode.WriteOnly, PixelFormat.Format24bppRgb);
            int xx, y, p, p2;
            int pos3 = bmsc.Stride / bmsc.Width;
            // Histogram of per-pixel channel sums; with ten frames a white pixel sums to 10 × 765
            // = 7650, and any sum of 39999 or more lands in the last bin.
            int[] Hist = new int[40000];
            int maxHist = 0;
            for (int i = 0; i < stackmat.Length; i += 3)
            {
                double value = stackmat[i] + stackmat[i + 1] + stackmat[i + 2];
                int pos = (int)value;
                if (pos < 0) pos = 0;
                else if (pos >= Hist.Length) pos = Hist.Length - 1;
                Hist[pos]++;
                if (Hist[pos] > maxHist) maxHist = Hist[pos];
            }
            int loLimit = 0;
            int maxHistPos, minHistPos;
            // High_Limit and Low_Limit are percentages of the pixel count; e.g. 76,800 pixels with
            // Low_Limit 1 gives 768, so minHistPos is the first bin where the running count from
            // the dark end exceeds 768.
            int maxOfMaxPos = (int)(bmsc.Width * bmsc.Height * this.highLimit / 100);
            int minOfMinPos = (int)(bmsc.Width * bmsc.Height * this.lowlimit / 100);
            minHistPos = 0;
            int work;
            work = 0;
            for (; minHistPos < Hist.Length; minHistPos++)//計算結果の面積を下からたどって行き、minの面積（%指定）まで来たらそこをminとする
            {
                work += Hist[minHistPos];
                if (work > minOfMinPos)
                {
                    break;
                }
            }
            maxHistPos = Hist.Length - 1;
            work = 0;
            for (; maxHistPos >= 0; maxHistPos--)//計算結果の面積を上からたどって行き、maxの面積（%指定）まで来たらそこをmaxとする
            {
                work += Hist[maxHistPos];
                if (work > maxOfMaxPos)
                {
                    break;
                }
                // loLimit ends one above the highest nonempty bin, or stays 0 when the top bin is
                // occupied, and is reported as Hist_data.width.
                if (work == 0) loLimit = maxHistPos;
            }
            if (pForm != null && pForm.Visible)
            {
                Hist_data hist = new Hist_data(Hist, loLimit, maxHist, minHistPos, maxHistPos);
                // Handlers run on the thread executing stack().
                this.histgram(hist);
            }
            Hist = null;
            // Bins hold three-channel sums, so dividing by 3 gives per-channel levels; e.g.
            // minHistPos 300 and maxHistPos 3300 give min 100 and rate 0.255, mapping a channel
            // value of 600 to 127.
            double rate = 255 / (((maxHistPos) - (minHistPos)) / 3.0);
            double min = (minHistPos) / 3.0;
            byte* bmp = (byte*)bmsc.Scan0;
            if (sharpFlitter)//sharpfactorの値から、各ピクセルにかける係数を算出
            {
                // Centre weight a and neighbour weight b sum to a + 8b = 1, so flat areas keep
                // their level; Sharp_factor 9 gives 9 and -1, and the neighbour products are
                // precomputed in matrix.
                double a = 1 + 8 * this.sharpFactor / 9;
                double b = -this.sharpFactor / 9;
                // Row length of the packed buffer, used in place of the bitmap stride when reading
                // stackmat.
                int pos4 = bmsc.Width * pos3;
                double[] val = new double[3];
                double[] matrix = new double[stackmat.Length];//輝度100%の領域をオーバー 一時バッファ
                for (int i = 0; i < matrix.Length; i++)
                {
                    matrix[i] = stackmat[i] * b;
                }
                // The one-pixel border is not filtered and keeps the values the bitmap was created
                // with; each row's output starts at pixel 1, as the loop does.
                for (y = 1; y < bmsc.Height - 1; y++)
                {
                    p = bmsc.Stride * y + pos3;
                    for (xx = 1; xx < bmsc.Width - 1; xx++)
                    {
                        val[0] = val[1] = val[2] = 0;
                        for (int i = -1; i <= 1; i++)
                        {
                            for (int m = -1; m <= 1; m++)
                            {
                                p2 = pos4 * (y + i) + pos3 * (xx + m);
                                if (i == 0 && m == 0)
                                {
                                    val[0] += stackmat[p2++] * a;
                                    val[1] += stackmat[p2++] * a;
                                    val[2] += stackmat[p2] * a;
                                }
                                else
                                {
                                    val[0] += matrix[p2++];
                                    val[1] += matrix[p2++];
                                    val[2] += matrix[p2];
                                }
                            }
                        }
                        bmp[p++] = pixcel_channel(val[0], min, rate);
                        bmp[p++] = pixcel_channel(val[1], min, rate);
                        bmp[p++] = pixcel_channel(val[2], min, rate);
                    }
                }
                matrix = null;
            }
            else
            {
                // pos2 walks the packed buffer continuously, while p restarts at each padded
                // bitmap row.
                int pos2 = 0;
                for (y = 0; y < bmsc.Height; y++)//sharpFlitterがfalseのとき画像の全ピクセルについて走査する
                {
                    p = bmsc.Stride * y;
                    for (xx = 0; xx < bmsc.Width; xx++)
                    {
                        bmp[p++] = pixcel_channel(stackmat[pos2++], min, rate);
                        bmp[p++] = pixcel_channel(stackmat[pos2++], min, rate);
                        bmp[p++] = pixcel_channel(stackmat[pos2++], min, rate);
                    }
                }
            }
            SB.UnlockBits(bmsc);
            return SB;
        }

        /// <summary>
        /// 内容物のピクセル値と、輝度の下限の差にブレンド関数をかける
        /// </summary>
        /// <param name="val"></param>
        /// <param name="min"></param>
        /// <returns></returns>
        private byte pixcel_channel(double val, double min, double rate)
        {
            // Values at or below min become 0, and values at or above min + 255/rate saturate at
            // 255.
            double sumratio = (val - min) * rate;
            if (sumratio < 0) sumratio = 0;
            else if (sumratio > 255) sumratio = 255;
            return (byte)(sumratio);
        }
        /// <summary>
        /// 画像の圧縮率を返す
        /// </summary>
        /// <returns></returns>
        private EncoderParameters getEncoderParams()
        {
            EncoderParameters encoderParameters;
            EncoderParameter parameter;
            System.Drawing.Imaging.Encoder encoder = System.Drawing.Imaging.Encoder.Quality;
            parameter = new EncoderParameter(encoder, (long)compression);
            encoderParameters = new EncoderParameters(1);
            encoderParameters.Param[0] = parameter;
            return encoderParameters;
        }
        /// <summary>
        /// フォーマットからエンコーダを取得する
        /// </summary>
        /// <param name="format"></param>
        /// <returns></returns>
        private ImageCodecInfo getEncoder(ImageFormat format)
        {
            // Searches the installed codecs for one whose format ID matches the requested format;
            // null when none matches.
            ImageCodecInfo[] codecs = ImageCodecInfo.GetImageDecoders();
            foreach (ImageCodecInfo codec in codecs)
            {
                if (codec.FormatID == format.Guid)
                {
                    return codec;
                }
            }
            return null;
        }

        public int stack_no
        {
            get { return no_of_stacks; }
        }
        public int stack_sequence
        {
            get { return this.Sequence; }
        }
        /// <summary>
        /// Hands out the live array that stack() keeps adding to and subtracting from.
        /// </summary>
        public double[] stack_buffer
        {
            get { return stackmat; }
        }
        public Size stack_buffer_size
        {
            get
            {
                // Dimensions follow the buffer mode, as in make_Bitmap; (0,0) when no frames are
                // queued.
                if (Frames.Count > 0)
                {
                    if (stackmat.Length == Frames[0].bitmap.Width * Frames[0].bitmap.Height * 3 * 4) return new Size(Frames[0].bitmap.Width * 2, Frames[0].bitmap.Height * 2);
                    return new Size(Frames[0].bitmap.Width, Frames[0].bitmap.Height);
                }
                return new Size(0, 0);
            }
        }
        public Bitmap stackImage
        {
            get
            {
                // Returns a copy, or null while a rebuild is flagged or when SB does not exist
                // yet, since the copy then fails and the catch swallows it.
                try { if (!SBusing) return new Bitmap(StackMonitor.SB); }
                catch { }
                return null;
            }
        }
        /// <summary>
        /// Always three, matching the blue, green and red values stored per pixel.
        /// </summary>
        public int stack_buffer_channel
        {
            get { return 3; }
        }
        /// <summary>
        /// A smaller value takes effect on the next pass, which subtracts the surplus oldest
        /// frames.
        /// </summary>
        public int Stack_Height//合成数
        {
            get { return StackHeight; }
            set { StackHeight = value; }
        }
        public bool Sharp_filtter//シャープネスをかけるか
        {
            get { return sharpFlitter; }
            set { sharpFlitter = value; }
        }
        public bool Shutter_Sound//シャッター音
        {
            get { return shuttersound; }
            set { shuttersound = value; }
        }
        public bool Bright_Center//スタックの基準を輝度の重心にするか
        {
            get { return this.brightcenter; }
            set { this.brightcenter = value; }
        }
        /// <summary>
        /// Read only when load_Image allocates a new buffer.
        /// </summary>
        public bool Double_Size//画像サイズを2倍にして合成するか
        {
            get { return this.doublesize; }
            set { this.doublesize = value; }
        }
        public double Sharp_factor//シャープネスの強さ
        {
            get { return this.sharpFactor; }
            set { this.sharpFactor = value; }
        }
        public double High_Limit//ヒストグラムを文って、暗い方から何パーセントまでを輝度100%とするか
        {
            get { return this.highLimit; }
            set { this.highLimit = value; }
        }
        public double Low_Limit//ヒストグラムを文って、暗い方から何パーセントまでを輝度最低とするか
        {
            get { return this.lowlimit; }
            set { this.lowlimit = value; }
        }
        public int Compression//画像圧縮率
        {
            get { return this.compression; }
            set { this.compression = value; }
        }

        /// <summary>
        /// シャッター音再生
        /// </summary>
        /// <param name="loop"></param>
        private void shutter_sound(bool loop)
        {
            // Stopping first restarts the sound if it is still playing from the previous save.
            if (this.shuttersound)
            {
                try
                {
                    player.Stop();
                    if (loop) player.PlayLooping(); else player.Play();
                }
                catch { }
            }
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップする
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the context menu (size submenu, save, close), the move timer and the tooltip, and
        /// wires the form's events to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.sizeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.defaultToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.actualToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.maxToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveimageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.savefiledia = new System.Windows.Forms.SaveFileDialog();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sizeToolStripMenuItem,
            this.saveimageToolStripMenuItem,
            this.closeToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(173, 70);
            // 
            // sizeToolStripMenuItem
            // 
            this.sizeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.defaultToolStripMenuItem,
            this.actualToolStripMenuItem,
            this.maxToolStripMenuItem});
            this.sizeToolStripMenuItem.Name = "sizeToolStripMenuItem";
            this.sizeToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.sizeToolStripMenuItem.Text = "画面サイズ";
            // 
            // defaultToolStripMenuItem
            // 
            this.defaultToolStripMenuItem.Checked = true;
            this.defaultToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.defaultToolStripMenuItem.Name = "defaultToolStripMenuItem";
            this.defaultToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.defaultToolStripMenuItem.Text = "規定サイズ";
            this.defaultToolStripMenuItem.Click += new System.EventHandler(this.defaultToolStripMenuItem_Click);
            // 
            // actualToolStripMenuItem
            // 
            this.actualToolStripMenuItem.Name = "actualToolStripMenuItem";
            this.actualToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.actualToolStripMenuItem.Text = "原寸大";
            this.actualToolStripMenuItem.Click += new System.EventHandler(this.actualToolStripMenuItem_Click);
            // 
            // maxToolStripMenuItem
            // 
            this.maxToolStripMenuItem.Name = "maxToolStripMenuItem";
            this.maxToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.maxToolStripMenuItem.Text = "最大化";
            this.maxToolStripMenuItem.Click += new System.EventHandler(this.maxToolStripMenuItem_Click);
            // 
            // saveimageToolStripMenuItem
            // 
            this.saveimageToolStripMenuItem.Name = "saveimageToolStripMenuItem";
            this.saveimageToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.saveimageToolStripMenuItem.Text = "画像をセーブする";
            this.saveimageToolStripMenuItem.Click += new System.EventHandler(this.saveimageToolStripMenuItem_Click);
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.closeToolStripMenuItem.Text = "閉じる";
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // StackMonitor
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Black;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.ClientSize = new System.Drawing.Size(320, 240);
            this.ControlBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.Name = "StackMonitor";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "StackMonitor ";
            this.toolTip1.SetToolTip(this, "操作は画面を右クリックして行います");
            this.Load += new System.EventHandler(this.StackMonitor_Load);
            this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.StackMonitor_MouseWheel);
            this.DoubleClick += new System.EventHandler(this.StackMonitor_DoubleClick);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.StackMonitor_FormClosed);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.StackMonitor_MouseDown);
            this.Move += new System.EventHandler(this.StackMonitor_Move);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.StackMonitor_KeyDown);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
