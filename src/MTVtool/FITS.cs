/*
 * Writes a stacked image buffer as a FITS file of 64-bit floats. The header is built from
 * 80-character cards and padded with spaces to a multiple of 2880 bytes. Each value is then
 * written big-endian, one whole colour plane after another. The data is padded with zero bytes to
 * the next 2880-byte boundary.
 */
using System;
using System.IO;
using System.Text;

namespace MTVtool
{
	/// <summary>
	/// FITS ファイルの書き出し
	/// </summary>
	public class FITS
	{
		const int BLOCK = 2880;

		/// <summary>
		/// スタックバッファ (1画素3つ, 青・緑・赤の順) を BITPIX -64 の3次元 FITS にする。
		/// 面は赤・緑・青の順、各面の最初の行は画像の一番下の行。
		/// </summary>
		public static void put_FITS(string path, double[] data, int channels, int height, int width)
		{
			StringBuilder header = new StringBuilder();
			header.Append(card("SIMPLE", "T"));
			header.Append(card("BITPIX", "-64"));
			header.Append(card("NAXIS", "3"));
			header.Append(card("NAXIS1", width.ToString()));
			header.Append(card("NAXIS2", height.ToString()));
			header.Append(card("NAXIS3", channels.ToString()));
			header.Append("END".PadRight(80));
			while (header.Length % BLOCK != 0) header.Append(' ');

			using (BinaryWriter w = new BinaryWriter(File.Create(path)))
			{
				w.Write(Encoding.ASCII.GetBytes(header.ToString()));
				long n = 0;
				// Counting the channel down turns the blue-green-red pixel order into red, green
				// and blue planes.
				for (int c = channels - 1; c >= 0; c--)
				{
					for (int y = height - 1; y >= 0; y--)
					{
						for (int x = 0; x < width; x++)
						{
							byte[] b = BitConverter.GetBytes(data[(y * width + x) * channels + c]);
							// FITS stores numbers big-endian, so the bytes are reversed on
							// little-endian machines.
							if (BitConverter.IsLittleEndian) Array.Reverse(b);
							w.Write(b);
							n += 8;
						}
					}
				}
				// Example: 100 values give 800 bytes, so 2080 zero bytes follow. When the data
				// already fills whole blocks, the outer % BLOCK makes the padding 0 instead of
				// 2880.
				w.Write(new byte[(BLOCK - n % BLOCK) % BLOCK]);
			}
		}

		/// <summary>
		/// 80文字のカード (値は右詰めで30桁目まで)
		/// </summary>
		static string card(string key, string value)
		{
			// The key fills columns 1–8 and "= " takes 9–10. The value is right-aligned in 20
			// columns, so it ends at column 30. For example, "-64" gets 17 leading spaces.
			return (key.PadRight(8) + "= " + value.PadLeft(20)).PadRight(80);
		}
	}
}
