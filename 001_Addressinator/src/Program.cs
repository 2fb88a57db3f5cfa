/*
 * Starts the program: visual styles are switched on and the main window runs the message loop.
 */
using System;
using System.Windows.Forms;

namespace Addressinator
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new MainForm());
		}
	}
}
