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
			// A Windows program starts in its own folder; shutter.wav is opened relative to it.
			Environment.CurrentDirectory = Application.StartupPath;
			Application.Run(new main());
		}
	}
}
