using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Media;

namespace MTVtool {
	/// <summary>
	/// Dai1math の概要の説明です。
	/// </summary>
	public class Dai1math {
		static SoundPlayer player = null;

		public Dai1math() {
		}

		public static string app_path() {
			return Application.StartupPath;
		}

		/// <summary>
		/// addinsに配置.完成モジュールの為デバッグ不可
		/// bin/addins/
		/// </summary>
		/// <returns></returns>
		public static string addin_path() {
			string path = Application.StartupPath;
			System.IO.DirectoryInfo MyDir = new DirectoryInfo(path + "\\addins");
			if (MyDir.Exists) {
				return path + "\\addins";
			}
			// When the addins folder is not under the startup folder, the last path segment is
			// removed and bin\addins is used under the parent.
			path = path.Substring(0, path.LastIndexOf(Path.DirectorySeparatorChar));
			return path + "\\bin\\addins";
		}

		//設定ファイル保存先を取得する実装
		//5.12.17 ユーザ設定にて作成
		// path 文字列の最後に指定したパスの区切り文字がありません。
		public static string xml_path() {
			string userD = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
			return userD + "\\MTVtool";
		}

		/// <summary>
		/// ガウスの消去法により 2次元配列{x,y},ガウスの合計をxを増数とする2次方程式の係数に変換する
		/// </summary>
		/// <param name="D"></param>
		/// <param name="a1"></param>
		/// <param name="b1"></param>
		/// <param name="c1"></param>
		public static void GLS(double[,] D, out double a1, out double b1, out double c1) {
			int i;					//途中格納用
			// Number of rows, since every row holds one x and one y.
			int M = D.Length / 2;	//配列要素数

			//初期化
			double MX4 = 0;		//a*Σx^4
			double MX3 = 0;		//a*Σx^3
			double MX2 = 0;		//a*Σx^2
			double MX = 0;		//a*Σx
			double S = 0;		//a*Σy*x^2
			double T = 0;		//a*Σy*x
			double U = 0;		//a*Σy

			for (i = 0; i < M; i++) {
				MX4 += Math.Pow(D[i, 0], 4);
				MX3 += Math.Pow(D[i, 0], 3);
				MX2 += Math.Pow(D[i, 0], 2);
				MX += (D[i, 0]);
				S += (D[i, 1] * Math.Pow(D[i, 0], 2));
				T += (D[i, 1] * D[i, 0]);
				U += (D[i, 1]);
			}
			// When Σx and Σx³ are both near zero and more than three points exist, the sums are
			// rebuilt without the first row and the point count is reduced by one.
			if ((Math.Abs(MX) < 0.01) && (Math.Abs(MX3) < 0.01) && M > 3) {
				MX4 = 0;		//a*Σx^4
				MX3 = 0;		//a*Σx^3
				MX2 = 0;		//a*Σx^2
				MX = 0;		//a*Σx
				S = 0;		//a*Σy*x^2
				T = 0;		//a*Σy*x
				U = 0;		//a*Σy
				for (i = 1; i < M; i++) {
					MX4 += Math.Pow(D[i, 0], 4);
					MX3 += Math.Pow(D[i, 0], 3);
					MX2 += Math.Pow(D[i, 0], 2);
					MX += (D[i, 0]);
					S += (D[i, 1] * Math.Pow(D[i, 0], 2));
					T += (D[i, 1] * D[i, 0]);
					U += (D[i, 1]);
				}
				M--;
			}

			// Elimination on the normal equations; each step cross-multiplies two rows so one
			// unknown drops out.
			double Blk = (MX4 * MX - MX3 * MX2);		//2行1列を0にする
			double Blk1 = (MX3 * MX - MX2 * MX2);	//Blk計算用
			double Blk2 = (S * MX - T * MX2);		//Blk計算用

			double Glk = (MX3 * M - MX2 * MX);		//3行1列を0にする
			double Glk1 = MX2 * M - MX * MX;		//Glk計算用
			double Glk2 = (T * M) - (U * MX);		//計算用

			//2次式の係数設定初期化
			double A, B, C;
			a1 = 0;
			b1 = 0;
			c1 = 0;

			double Ca = (Blk * Glk1 - Glk * Blk1);	//Blk,Glk計算用
			// Any zero divisor leaves all three outputs at 0, so a zero result cannot be told
			// apart from a failed fit.
			if (Ca != 0) {
				A = (Blk2 * Glk1 - Glk2 * Blk1) / Ca;		//x^1の係数計算 
				if (Blk1 != 0) //0割をチェック
				{
					B = (Blk2 - Blk * A) / Blk1;		//x^2の係数計算
					if (MX2 != 0) {
						C = (S - MX4 * A - MX3 * B) / MX2;	//x^3の係数計算
						a1 = A;
						b1 = B;
						c1 = C;
					}
				}
			}
		}

		/// <summary>
		/// Gaussian ガウス分布.指定点からの中継値
		/// </summary>
		/// <param name="p1"></param>
		/// <param name="p2"></param>
		/// <param name="r"></param>
		/// <returns></returns>
		public static double Gaussian(Point p1, Point p2, double r) {
			double x = (p1.X - p2.X);
			double y = (p1.Y - p2.Y);
			// A zero r is replaced by double.Epsilon, the smallest positive double, so the value is 1
			// at the point and 0 at any other distance.
			if (r == 0) r = double.Epsilon;
			return Math.Exp(-(x * x + y * y) / r);
		}


		#region ポインタ配列による直接描画関数郡
		/// <summary>
		/// 十字カーソル
		/// </summary>
		/// <param name="b"></param>
		/// <param name="Stride"></param>
		/// <param name="length"></param>
		/// <param name="x"></param>
		/// <param name="y"></param>
		public static unsafe void aset(byte* b, int Stride, int length, int x, int y) {
			// Byte offset of pixel (x, y): row times Stride plus x times bytes per pixel; for
			// example Stride 960, length 3, x 10, y 2 gives 1950.
			int p = (Stride * y) + (length * x);
			// Inverting all three bytes makes the cursor visible on any background, and drawing it
			// twice restores the pixel.
			b[p++] ^= 0xFF;
			b[p++] ^= 0xFF;
			b[p] ^= 0xFF;
		}
		/// <summary>
		/// 灰色
		/// </summary>
		/// <param name="b"></param>
		/// <param name="Stride"></param>
		/// <param name="length"></param>
		/// <param name="x"></param>
		/// <param name="y"></param>
		public static unsafe void bset(byte* b, int Stride, int length, int x, int y) {
			int p = (Stride * y) + length * x;
			b[p++] = 0x40;
			b[p++] = 0x40;
			b[p] = 0x40;
		}
		/// <summary>
		/// 赤
		/// </summary>
		/// <param name="b"></param>
		/// <param name="Stride"></param>
		/// <param name="length"></param>
		/// <param name="x"></param>
		/// <param name="y"></param>
		public static unsafe void rset(byte* b, int Stride, int length, int x, int y) {
			int p = (Stride * y) + length * x;
			b[p++] = 0;
			b[p++] = 0;
			b[p] = 0x80;
		}
		public static unsafe void Cset(byte* b, int Stride, int length, int x, int y,byte[] cb) {
			int p = (Stride * y) + length * x;
			// cb is given in R, G, B order and written in reverse, since the buffer stores blue
			// first.
			b[p++] = cb[2];
			b[p++] = cb[1];
			b[p] = cb[0];
		}
		#endregion

		#region サウンド
		public static void shutter_sound() {
			Sound("shutter.wav");
		}

		/// <summary>
		/// サウンドの再生 
		/// </summary>
		/// <param name="file">
		///  ファイル名
		///  wav　ファイル指定
		/// </param>
		public static void Sound(string file) {
			// Any earlier sound is stopped and disposed before the new one starts, so only one
			// player is ever kept.
			if (player != null)
				StopSound();
			// A missing or unreadable file is ignored without any message.
			try {
				player = new SoundPlayer(file);
				player.Play();
			} catch { }
		}
		/// <summary>
		/// サウンドの停止
		/// </summary>
		static void StopSound() {
			if (player != null) {
				player.Stop();
				player.Dispose();
				player = null;
			}
		}
		#endregion

		/// <summary>
		/// 仮想シャッター.
		/// </summary>
		/// <param name="dll"></param>
		/// <param name="expose"></param>
		/// <param name="sound"></param>
		/// <param name="REL"></param>
		/// <returns></returns>
		public static bool Virtual_shutter(string dll, int expose, bool sound, ref b_SGR.actualrelease REL) {
			bool ret = false;
			// An empty module name returns false without connecting or playing a sound.
			if (dll != "") {

				string file = Dai1math.addin_path() + "\\" + dll;

				if (REL == null) {
					REL = new b_SGR.actualrelease("MTVtool", true);
				}
				if (REL.path != file)
					REL.path = file;

				try {
					if (!REL.connect) {
						// Setting connect asks the add-in to connect, after which it is polled up
						// to seven times, 100 ms apart.
						int count = 5;
						REL.connect = true;
						while (count-- >= 0 && !REL.connect)
							System.Threading.Thread.Sleep(100);
					}
					if (!REL.connect) {
						MessageBox.Show(Language.get_string("対象ソフトに接続出来ません。"), Language.get_string("撮影"));
						ret = false;
					}else {

						// The sound plays before the release, so it is heard even when the release
						// then fails.
						if (sound)
							shutter_sound();
						ret = REL.release(expose);
					}
				} catch {
					MessageBox.Show(Language.get_string("対象ソフトで異常が発生しました。"), Language.get_string("撮影"));
					// After an exception the connection is disposed and REL is set to null, so the
					// next call builds a new one.
					REL.dispose(); REL = null;
					ret= false;
				}
			}
			return ret;
		}
	
	}
}
