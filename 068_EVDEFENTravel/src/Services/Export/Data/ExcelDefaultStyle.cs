using System.Drawing;

namespace EVDEFEN.Travel.Services.Export.Data
{
	/// <summary>
	/// Font settings read from a worksheet and reused for rich text (comments, notes), plus the
	/// shared colours of the exports: muted notes, alarms, and alternating row backgrounds.
	/// </summary>
	public class ExcelDefaultStyle
	{
		public static readonly Color MuteColor = Color.Gray;
		public static readonly Color AlarmColor = Color.Red;
		public static readonly Color OddNeutralBackgroundColor = Color.FromArgb(242, 242, 242);
		public static readonly Color EvenNeutralBackgroundColor = Color.White;

		public string FontName { get; set; } = "Calibri";

		public float Size { get; set; } = 11f;

		public Color Color { get; set; } = Color.Black;
	}
}
