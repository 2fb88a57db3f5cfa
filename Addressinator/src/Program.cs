/*
 * Starts the program: visual styles are switched on and the main window runs the message loop. A
 * main window that closed itself while starting has shown its reason already, so nothing runs.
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
			MainForm form = new MainForm();
			if (!form.IsDisposed)
				Application.Run(form);
		}
	}
}
