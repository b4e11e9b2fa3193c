// Stand-in for the MSHTML interop (rendering/editing engine not rebuilt): a plain in-memory document parsed with HtmlAgilityPack.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using HtmlAgilityPack;

namespace mshtml
{
	public partial class HTMLDocumentClass : HTMLDocument
	{
		static readonly ConditionalWeakTable<HtmlDocument, HTMLDocumentClass> docs = new ConditionalWeakTable<HtmlDocument, HTMLDocumentClass>();
		HtmlDocument doc;
		string pending;
		List<HTMLStyleSheet> sheets;
		public HTMLSelectionObject sel;
		public HTMLDocumentClass() { Load("<html><head></head><body></body></html>"); }
		public static HTMLDocumentClass Of(HtmlDocument d) => docs.TryGetValue(d, out var x) ? x : null;

		void Load(string html)
		{
			doc = new HtmlDocument { OptionWriteEmptyNodes = false };
			doc.LoadHtml(html ?? "");
			var root = doc.DocumentNode;
			var h = root.Element("html");
			if (h == null) {
				h = doc.CreateElement("html");
				foreach (var c in root.ChildNodes.Where(c => !c.OuterHtml.StartsWith("<!")).ToList()) { c.Remove(); h.AppendChild(c); }
				root.AppendChild(h);
			}
			if (h.Element("body") == null) {
				var b = doc.CreateElement("body");
				foreach (var c in h.ChildNodes.Where(c => c.Name != "head").ToList()) { c.Remove(); b.AppendChild(c); }
				h.AppendChild(b);
			}
			if (h.Element("head") == null) h.PrependChild(doc.CreateElement("head"));
			docs.Remove(doc); docs.Add(doc, this);
			sheets = null;
			charsetSet = null;
			sel = new HTMLSelectionObject(this);
			readyState = "complete";
		}
		HtmlNode Html => doc.DocumentNode.Element("html");
		HtmlNode Head => Html.Element("head");
		IHTMLElementCollection Coll(IEnumerable<HtmlNode> n) => new HTMLElementCollection(n);
		IEnumerable<HtmlNode> Elements => doc.DocumentNode.Descendants().Where(n => n.NodeType == HtmlNodeType.Element);
		string Meta(string name) => Head.Elements("meta").FirstOrDefault(m => m.GetAttributeValue("http-equiv", "").Equals(name, StringComparison.OrdinalIgnoreCase))?.GetAttributeValue("content", "");
		public string outerHTML { get { if (sheets != null) foreach (var s in sheets) _ = s.cssText; return doc.DocumentNode.OuterHtml; } }

		public object Script => null;
		public IHTMLElementCollection all => Coll(Elements);
		public IHTMLElement body => HTMLGenericElementClass.Wrap(Html.Element("body") ?? Html.Element("frameset"));
		public IHTMLElement activeElement => sel.Element ?? body;
		public IHTMLElementCollection images => Coll(Elements.Where(n => n.Name == "img"));
		public IHTMLElementCollection links => Coll(Elements.Where(n => (n.Name == "a" || n.Name == "area") && n.Attributes.Contains("href")));
		public IHTMLElementCollection anchors => Coll(Elements.Where(n => n.Name == "a" && n.Attributes.Contains("name")));
		public IHTMLElementCollection forms => Coll(Elements.Where(n => n.Name == "form"));
		public string title
		{
			get => HtmlEntity.DeEntitize(Head.Element("title")?.InnerText ?? "");
			set { var t = Head.Element("title") ?? Head.AppendChild(doc.CreateElement("title")); t.InnerHtml = HtmlDocument.HtmlEncode(value ?? ""); }
		}
		public string designMode { get; set; } = "Inherit";
		public IHTMLSelectionObject selection => sel;
		public string readyState { get; private set; }
		object BodyAttr(string n) => body.getAttribute(n) ?? "";
		public object alinkColor { get => BodyAttr("alink"); set => body.setAttribute("alink", value); }
		public object bgColor { get => BodyAttr("bgcolor"); set => body.setAttribute("bgcolor", value); }
		public object fgColor { get => BodyAttr("text"); set => body.setAttribute("text", value); }
		public object linkColor { get => BodyAttr("link"); set => body.setAttribute("link", value); }
		public object vlinkColor { get => BodyAttr("vlink"); set => body.setAttribute("vlink", value); }
		public string url { get; set; } = "about:blank";
		string charsetSet;
		public string charset
		{
			get
			{
				if (charsetSet != null) return charsetSet;
				var c = Head.Elements("meta").Select(m => m.GetAttributeValue("charset", "")).FirstOrDefault(x => x != "");
				var ct = Meta("content-type");
				var i = ct?.IndexOf("charset=", StringComparison.OrdinalIgnoreCase) ?? -1;
				return c ?? (i >= 0 ? ct.Substring(i + 8).Trim() : defaultCharset);
			}
			set
			{
				charsetSet = value;
				var mc = Head.Elements("meta").FirstOrDefault(x => x.Attributes.Contains("charset"));
				var m = Head.Elements("meta").FirstOrDefault(x => x.GetAttributeValue("http-equiv", "").Equals("content-type", StringComparison.OrdinalIgnoreCase));
				if (mc != null) mc.SetAttributeValue("charset", value);
				else if (m != null && !string.Equals(charset, Regex.Match(m.GetAttributeValue("content", ""), @"charset=([\w-]+)").Groups[1].Value, StringComparison.OrdinalIgnoreCase))
					m.SetAttributeValue("content", "text/html; charset=" + value);
			}
		}
		public string defaultCharset { get; set; } = "utf-8";
		public IHTMLWindow2 parentWindow => new HTMLWindow2();
		public IHTMLStyleSheetsCollection styleSheets => new HTMLStyleSheetsCollection(sheets ??= Elements.Where(n => n.Name == "style").Select(n => new HTMLStyleSheet(n)).ToList());
		public void write(params object[] psarray) => pending += string.Concat(psarray);
		public void writeln(params object[] psarray) => pending += string.Concat(psarray) + "\r\n";
		public object open(string url = "text/html", object name = null, object features = null, object replace = null) { pending = ""; readyState = "loading"; return this; }
		public void close() { Load(pending); pending = null; }
		public void clear() { }
		public bool execCommand(string cmdID, bool showUI = false, object value = null) => sel.CreateRange().execCommand(cmdID, showUI, value);
		public bool queryCommandSupported(string cmdID) => true;
		public bool queryCommandEnabled(string cmdID) => true;
		public bool queryCommandState(string cmdID) => sel.CreateRange().queryCommandState(cmdID);
		public object queryCommandValue(string cmdID) => sel.CreateRange().queryCommandValue(cmdID);
		public IHTMLElement createElement(string eTag)
		{
			var t = eTag.Trim();
			if (t.StartsWith("<")) { var d = new HtmlDocument(); d.LoadHtml(t); var n = d.DocumentNode.Descendants().First(x => x.NodeType == HtmlNodeType.Element); var c = doc.CreateElement(n.Name); foreach (var a in n.Attributes) c.SetAttributeValue(a.Name, a.Value); return HTMLGenericElementClass.Wrap(c); }
			return HTMLGenericElementClass.Wrap(doc.CreateElement(t.ToLowerInvariant()));
		}
		public IHTMLElement elementFromPoint(int x, int y) => sel.Element ?? body;
		public IHTMLStyleSheet createStyleSheet(string bstrHref = "", int lIndex = -1)
		{
			var n = Head.AppendChild(doc.CreateElement("style"));
			n.SetAttributeValue("type", "text/css");
			var s = new HTMLStyleSheet(n);
			sheets?.Add(s);
			return s;
		}
		public string toString() => "[object]";
		public override string ToString() => toString();

		public IHTMLElement documentElement => HTMLGenericElementClass.Wrap(Html);
		public IHTMLElement getElementById(string v) => HTMLGenericElementClass.Wrap(Elements.FirstOrDefault(n => n.Id == v));
		public IHTMLElementCollection getElementsByTagName(string v) => Coll(Elements.Where(n => v == "*" || n.Name == v.ToLowerInvariant()));
		public IHTMLElementCollection getElementsByName(string v) => Coll(Elements.Where(n => n.GetAttributeValue("name", "") == v));
		public IHTMLDOMNode createTextNode(string text) => null;
		public string dir { get => Html.GetAttributeValue("dir", ""); set => Html.SetAttributeValue("dir", value); }
		public void focus() { }
		public bool hasFocus() => false;
		public string compatMode => doc.DocumentNode.ChildNodes.Any(n => n.OuterHtml.StartsWith("<!DOCTYPE", StringComparison.OrdinalIgnoreCase)) ? "CSS1Compat" : "BackCompat";
		public IHTMLDOMNode createComment(string bstrdata) => null;
	}

	public partial class HTMLStyleSheetsCollection : IHTMLStyleSheetsCollection
	{
		readonly List<HTMLStyleSheet> list;
		public HTMLStyleSheetsCollection(List<HTMLStyleSheet> l) { list = l; }
		public int length => list.Count;
		public object item(ref object pvarIndex) => list[Convert.ToInt32(pvarIndex)];
		public IEnumerator GetEnumerator() => list.GetEnumerator();
	}

	public partial class HTMLWindow2 : IHTMLWindow2
	{
		public void scrollBy(int x, int y) { }
		public void scrollTo(int x, int y) { }
		public IHTMLEventObj @event => null;
		public object execScript(string code, string language = "JScript") => null;
	}

	public partial class HTMLSelectionObject : IHTMLSelectionObject
	{
		readonly HTMLDocumentClass doc;
		public HTMLSelectionObject(HTMLDocumentClass d) { doc = d; }
		public HTMLGenericElementClass Element { get; private set; }
		public bool IsControl { get; private set; }
		public void Select(IHTMLElement e, bool control) { Element = e as HTMLGenericElementClass; IsControl = control && Element != null; }
		public string type => Element == null ? "None" : IsControl ? "Control" : "Text";
		public HTMLTxtRange CreateRange() => new HTMLTxtRange(Element ?? (HTMLGenericElementClass)doc.body, Element != null);
		public object createRange() => IsControl ? (object)new HTMLControlRange(Element) : CreateRange();
		public void empty() { Element = null; IsControl = false; }
		public void clear() { if (Element != null) { Element.removeNode(true); empty(); } }
	}

	public partial class HTMLTxtRange : IHTMLTxtRange
	{
		HTMLGenericElementClass el;
		bool whole;
		public HTMLTxtRange(HTMLGenericElementClass e, bool selected = true) { el = e; whole = selected; }
		public string htmlText => whole ? el.innerHTML : "";
		public string text { get => whole ? el.innerText : ""; set { if (whole) el.innerText = value; else el.insertAdjacentText("beforeend", value); } }
		public IHTMLElement parentElement() => el;
		public void pasteHTML(string html) { if (whole) el.innerHTML = html; else el.insertAdjacentHTML("beforeend", html); }
		public void select() { if (HTMLDocumentClass.Of(el.Doc) is HTMLDocumentClass d) d.sel.Select(el, false); }
		public bool execCommand(string cmdID, bool showUI = false, object value = null) => true;
		public bool queryCommandState(string cmdID) => false;
		public object queryCommandValue(string cmdID) => null;
		public void collapse(bool Start = true) { }
		public void moveToElementText(IHTMLElement element) { el = (HTMLGenericElementClass)element; whole = true; }
		public bool findText(string String, int count = 0, int Flags = 0) => el.innerText.IndexOf(String ?? "", (Flags & 4) != 0 ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase) >= 0;
		public void scrollIntoView(bool fStart = true) { }
		public IHTMLTxtRange duplicate() => new HTMLTxtRange(el, whole);
	}

	public partial class HTMLControlRange : IHTMLControlRange
	{
		readonly List<IHTMLElement> items = new List<IHTMLElement>();
		public HTMLControlRange(IHTMLElement e) { if (e != null) items.Add(e); }
		public int length => items.Count;
		public IHTMLElement item(int index) => items[index];
		public void add(IHTMLControlElement item) => items.Add((IHTMLElement)item);
		public void select() { }
		public IHTMLElement commonParentElement() => items.FirstOrDefault()?.parentElement;
		public bool execCommand(string cmdID, bool showUI = false, object value = null) => true;
	}
}
