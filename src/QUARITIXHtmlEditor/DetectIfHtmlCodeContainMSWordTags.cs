using System.Text.RegularExpressions;

namespace QUARITIXHtmlEditor
{
	public partial class DetectIfHtmlCodeContainMSWordTags
	{
		static readonly Regex WordTags = new Regex(@"urn:schemas-microsoft-com:office|class=""?Mso|<o:p|<w:WordDocument|mso-[a-z-]+\s*:|<!--\[if gte mso", RegexOptions.IgnoreCase);

		public bool CheckIfHtmlGetMSWordTags(string html) => !string.IsNullOrEmpty(html) && WordTags.IsMatch(html);
	}
}
