/*
 * Provides the main window. The constructor loads the settings. The monitor button opens or closes
 * a StackMonitor, copying the settings into it and subscribing to its events. When the monitor
 * turns real-time stacking on, a 200 ms timer grabs a frame from the capture device on each tick
 * and passes it to the monitor. Histograms come back from the stacking thread and are drawn on the
 * UI thread. Closing the window closes the monitor, disposes the shutter and saves the settings.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MTVtool
{
	/// <summary>
	/// MTVtool メインウィンドウ
	/// </summary>
	public class main : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button monitor_button;
		private System.Windows.Forms.Button shoot_button;
		private System.Windows.Forms.Button regist_button;
		private System.Windows.Forms.PictureBox histgram_box;
		private System.Windows.Forms.Timer frame_timer;

		public Setting setting;//ユーザ設定
		StackMonitor monitor;//スタックモニター
		Capture.VideoCapture capture = new Capture.VideoCapture();//ビデオキャプチャ
		b_SGR.actualrelease REL;//仮想シャッター

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows フォーム デザイナで生成されたコード

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.monitor_button = new System.Windows.Forms.Button();
			this.shoot_button = new System.Windows.Forms.Button();
			this.regist_button = new System.Windows.Forms.Button();
			this.histgram_box = new System.Windows.Forms.PictureBox();
			this.frame_timer = new System.Windows.Forms.Timer(this.components);
			((System.ComponentModel.ISupportInitialize)(this.histgram_box)).BeginInit();
			this.SuspendLayout();
			// 
			// monitor_button
			// 
			this.monitor_button.Location = new System.Drawing.Point(12, 12);
			this.monitor_button.Name = "monitor_button";
			this.monitor_button.Size = new System.Drawing.Size(100, 24);
			this.monitor_button.TabIndex = 1;
			this.monitor_button.Text = "スタックモニター";
			this.monitor_button.Click += new System.EventHandler(this.monitor_button_Click);
			// 
			// shoot_button
			// 
			this.shoot_button.Location = new System.Drawing.Point(118, 12);
			this.shoot_button.Name = "shoot_button";
			this.shoot_button.Size = new System.Drawing.Size(100, 24);
			this.shoot_button.TabIndex = 2;
			this.shoot_button.Text = "撮影";
			this.shoot_button.Click += new System.EventHandler(this.shoot_button_Click);
			// 
			// regist_button
			// 
			this.regist_button.Location = new System.Drawing.Point(224, 12);
			this.regist_button.Name = "regist_button";
			this.regist_button.Size = new System.Drawing.Size(100, 24);
			this.regist_button.TabIndex = 3;
			this.regist_button.Text = "ユーザ登録";
			this.regist_button.Click += new System.EventHandler(this.regist_button_Click);
			// 
			// histgram_box
			// 
			this.histgram_box.BackColor = System.Drawing.Color.Black;
			this.histgram_box.Location = new System.Drawing.Point(12, 44);
			this.histgram_box.Name = "histgram_box";
			this.histgram_box.Size = new System.Drawing.Size(312, 100);
			this.histgram_box.TabStop = false;
			// 
			// frame_timer
			// 
			this.frame_timer.Interval = 200;
			this.frame_timer.Tick += new System.EventHandler(this.frame_timer_Tick);
			// 
			// main
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(336, 156);
			this.Controls.Add(this.histgram_box);
			this.Controls.Add(this.regist_button);
			this.Controls.Add(this.shoot_button);
			this.Controls.Add(this.monitor_button);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "main";
			this.Text = "MTVtool";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.main_FormClosed);
			((System.ComponentModel.ISupportInitialize)(this.histgram_box)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		public main() {
			InitializeComponent();
			setting = new Setting();
		}

		/// <summary>
		/// スタックモニターを開く/閉じる
		/// </summary>
		private void monitor_button_Click(object sender, System.EventArgs e) {
			// A second click closes the open monitor. IsDisposed catches a window the user has
			// already closed, and a new one is then created.
			if (monitor != null && !monitor.IsDisposed) {
				monitor.Close();
				return;
			}
			Setting.Values s = setting.current;
			monitor = new StackMonitor(this);
			monitor.Stack_Height = s.Stack_Height;
			monitor.Sharp_filtter = s.Sharp_filtter;
			monitor.Sharp_factor = s.Sharp_factor;
			monitor.Bright_Center = s.Bright_Center;
			monitor.Double_Size = s.Double_Size;
			monitor.High_Limit = s.High_Limit;
			monitor.Low_Limit = s.Low_Limit;
			monitor.Shutter_Sound = s.Shutter_Sound;
			monitor.Compression = s.Compression;
			// Both handlers are attached to this monitor instance only. A new monitor gets its own
			// subscriptions.
			monitor.histgram += new StackMonitor.Histgram(monitor_histgram);
			monitor.realtime_stack += new StackMonitor.Realtime_Stack(monitor_realtime_stack);
			monitor.Show(this);
		}

		/// <summary>
		/// リアルタイム合成のオンオフ
		/// </summary>
		private void monitor_realtime_stack(bool on) {
			monitor_button.BackColor = on ? Color.DarkOrange : SystemColors.Control;
			frame_timer.Enabled = on;
		}

		/// <summary>
		/// キャプチャした画像をスタックモニターへ
		/// </summary>
		private void frame_timer_Tick(object sender, System.EventArgs e) {
			// The grabbed bitmap is disposed as soon as load_Image returns, so anything the
			// monitor keeps must be its own copy.
			using (Bitmap bm = capture.grab()) {
				if (bm != null && monitor != null && !monitor.IsDisposed) monitor.load_Image(bm);
			}
		}

		/// <summary>
		/// ヒストグラムの表示 (合成スレッドから呼ばれる)
		/// </summary>
		private void monitor_histgram(StackMonitor.Hist_data data) {
			// BeginInvoke posts the drawing to the UI thread without waiting, so the stacking
			// thread is not blocked and controls are touched only by their own thread.
			BeginInvoke(new MethodInvoker(delegate { draw_histgram(data); }));
		}

		private void draw_histgram(StackMonitor.Hist_data data) {
			int w = histgram_box.Width;
			int h = histgram_box.Height;
			Bitmap bm = new Bitmap(w, h);
			using (Graphics g = Graphics.FromImage(bm)) {
				g.Clear(Color.Black);
				// Example: a width of 255 and a max of 300 give 301 bins. Bin i is then drawn at x
				// = i * 312 / 301.
				int bins = Math.Max(data.width, data.max) + 1;//描く範囲
				for (int i = 0; i < bins; i++) {
					if (data.Hist[i] == 0) continue;
					int x = i * w / bins;
					// The count is widened to long before multiplying by the box height, so a
					// large count cannot overflow. Max(height, 1) prevents division by zero.
					g.DrawLine(Pens.White, x, h, x, h - (int)((long)data.Hist[i] * h / Math.Max(data.height, 1)));
				}
				// The blue line marks min and the red line marks max, on the same x scale as the
				// bars.
				g.DrawLine(Pens.Blue, data.min * w / bins, 0, data.min * w / bins, h);
				g.DrawLine(Pens.Red, data.max * w / bins, 0, data.max * w / bins, h);
			}
			// The old image is disposed before it is replaced, so each redraw does not leave a GDI
			// bitmap behind.
			if (histgram_box.Image != null) histgram_box.Image.Dispose();
			histgram_box.Image = bm;
		}

		/// <summary>
		/// 仮想シャッター
		/// </summary>
		private void shoot_button_Click(object sender, System.EventArgs e) {
			// REL is passed by ref, so this call can replace it. main_FormClosed disposes whatever
			// it holds.
			Dai1math.Virtual_shutter(setting.current.Addin, setting.current.Exposure, setting.current.Shutter_Sound, ref REL);
		}

		private void regist_button_Click(object sender, System.EventArgs e) {
			using (regist r = new regist(this)) {
				r.ShowDialog(this);
			}
		}

		private void main_FormClosed(object sender, FormClosedEventArgs e) {
			if (monitor != null && !monitor.IsDisposed) monitor.Close();
			if (REL != null) REL.dispose();
			// The settings are written back on every close, whether or not they changed.
			setting.current.Save();
		}
	}
}
