/*
 * Stand-in for the XtraReports printing system, written for this project: it only records which
 * commands the preview window shows.
 */
using System.Collections.Generic;

namespace DevExpress.XtraPrinting
{
	public enum PrintingSystemCommand { Print, Save }

	public enum CommandVisibility { All, None }

	public class PrintingSystem
	{
		private Dictionary<PrintingSystemCommand, CommandVisibility> mVisibility = new Dictionary<PrintingSystemCommand, CommandVisibility>();

		public void SetCommandVisibility(PrintingSystemCommand command, CommandVisibility visibility)
		{
			mVisibility[command] = visibility;
		}

		internal bool IsVisible(PrintingSystemCommand command)
		{
			CommandVisibility v;
			return !mVisibility.TryGetValue(command, out v) || v != CommandVisibility.None;
		}
	}
}
