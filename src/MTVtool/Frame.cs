/*
 * Holds one image for stacking, with its read order, its brightness centroid and its reference
 * point.
 */
using System;
using System.Drawing;

namespace MTVtool
{
	/// <summary>
	/// スタックする1枚の画像。順番で並べ替える(古いものが先)。
	/// </summary>
	public class Frame : IComparable<Frame>
	{
		public int sequence;//読み込んだ順番
		public Bitmap bitmap;//画像
		public PointF center;//輝度の重心
		public PointF ref_point;//合成の基準点

		public Frame(int sequence, Bitmap bitmap, PointF center)
		{
			this.sequence = sequence;
			this.bitmap = bitmap;
			this.center = center;
		}

		/// <summary>
		/// Compares in ascending order of sequence, so sorting puts the earliest frame first.
		/// </summary>
		public int CompareTo(Frame other)
		{
			return sequence.CompareTo(other.sequence);
		}
	}
}
