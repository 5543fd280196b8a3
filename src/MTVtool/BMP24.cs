/*
 * Writes a Bitmap to disk as an uncompressed 24-bit BMP. It reads the pixels through LockBits as
 * 24bpp, writes the 14-byte file header and the 40-byte info header, then writes the rows from
 * bottom to top, each padded to a multiple of four bytes.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;

namespace MTVtool
{
	/// <summary>
	/// 24ビット BMP ファイルの書き出し
	/// </summary>
	public class BMP24
	{
		public static void Save(string path, Bitmap bitmap)
		{
			int width = bitmap.Width;
			int height = bitmap.Height;
			// Example: a width of 5 gives 15 bytes of pixels, so (15 + 3) & ~3 = 16 bytes per row.
			int stride = (width * 3 + 3) & ~3;//行は4バイト境界
			// Only the first width * 3 bytes of this buffer are ever written, so its padding bytes
			// stay zero for every row.
			byte[] row = new byte[stride];
			BitmapData bmd = bitmap.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);
			try
			{
				using (BinaryWriter w = new BinaryWriter(File.Create(path)))
				{
					//BITMAPFILEHEADER
					w.Write((ushort)0x4D42);
					// The file size is the two headers (54 bytes) plus the padded pixel rows; the
					// pixels start at offset 54.
					w.Write(14 + 40 + stride * height);
					w.Write(0);
					w.Write(14 + 40);
					//BITMAPINFOHEADER
					w.Write(40);
					w.Write(width);
					// A positive height tells readers the rows are stored bottom-up, which is why
					// the loop below starts at the last row.
					w.Write(height);
					w.Write((ushort)1);
					w.Write((ushort)24);
					w.Write(0);
					w.Write(stride * height);
					w.Write(2835);//72dpi
					w.Write(2835);
					w.Write(0);
					w.Write(0);
					//下の行から
					for (int y = height - 1; y >= 0; y--)
					{
						Marshal.Copy(bmd.Scan0 + bmd.Stride * y, row, 0, width * 3);
						w.Write(row);
					}
				}
			}
			finally
			{
				// This runs even when creating the file fails, so the bitmap is never left locked.
				bitmap.UnlockBits(bmd);
			}
		}
	}
}
