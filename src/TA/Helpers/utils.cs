using System.Drawing;
using System.Text.RegularExpressions;

namespace TA.Helpers
{
	public static partial class utils
	{
		public static bool IsInteger(string s) => int.TryParse(s, out _);

		public static bool IsValidHtmlColor(string s)
		{
			if (string.IsNullOrEmpty(s)) return false;
			if (Regex.IsMatch(s, "^#([0-9a-fA-F]{3}|[0-9a-fA-F]{6})$")) return true;
			return Color.FromName(s).IsKnownColor;
		}
	}
}
