namespace M63V5
{
	/// <summary>
	/// CRC計算 (CRC-16: 多項式0x8005の反転0xA001, 初期値0)
	/// </summary>
	public class CRCTool
	{
		public enum CRCCode { CRC16 };

		private ushort[] table = new ushort[256];

		/// <summary>
		/// 計算表の作成
		/// </summary>
		public void Init(CRCCode code)
		{
			for (int i = 0; i < 256; i++)
			{
				ushort crc = (ushort)i;
				for (int j = 0; j < 8; j++)
				{
					crc = (ushort)(((crc & 1) != 0) ? (crc >> 1) ^ 0xA001 : crc >> 1);
				}
				table[i] = crc;
			}
		}

		/// <summary>
		/// data[start]からcount個のCRC-16 ("123456789"で0xBB3D)
		/// </summary>
		public ulong get_crc16(byte[] data, int start, int count)
		{
			ushort crc = 0;
			for (int i = start; i < start + count; i++)
			{
				crc = (ushort)((crc >> 8) ^ table[(crc ^ data[i]) & 0xFF]);
			}
			return crc;
		}
	}
}
