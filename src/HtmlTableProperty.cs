namespace ZalriTro
{
	public enum MeasurementOption { Pixel, Percent }

	public partial struct HtmlTableProperty
	{
		public byte TableRows, TableColumns;
		public int TableWidth, TableHeight, CellPadding, CellSpacing;
		public MeasurementOption TableWidthMeasurement, TableHeightMeasurement;
		public string TableBorderSizeTop, TableBorderSizeLeft, TableBorderSizeRight, TableBorderSizeBottom;
		public string TableBorderColorHtmlCodeTop, TableBorderColorHtmlCodeLeft, TableBorderColorHtmlCodeRight, TableBorderColorHtmlCodeBottom;
		public string TableBorderTopStyle, TableBorderLeftStyle, TableBorderRightStyle, TableBorderBottomStyle;
	}
}
