/*
 * Stand-in for the XtraReports watermark, written for this project: text drawn diagonally across
 * each page, over the rows or behind them.
 */
using System.Drawing;

namespace DevExpress.XtraPrinting.Drawing
{
	public class Watermark
	{
		public string Text { get; set; } = "";
		public Font Font { get; set; } = new Font("Arial", 36);
		/// <summary>
		/// 0 draws the text opaque, 255 fully transparent.
		/// </summary>
		public int TextTransparency { get; set; } = 50;
		public bool ShowBehind { get; set; } = true;
	}
}
