using System;
using System.ComponentModel;

namespace TA.ElementProperties
{
	/// <summary>
	///		Language Property converter
	/// </summary>
	public class LangConverter: StringConverter
	{
		private string[] langArray;

		/// <summary>
		///		Constructor
		/// </summary>
		public LangConverter() 
		{
			// The list keeps its duplicates ("en", "ko", "sr", "es" each appear twice), so the
			// dropdown shows those codes twice. Entries are in no sorted order, and the grid shows
			// them as listed.
			langArray = new String[]{"af","ar-sa","ar-iq","ar-eg","ar-ly","ar-dz","ar-ma","ar-tn","ar-om",
										"ar-ye","ar-sy","ar-jo","ar-lb","ar-kw","ar-ae","ar-bh","ar-qa","eu","bg",
										"be","ca","zh-tw","zh-cn","zh-hk","zh-sg","hr","cs","da","nl","nl-be",
										"en","en-us","en-gb","en-au","en-ca","en-nz","en-ie","en-za","en-jm","en",
										"en-bz","en-tt","fo","fa","fi","fr","fr-be","fr-ca","fr-ch","fr-lu","gd",
										"gd-ie","de","de-ch","de-at","de-lu","de-li","el","he","hi","hu","is","id",
										"it","it-ch","ja","ko","ko","lv","lt","ms","mt","no","pl","pt-br","pt",
										"rm","ro","ro-mo","ru","ru-mo","sz","sr","sr","sk","sl","sb","es","es-mx",
										"es","es-gt","es-cr","es-pa","es-do","es-ve","es-co","es-pe","es-ar","es-ec",
										"es-cl","es-uy","es-py","es-bo","es-sv","es-hn","es-ni","es-pr","sx","sv",
										"sv-fi","sq","th","ts","tn","tr","uk","ur","ve","vi","xh","ji","zu"};
		}

		/// <summary>
		///		We will display a standard dropdown
		/// </summary>
		/// <param name="context"></param>
		/// <returns></returns>
		public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
		{
			// A new collection wraps the same array each call, so changing langArray later changes
			// what every open dropdown offers.
			return new StandardValuesCollection(langArray);
		}

		/// <summary>
		///		You can also enter a value that is not in this dropdown
		/// </summary>
		/// <param name="context"></param>
		/// <returns></returns>
		public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
		{
			// Returning false lets the user type any code, so Lang can hold a value that is not in
			// langArray.
			return false;
		}

		/// <summary>
		///		We want to create values for this property
		/// </summary>
		/// <param name="context"></param>
		/// <returns></returns>
		public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
		{
			// Without true the grid would show a plain text box and ignore GetStandardValues.
			return true;
		}
	}
}
