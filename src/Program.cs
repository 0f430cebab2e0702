using System;
using System.IO;
using System.Windows.Forms;

namespace RA1MissionConverter
{
	static class Program
	{
		/// <summary>
		/// The folder the program lies in, ending in a directory separator, so file names can be
		/// appended to it directly.
		/// </summary>
		public static string path = Path.GetDirectoryName(typeof(Program).Assembly.Location) + Path.DirectorySeparatorChar;

		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new MainForm());
		}
	}
}
