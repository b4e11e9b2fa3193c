// Stand-in for the MSHTML interop (rendering/editing engine not rebuilt): one element class over an HtmlAgilityPack node.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using HtmlAgilityPack;

namespace mshtml
{
	public partial class HTMLGenericElementClass : IHTMLElement, IHTMLElement2, IHTMLElement3, IHTMLDOMNode, IHTMLBodyElement, IHTMLTable, IHTMLTable2, IHTMLTable3,
		IHTMLTableRow, IHTMLTableCell, IHTMLTableCell2, IHTMLTableCell3, IHTMLTableCell5, IHTMLImgElement, HTMLAnchorElement, IHTMLAnchorElement2, IHTMLHRElement, IHTMLHRElement3,
		IHTMLDivElement, IHTMLInputElement, IHTMLSelectElement, IHTMLFormElement, IHTMLFormElement2, IHTMLFieldSetElement, IHTMLFieldSetElement2, IHTMLControlElement, IHTMLBaseElement, IHTMLMetaElement
	{
		static readonly ConditionalWeakTable<HtmlNode, HTMLGenericElementClass> map = new ConditionalWeakTable<HtmlNode, HTMLGenericElementClass>();
		public readonly HtmlNode Node;
		HTMLStyleClass runtime, inline;
		protected HTMLGenericElementClass(HtmlNode node) { Node = node; }

		public static HTMLGenericElementClass Wrap(HtmlNode n)
		{
			if (n == null || n.NodeType != HtmlNodeType.Element) return null;
			return map.GetValue(n, x => {
				switch (x.Name) {
					case "p": return new HTMLParaElementClass(x);
					case "h1": case "h2": case "h3": case "h4": case "h5": case "h6": return new HTMLHeaderElementClass(x);
					case "blockquote": case "pre": case "address": return new HTMLBlockElementClass(x);
					case "ul": return new HTMLUListElementClass(x);
					case "ol": return new HTMLOListElementClass(x);
					case "li": return new HTMLLIElementClass(x);
					default: return new HTMLGenericElementClass(x);
				}
			});
		}
		internal static string AttrName(string n)
		{
			n = n.ToLowerInvariant();
			return n == "classname" ? "class" : n == "htmlfor" ? "for" : n == "httpequiv" ? "http-equiv" : n;
		}
		protected string A(string n) => Node.GetAttributeValue(AttrName(n), "");
		protected void S(string n, object v)
		{
			if (v == null) Node.Attributes.Remove(AttrName(n));
			else Node.SetAttributeValue(AttrName(n), v is bool b ? (b ? "true" : "false") : Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture));
		}
		protected int I(string n) => int.TryParse(A(n).TrimEnd('x', 'p', '%'), out var i) ? i : 0;
		protected bool B(string n) => Node.Attributes.Contains(AttrName(n)) && A(n) != "false";
		protected void SB(string n, bool v) { if (v) Node.SetAttributeValue(AttrName(n), AttrName(n)); else Node.Attributes.Remove(AttrName(n)); }
		internal HtmlDocument Doc => Node.OwnerDocument;
		IHTMLElementCollection Coll(IEnumerable<HtmlNode> nodes) => new HTMLElementCollection(nodes);

		public void setAttribute(string strAttributeName, object AttributeValue, int lFlags = 1)
		{
			if (AttrName(strAttributeName) == "style") style.cssText = Convert.ToString(AttributeValue); else S(strAttributeName, AttributeValue);
		}
		public object getAttribute(string strAttributeName, int lFlags = 0)
		{
			var n = AttrName(strAttributeName);
			if (n == "style" && lFlags != 2) return style;
			return Node.Attributes.Contains(n) ? Node.GetAttributeValue(n, "") : null;
		}
		public bool removeAttribute(string strAttributeName, int lFlags = 1)
		{
			var had = Node.Attributes.Contains(AttrName(strAttributeName));
			Node.Attributes.Remove(AttrName(strAttributeName));
			return had;
		}
		public string className { get => A("class"); set => S("class", value); }
		public string id { get => A("id"); set => S("id", value); }
		public string tagName => Node.Name.ToUpperInvariant();
		public IHTMLElement parentElement => Wrap(Node.ParentNode);
		public IHTMLStyle style => inline ??= new HTMLStyleClass(this);
		public string title { get => A("title"); set => S("title", value); }
		public string lang { get => A("lang"); set => S("lang", value); }
		public int offsetLeft => 0;
		public int offsetTop => 0;
		public int offsetWidth => I("width");
		public int offsetHeight => I("height");
		public string innerHTML { get => Node.InnerHtml; set => Node.InnerHtml = value ?? ""; }
		public string innerText { get => HtmlEntity.DeEntitize(Node.InnerText); set => Node.InnerHtml = HtmlDocument.HtmlEncode(value ?? ""); }
		public string outerHTML
		{
			get => Node.OuterHtml;
			set { var d = new HtmlDocument(); d.LoadHtml(value ?? ""); foreach (var c in d.DocumentNode.ChildNodes.ToList()) Node.ParentNode.InsertBefore(c, Node); Node.Remove(); }
		}
		public string outerText { get => innerText; set { Node.ParentNode.ReplaceChild(Doc.CreateTextNode(HtmlDocument.HtmlEncode(value ?? "")), Node); } }
		public void insertAdjacentHTML(string where, string html)
		{
			var d = new HtmlDocument(); d.LoadHtml(html ?? "");
			foreach (var c in d.DocumentNode.ChildNodes.ToList()) {
				switch (where.ToLowerInvariant()) {
					case "beforebegin": Node.ParentNode.InsertBefore(c, Node); break;
					case "afterbegin": Node.PrependChild(c); break;
					case "afterend": Node.ParentNode.InsertAfter(c, Node); break;
					default: Node.AppendChild(c); break;
				}
			}
		}
		public void insertAdjacentText(string where, string text) => insertAdjacentHTML(where, HtmlDocument.HtmlEncode(text ?? ""));
		public void scrollIntoView(object varargStart = null) { }
		public void click() { }
		public bool contains(IHTMLElement pChild) => pChild is HTMLGenericElementClass e && (e.Node == Node || e.Node.Ancestors().Contains(Node));
		public object all => Coll(Node.Descendants().Where(n => n.NodeType == HtmlNodeType.Element));
		public object children => Coll(Node.ChildNodes.Where(n => n.NodeType == HtmlNodeType.Element));
		public object document => HTMLDocumentClass.Of(Doc);
		public string toString() => "[object]";

		public IHTMLStyle runtimeStyle => runtime ??= new HTMLStyleClass(null);
		public IHTMLCurrentStyle currentStyle => (IHTMLCurrentStyle)style;
		public int clientHeight => I("height");
		public int clientWidth => I("width");
		public int clientTop => 0;
		public int clientLeft => 0;
		public int scrollTop { get; set; }
		public int scrollLeft { get; set; }
		public int scrollHeight => clientHeight;
		public int scrollWidth => clientWidth;
		public short tabIndex { get => (short)I("tabindex"); set => S("tabindex", value == 0 ? null : (object)value); }
		public string accessKey { get => A("accesskey"); set => S("accesskey", value); }
		public string dir { get => A("dir"); set => S("dir", value); }
		public void focus() { }
		public void blur() { }
		readonly List<object> behaviors = new List<object>();
		public int addBehavior(string bstrUrl, ref object pvarFactory) { behaviors.Add(pvarFactory); return behaviors.Count; }
		public bool removeBehavior(int cookie) { if (cookie < 1 || cookie > behaviors.Count) return false; behaviors[cookie - 1] = null; return true; }
		public IHTMLElementCollection getElementsByTagName(string v) => Coll(Node.Descendants().Where(n => n.NodeType == HtmlNodeType.Element && (v == "*" || n.Name == v.ToLowerInvariant())));
		public string scopeName => "HTML";

		public string contentEditable { get => Node.Attributes.Contains("contenteditable") ? A("contenteditable") : "inherit"; set => S("contenteditable", value == "inherit" ? null : value); }
		public bool isContentEditable => contentEditable == "true";
		public bool hideFocus { get => B("hidefocus"); set => SB("hidefocus", value); }
		public bool disabled { get => B("disabled"); set => SB("disabled", value); }

		public IHTMLDOMNode parentNode => Wrap(Node.ParentNode);
		public object childNodes => Coll(Node.ChildNodes.Where(n => n.NodeType == HtmlNodeType.Element));
		public string nodeName => tagName;
		public int nodeType => 1;
		public object nodeValue { get => null; set { } }
		public IHTMLDOMNode firstChild => Wrap(Node.ChildNodes.FirstOrDefault(n => n.NodeType == HtmlNodeType.Element));
		public IHTMLDOMNode lastChild => Wrap(Node.ChildNodes.LastOrDefault(n => n.NodeType == HtmlNodeType.Element));
		public IHTMLDOMNode previousSibling => Wrap(Node.ParentNode?.ChildNodes.Take(Node.ParentNode.ChildNodes.IndexOf(Node)).LastOrDefault(n => n.NodeType == HtmlNodeType.Element));
		public IHTMLDOMNode nextSibling => Wrap(Node.ParentNode?.ChildNodes.Skip(Node.ParentNode.ChildNodes.IndexOf(Node) + 1).FirstOrDefault(n => n.NodeType == HtmlNodeType.Element));
		public bool hasChildNodes() => Node.HasChildNodes;
		public IHTMLDOMNode appendChild(IHTMLDOMNode newChild) { Node.AppendChild(((HTMLGenericElementClass)newChild).Node); return newChild; }
		public IHTMLDOMNode removeChild(IHTMLDOMNode oldChild) { Node.RemoveChild(((HTMLGenericElementClass)oldChild).Node); return oldChild; }
		public IHTMLDOMNode insertBefore(IHTMLDOMNode newChild, object refChild = null)
		{
			var n = ((HTMLGenericElementClass)newChild).Node;
			if (refChild is HTMLGenericElementClass r) Node.InsertBefore(n, r.Node); else Node.AppendChild(n);
			return newChild;
		}
		public IHTMLDOMNode removeNode(bool fDeep = false)
		{
			if (!fDeep) foreach (var c in Node.ChildNodes.ToList()) Node.ParentNode.InsertBefore(c, Node);
			Node.Remove();
			return this;
		}
		public IHTMLDOMNode replaceNode(IHTMLDOMNode replacement) { Node.ParentNode.ReplaceChild(((HTMLGenericElementClass)replacement).Node, Node); return this; }
		public object attributes => Node.Attributes.Select(a => (object)new HTMLDOMAttribute(a.Name, a.Value)).ToArray();

		public string background { get => A("background"); set => S("background", value); }
		public object bgColor { get => A("bgcolor"); set => S("bgcolor", value); }
		public object text { get => A("text"); set => S("text", value); }
		public object link { get => A("link"); set => S("link", value); }
		public object vLink { get => A("vlink"); set => S("vlink", value); }
		public object aLink { get => A("alink"); set => S("alink", value); }
		public object leftMargin { get => A("leftmargin"); set => S("leftmargin", value); }
		public object topMargin { get => A("topmargin"); set => S("topmargin", value); }
		public object rightMargin { get => A("rightmargin"); set => S("rightmargin", value); }
		public object bottomMargin { get => A("bottommargin"); set => S("bottommargin", value); }
		public string scroll { get => A("scroll"); set => S("scroll", value); }
		public string bgProperties { get => A("bgproperties"); set => S("bgproperties", value); }
		public bool noWrap { get => B("nowrap"); set => SB("nowrap", value); }
		public IHTMLTxtRange createTextRange() => new HTMLTxtRange(this);

		public object border { get => A("border"); set => S("border", value); }
		public object width { get => A("width"); set => S("width", value); }
		public object height { get => A("height"); set => S("height", value); }
		public object cellSpacing { get => A("cellspacing"); set => S("cellspacing", value); }
		public object cellPadding { get => A("cellpadding"); set => S("cellpadding", value); }
		public string align { get => A("align"); set => S("align", value); }
		public object borderColor { get => A("bordercolor"); set => S("bordercolor", value); }
		public object borderColorLight { get => A("bordercolorlight"); set => S("bordercolorlight", value); }
		public object borderColorDark { get => A("bordercolordark"); set => S("bordercolordark", value); }
		public string frame { get => A("frame"); set => S("frame", value); }
		public string rules { get => A("rules"); set => S("rules", value); }
		public int cols { get => I("cols"); set => S("cols", value); }
		IEnumerable<HtmlNode> Rows => Node.Descendants("tr").Where(r => r.Ancestors("table").FirstOrDefault() == Node);
		public IHTMLElementCollection rows => Coll(Rows);
		public IHTMLElement caption => Wrap(Node.Element("caption"));
		public object insertRow(int index = -1)
		{
			var rows = Rows.ToList();
			var tr = Doc.CreateElement("tr");
			if (index >= 0 && index < rows.Count) rows[index].ParentNode.InsertBefore(tr, rows[index]);
			else if (rows.Count > 0) rows[rows.Count - 1].ParentNode.InsertAfter(tr, rows[rows.Count - 1]);
			else (Node.Element("tbody") ?? Node).AppendChild(tr);
			return Wrap(tr);
		}
		public void deleteRow(int index = -1) { var rows = Rows.ToList(); if (rows.Count > 0) rows[index < 0 || index >= rows.Count ? rows.Count - 1 : index].Remove(); }
		public IHTMLElement createCaption() => caption ?? Wrap(Node.PrependChild(Doc.CreateElement("caption")));
		public void deleteCaption() => Node.Element("caption")?.Remove();
		public string summary { get => A("summary"); set => S("summary", value); }

		public int rowIndex => Node.Ancestors("table").FirstOrDefault() is HtmlNode t ? ((HTMLGenericElementClass)Wrap(t)).Rows.ToList().IndexOf(Node) : -1;
		public int sectionRowIndex => Node.ParentNode.Elements("tr").ToList().IndexOf(Node);
		IEnumerable<HtmlNode> Cells => Node.ChildNodes.Where(c => c.Name == "td" || c.Name == "th");
		public IHTMLElementCollection cells => Coll(Cells);
		public object insertCell(int index = -1)
		{
			var cells = Cells.ToList();
			var td = Doc.CreateElement("td");
			if (index >= 0 && index < cells.Count) Node.InsertBefore(td, cells[index]); else Node.AppendChild(td);
			return Wrap(td);
		}
		public void deleteCell(int index = -1) { var cells = Cells.ToList(); if (cells.Count > 0) cells[index < 0 || index >= cells.Count ? cells.Count - 1 : index].Remove(); }
		public int rowSpan { get => Math.Max(1, I("rowspan")); set => S("rowspan", value <= 1 ? null : (object)value); }
		public int colSpan { get => Math.Max(1, I("colspan")); set => S("colspan", value <= 1 ? null : (object)value); }
		public string vAlign { get => A("valign"); set => S("valign", value); }
		public int cellIndex => Node.ParentNode.ChildNodes.Where(c => c.Name == "td" || c.Name == "th").ToList().IndexOf(Node);
		public string abbr { get => A("abbr"); set => S("abbr", value); }
		public string axis { get => A("axis"); set => S("axis", value); }
		public string ch { get => A("char"); set => S("char", value); }
		public string chOff { get => A("charoff"); set => S("charoff", value); }
		public string headers { get => A("headers"); set => S("headers", value); }
		public string scope { get => A("scope"); set => S("scope", value); }

		public string src { get => A("src"); set => S("src", value); }
		public string alt { get => A("alt"); set => S("alt", value); }
		int IHTMLImgElement.width { get => I("width"); set => S("width", value); }
		int IHTMLImgElement.height { get => I("height"); set => S("height", value); }
		int IHTMLInputElement.width { get => I("width"); set => S("width", value); }
		int IHTMLInputElement.height { get => I("height"); set => S("height", value); }
		public int vspace { get => I("vspace"); set => S("vspace", value); }
		public int hspace { get => I("hspace"); set => S("hspace", value); }
		public string lowsrc { get => A("lowsrc"); set => S("lowsrc", value); }
		public string useMap { get => A("usemap"); set => S("usemap", value); }
		public bool isMap { get => B("ismap"); set => SB("ismap", value); }
		public string name { get => A("name"); set => S("name", value); }

		public string href { get => A("href"); set => S("href", value); }
		public string target { get => A("target"); set => S("target", value); }
		public string rel { get => A("rel"); set => S("rel", value); }
		public string rev { get => A("rev"); set => S("rev", value); }
		public string urn { get => A("urn"); set => S("urn", value); }
		public string Methods { get => A("methods"); set => S("methods", value); }
		Uri Href => Uri.TryCreate(href, UriKind.Absolute, out var u) ? u : null;
		public string host { get => Href?.Authority ?? ""; set { } }
		public string hostname { get => Href?.Host ?? ""; set { } }
		public string hash { get => Href?.Fragment ?? ""; set { } }
		public string pathname { get => Href?.AbsolutePath.TrimStart('/') ?? ""; set { } }
		public string port { get => Href?.Port.ToString() ?? ""; set { } }
		public string protocol { get => Href == null ? "" : Href.Scheme + ":"; set { } }
		public string nameProp => Href?.Segments.LastOrDefault() ?? "";
		public string dynsrc { get => A("dynsrc"); set => S("dynsrc", value); }
		public object loop { get => A("loop"); set => S("loop", value); }
		public string Start { get => A("start"); set => S("start", value); }
		public int dataPageSize { get => I("datapagesize"); set => S("datapagesize", value == 0 ? null : (object)value); }
		public string charset { get => A("charset"); set => S("charset", value); }
		public string coords { get => A("coords"); set => S("coords", value); }
		public string hreflang { get => A("hreflang"); set => S("hreflang", value); }
		public string shape { get => A("shape"); set => S("shape", value); }
		public string type { get => A("type"); set => S("type", value); }

		public object color { get => A("color"); set => S("color", value); }
		public bool noShade { get => B("noshade"); set => SB("noshade", value); }
		public object size { get => A("size"); set => S("size", value); }
		int IHTMLInputElement.size { get => I("size"); set => S("size", value); }
		int IHTMLSelectElement.size { get => I("size"); set => S("size", value); }

		public string value { get => A("value"); set => S("value", value); }
		public bool status { get => @checked; set => @checked = value; }
		public int maxLength { get => I("maxlength"); set => S("maxlength", value); }
		public bool @readOnly { get => B("readonly"); set => SB("readonly", value); }
		public bool @checked { get => B("checked"); set => SB("checked", value); }
		public bool defaultChecked { get => @checked; set => @checked = value; }
		public string defaultValue { get => value; set => this.value = value; }
		public bool multiple { get => B("multiple"); set => SB("multiple", value); }
		public int selectedIndex { get => Node.Elements("option").ToList().FindIndex(o => o.Attributes.Contains("selected")); set { } }
		public int length { get => Node.Elements("option").Count(); set { } }

		public string action { get => A("action"); set => S("action", value); }
		public string encoding { get => A("enctype"); set => S("enctype", value); }
		public string method { get => A("method"); set => S("method", value); }
		public string acceptCharset { get => A("accept-charset"); set => S("accept-charset", value); }
		public string httpEquiv { get => A("http-equiv"); set => S("http-equiv", value); }
		public string content { get => A("content"); set => S("content", value); }
		public override string ToString() => toString();
	}
	public partial class HTMLParaElementClass : HTMLGenericElementClass { internal HTMLParaElementClass(HtmlNode n) : base(n) { } }
	public partial class HTMLHeaderElementClass : HTMLGenericElementClass { internal HTMLHeaderElementClass(HtmlNode n) : base(n) { } }
	public partial class HTMLBlockElementClass : HTMLGenericElementClass { internal HTMLBlockElementClass(HtmlNode n) : base(n) { } }
	public partial class HTMLUListElementClass : HTMLGenericElementClass { internal HTMLUListElementClass(HtmlNode n) : base(n) { } }
	public partial class HTMLOListElementClass : HTMLGenericElementClass { internal HTMLOListElementClass(HtmlNode n) : base(n) { } }
	public partial class HTMLLIElementClass : HTMLGenericElementClass { internal HTMLLIElementClass(HtmlNode n) : base(n) { } }

	public partial class HTMLDOMAttribute : IHTMLDOMAttribute
	{
		public HTMLDOMAttribute(string name, object value) { nodeName = name; nodeValue = value; }
		public string nodeName { get; }
		public object nodeValue { get; set; }
		public bool specified => true;
	}

	public partial class HTMLElementCollection : IHTMLElementCollection
	{
		readonly List<HTMLGenericElementClass> items;
		public HTMLElementCollection(IEnumerable<HtmlNode> nodes) { items = nodes.Select(HTMLGenericElementClass.Wrap).Where(e => e != null).ToList(); }
		public int length { get => items.Count; set { } }
		public object item(object name = null, object index = null)
		{
			if (name is int i) return i >= 0 && i < items.Count ? items[i] : null;
			var s = Convert.ToString(name);
			var found = items.Where(e => e.id == s || e.name == s).ToList();
			if (index is int j) return j < found.Count ? found[j] : null;
			return found.Count == 0 ? null : found.Count == 1 ? (object)found[0] : new HTMLElementCollection(found.Select(e => e.Node));
		}
		public object tags(object tagName) => new HTMLElementCollection(items.Where(e => e.Node.Name == Convert.ToString(tagName).ToLowerInvariant()).Select(e => e.Node));
		public IEnumerator GetEnumerator() => items.GetEnumerator();
	}
}
