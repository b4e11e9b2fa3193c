#pragma warning disable 1591

namespace TA.Core
{
	/// <summary>
	/// Properties of an table to be inserted.
	/// </summary>
	public struct InsertedTableProperties
	{
		/// <summary>
		/// Number of rows.
		/// </summary>
		public int rows;
		/// <summary>
		/// Number of columns.
		/// </summary>
		public int cols;
		/// <summary>
		/// Width of the table.
		/// </summary>
		public object width;
		/// <summary>
		/// Border with of the table.
		/// </summary>
		public object border;
		/// <summary>
		/// Cell spacing of the table.
		/// </summary>
		public object cellSpacing;
		/// <summary>
		/// Cell padding of the table.
		/// </summary>
		public object cellPadding;
		/// <summary>
		/// Measurement unit used for the above properties.
		/// </summary>
		public UnitAttribute unit;
	}

	/// <summary>
	/// The measuring unit to use.
	/// </summary>
	public enum UnitAttribute
	{
		/// <summary>
		/// Use percent as measuring unit.
		/// </summary>
		percent,
		/// <summary>
		/// Use pixel as measuring unit.
		/// </summary>
		pixel
	}
}
