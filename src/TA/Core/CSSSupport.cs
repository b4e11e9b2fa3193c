using System.Collections;
using mshtml;

namespace TA.Core
{
	public partial class CSSSupport
	{
		readonly HtmlEditor editor;
		public CSSSupport(HtmlEditor editor) { this.editor = editor; }

		IHTMLStyleSheetsCollection Sheets => editor.HtmlDocument2.styleSheets;

		IEnumerable Rules()
		{
			foreach (IHTMLStyleSheet s in Sheets)
				for (int i = 0; i < s.rules.length; i++) yield return s.rules.item(i);
		}

		public ArrayList GetRule(string selectorText)
		{
			var list = new ArrayList();
			foreach (IHTMLStyleSheetRule r in Rules())
				if (string.Equals(r.selectorText, selectorText, System.StringComparison.OrdinalIgnoreCase)) list.Add(r);
			return list;
		}

		public ArrayList GetRuleNames()
		{
			var list = new ArrayList();
			foreach (IHTMLStyleSheetRule r in Rules())
				if (!list.Contains(r.selectorText)) list.Add(r.selectorText);
			return list;
		}

		public bool AddRule(string selectorText, string cssText)
		{
			IHTMLStyleSheet sheet = null;
			foreach (IHTMLStyleSheet s in Sheets) sheet = s;
			(sheet ?? editor.HtmlDocument2.createStyleSheet()).addRule(selectorText, cssText);
			return true;
		}

		public void RemoveRule(string selectorText)
		{
			foreach (IHTMLStyleSheet s in Sheets)
				for (int i = s.rules.length - 1; i >= 0; i--)
					if (string.Equals(s.rules.item(i).selectorText, selectorText, System.StringComparison.OrdinalIgnoreCase)) s.removeRule(i);
		}

		public void RenameRule(string oldName, string newName)
		{
			foreach (IHTMLStyleSheetRule r in GetRule(oldName)) r.selectorText = newName;
		}

		public void AddLinkedStyleSheet(string url, string media)
		{
			var link = editor.HtmlDocument2.createElement("link");
			link.setAttribute("rel", "stylesheet");
			link.setAttribute("type", "text/css");
			link.setAttribute("href", url);
			if (!string.IsNullOrEmpty(media)) link.setAttribute("media", media);
			((IHTMLDOMNode)((IHTMLDocument3)editor.HtmlDocument2).getElementsByTagName("head").item(0)).appendChild((IHTMLDOMNode)link);
		}

		public void ImportStyleSheet(string url, string media)
		{
			var sheet = editor.HtmlDocument2.createStyleSheet();
			sheet.cssText = "@import url(\"" + url + "\")" + (string.IsNullOrEmpty(media) ? "" : " " + media) + ";";
		}
	}
}
