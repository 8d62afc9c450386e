/*
 * Holds one set of cursor readings, each kept twice: as a number and as display text. The
 * constructor sets every text field to DefaultString, so a reading that is never computed still
 * shows "----". WaveChGraphModel.GetCursorDispModel fills in only the X group, the Y group, or
 * both, depending on its flags. OriginalYMin and OriginalYMax carry the channel's unzoomed
 * vertical range along with the readings.
 */
namespace EasyScopeX
{
	public class CursorDispModel
	{
		public double OriginalYMin { get; set; }

		public double OriginalYMax { get; set; }

		public double X1Value { get; set; }

		public double X2Value { get; set; }

		public double DeltaXValue { get; set; }

		public double Delta1XValue { get; set; }

		public double X1Y1Value { get; set; }

		public double X2Y2Value { get; set; }

		public double DeltaXYValue { get; set; }

		public double Y1Value { get; set; }

		public double Y2Value { get; set; }

		public double DeltaYValue { get; set; }

		public string X1 { get; set; }

		public string X2 { get; set; }

		public string DeltaX { get; set; }

		public string Delta1X { get; set; }

		public string X1Y1 { get; set; }

		public string X2Y2 { get; set; }

		public string DeltaXY { get; set; }

		public string Y1 { get; set; }

		public string Y2 { get; set; }

		public string DeltaY { get; set; }

		public CursorDispModel()
		{
			this.X1 = CursorDispModel.DefaultString;
			this.X2 = CursorDispModel.DefaultString;
			this.DeltaX = CursorDispModel.DefaultString;
			this.Delta1X = CursorDispModel.DefaultString;
			this.X1Y1 = CursorDispModel.DefaultString;
			this.X2Y2 = CursorDispModel.DefaultString;
			this.DeltaXY = CursorDispModel.DefaultString;
			this.Y1 = CursorDispModel.DefaultString;
			this.Y2 = CursorDispModel.DefaultString;
			this.DeltaY = CursorDispModel.DefaultString;
		}

		/// <summary>
		/// GetCursorDispModel detects an unset reading by comparing with the literal "----", so
		/// this value and that literal must stay equal.
		/// </summary>
		public static string DefaultString = "----";
	}
}
