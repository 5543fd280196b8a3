using System;
using System.Windows.Forms;

namespace MTVtool
{
	static class Program
	{
		/// <summary>
		/// MTVtool の起動
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.Run(new main());
		}
	}
}
