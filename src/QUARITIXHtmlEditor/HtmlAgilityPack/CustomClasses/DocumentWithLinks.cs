using System.Collections.Generic;
using HtmlAgilityPack;

namespace QUARITIXHtmlEditor.HtmlAgilityPack.CustomClasses
{
	public partial class DocumentWithLinks
	{
		public List<string> Links = new List<string>();

		public DocumentWithLinks(HtmlDocument doc) : this(doc, false) { }

		public DocumentWithLinks(HtmlDocument doc, bool hyperlinksOnly)
		{
			foreach (HtmlNode node in doc.DocumentNode.Descendants())
			{
				string href = node.Name == "a" || node.Name == "area" ? node.GetAttributeValue("href", null) : null;
				if (!string.IsNullOrEmpty(href)) Links.Add(href);
				if (hyperlinksOnly) continue;
				foreach (string name in new[] { "src", "background" })
				{
					string link = node.GetAttributeValue(name, null);
					if (!string.IsNullOrEmpty(link)) Links.Add(link);
				}
			}
		}
	}
}
