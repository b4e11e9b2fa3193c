/*
 * A property-grid type converter that offers a fixed drop-down list of character-set display names
 * for a string property. GetStandardValuesSupported returning true turns on the list.
 * GetStandardValuesExclusive returning false still lets the user type a value that is not in it.
 */
using System.ComponentModel;

namespace TA.ElementProperties
{
	/// <summary>
	/// This class converts string exchange values provided by
	/// HTMLMetaElementProperties::Charset to display strings for
	/// the Property grid.
	/// </summary>
	public class CharsetConverter : StringConverter
	{
		string[] charsetArray;

		public CharsetConverter()
		{
			// Each entry pairs a readable name with the charset identifier in parentheses. The
			// array order is the order shown in the drop-down, and each converter instance builds
			// its own copy.
			charsetArray = new string[] {
					"Arabic Windows (windows-1256)",
					"Baltic ISO (iso-8859-4)",
					"Baltic Windows (windows-1257)",
					"Central European DOS (ibm852)",
					"Central European ISO (iso-8859-2)",
					"Central European Windows (windows-1250)",
					"Cyrillic DOS (cp866)",
					"Cyrillic ISO (iso-8859-5)",
					"Cyrillic KOI8-R (koi8-r)",
					"Cyrillic KOI8-U (koi8-u)",
					"Cyrillic Windows (windows-1251)",
					"Greek ISO (iso-8859-7)",
					"Greek Windows (windows-1253)",
					"Hebrew Windows (windows-1255)",
					"Latin 9 ISO (iso-8859-15)",
					"Thai Windows (windows-874)",
					"Turkish ISO (iso-8859-9)",
					"Turkish Windows (windows-1254)",
					"Unicode (unicode)",
					"Unicode UTF-8 (utf-8)",
					"Vietnamese Windows (windows-1258)",
					"Western European ISO (iso-8859-1)",
					"Western European Windows (windows-1252)"};
		}

		public override TypeConverter.StandardValuesCollection
			GetStandardValues(
			ITypeDescriptorContext context)
		{
			return new TypeConverter.StandardValuesCollection(charsetArray);
		}

		public override bool
			GetStandardValuesExclusive(
			ITypeDescriptorContext context)
		{
			// False means the grid accepts free text as well as these entries.
			return false;
		}

		public override bool
			GetStandardValuesSupported(
			ITypeDescriptorContext context)
		{
			return true;
		}
	}
}
