// Stand-in for the MSHTML interop (rendering/editing engine not rebuilt): styles kept as CSS text.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace mshtml
{
	public partial class HTMLStyleClass : IHTMLStyle, IHTMLRuleStyle, IHTMLCurrentStyle
	{
		readonly HTMLGenericElementClass owner;
		string text = "";
		public HTMLStyleClass(HTMLGenericElementClass owner) { this.owner = owner; }
		List<KeyValuePair<string, string>> Parse() => cssText.Split(';').Select(p => p.Split(new[] { ':' }, 2)).Where(p => p.Length == 2 && p[0].Trim() != "")
			.Select(p => new KeyValuePair<string, string>(p[0].Trim().ToLowerInvariant(), p[1].Trim())).ToList();
		static string Css(string n) => Regex.Replace(n, "[A-Z]", m => "-" + m.Value.ToLowerInvariant());
		string G(string n) { n = Css(n); return Parse().Where(p => p.Key == n).Select(p => p.Value).LastOrDefault() ?? ""; }
		void P(string n, object v)
		{
			n = Css(n);
			var s = Convert.ToString(v) ?? "";
			if (v is int i) s = i + "px";
			var l = Parse().Where(p => p.Key != n).ToList();
			if (s != "") l.Add(new KeyValuePair<string, string>(n, s));
			cssText = string.Join("; ", l.Select(p => p.Key.ToUpperInvariant() + ": " + p.Value));
		}
		public string cssText
		{
			get => owner == null ? text : owner.Node.GetAttributeValue("style", "");
			set { if (owner == null) text = value ?? ""; else if (string.IsNullOrEmpty(value)) owner.Node.Attributes.Remove("style"); else owner.Node.SetAttributeValue("style", value); }
		}
		public string color { get => G("color"); set => P("color", value); }
		public string fontFamily { get => G("fontFamily"); set => P("fontFamily", value); }
		public string fontSize { get => G("fontSize"); set => P("fontSize", value); }
		public string fontStyle { get => G("fontStyle"); set => P("fontStyle", value); }
		public string fontWeight { get => G("fontWeight"); set => P("fontWeight", value); }
		public string font { get => G("font"); set => P("font", value); }
		public string textDecoration { get => G("textDecoration"); set => P("textDecoration", value); }
		public string textAlign { get => G("textAlign"); set => P("textAlign", value); }
		public string background { get => G("background"); set => P("background", value); }
		public string backgroundColor { get => G("backgroundColor"); set => P("backgroundColor", value); }
		public string backgroundImage { get => G("backgroundImage"); set => P("backgroundImage", value); }
		public string backgroundRepeat { get => G("backgroundRepeat"); set => P("backgroundRepeat", value); }
		public string backgroundAttachment { get => G("backgroundAttachment"); set => P("backgroundAttachment", value); }
		public string backgroundPosition { get => G("backgroundPosition"); set => P("backgroundPosition", value); }
		public object backgroundPositionX { get => G("backgroundPositionX"); set => P("backgroundPositionX", value); }
		public object backgroundPositionY { get => G("backgroundPositionY"); set => P("backgroundPositionY", value); }
		public string border { get => G("border"); set => P("border", value); }
		public string borderTop { get => G("borderTop"); set => P("borderTop", value); }
		public string borderBottom { get => G("borderBottom"); set => P("borderBottom", value); }
		public string borderLeft { get => G("borderLeft"); set => P("borderLeft", value); }
		public string borderRight { get => G("borderRight"); set => P("borderRight", value); }
		public string borderColor { get => G("borderColor"); set => P("borderColor", value); }
		public string borderStyle { get => G("borderStyle"); set => P("borderStyle", value); }
		public string borderWidth { get => G("borderWidth"); set => P("borderWidth", value); }
		public string borderTopColor { get => G("borderTopColor"); set => P("borderTopColor", value); }
		public string borderTopStyle { get => G("borderTopStyle"); set => P("borderTopStyle", value); }
		public string borderTopWidth { get => G("borderTopWidth"); set => P("borderTopWidth", value); }
		public string borderBottomColor { get => G("borderBottomColor"); set => P("borderBottomColor", value); }
		public string borderBottomStyle { get => G("borderBottomStyle"); set => P("borderBottomStyle", value); }
		public string borderBottomWidth { get => G("borderBottomWidth"); set => P("borderBottomWidth", value); }
		public string borderLeftColor { get => G("borderLeftColor"); set => P("borderLeftColor", value); }
		public string borderLeftStyle { get => G("borderLeftStyle"); set => P("borderLeftStyle", value); }
		public string borderLeftWidth { get => G("borderLeftWidth"); set => P("borderLeftWidth", value); }
		public string borderRightColor { get => G("borderRightColor"); set => P("borderRightColor", value); }
		public string borderRightStyle { get => G("borderRightStyle"); set => P("borderRightStyle", value); }
		public string borderRightWidth { get => G("borderRightWidth"); set => P("borderRightWidth", value); }
		public string display { get => G("display"); set => P("display", value); }
		public string position { get => G("position"); set => P("position", value); }
		public object height { get => G("height"); set => P("height", value); }
		public object width { get => G("width"); set => P("width", value); }
		public object left { get => G("left"); set => P("left", value); }
		public object top { get => G("top"); set => P("top", value); }
		public object zIndex { get => G("zIndex"); set => P("zIndex", Convert.ToString(value)); }
		public object marginTop { get => G("marginTop"); set => P("marginTop", value); }
		public object marginBottom { get => G("marginBottom"); set => P("marginBottom", value); }
		public object marginLeft { get => G("marginLeft"); set => P("marginLeft", value); }
		public object marginRight { get => G("marginRight"); set => P("marginRight", value); }
		public object paddingTop { get => G("paddingTop"); set => P("paddingTop", value); }
		public object paddingBottom { get => G("paddingBottom"); set => P("paddingBottom", value); }
		public object paddingLeft { get => G("paddingLeft"); set => P("paddingLeft", value); }
		public object paddingRight { get => G("paddingRight"); set => P("paddingRight", value); }
		public void setAttribute(string strAttributeName, object AttributeValue, int lFlags = 1) => P(strAttributeName, AttributeValue);
		public object getAttribute(string strAttributeName, int lFlags = 0) => G(strAttributeName);
		public bool removeAttribute(string strAttributeName, int lFlags = 1) { var had = G(strAttributeName) != ""; P(strAttributeName, ""); return had; }
		public string toString() => cssText;
		public override string ToString() => cssText;
	}

	public partial class HTMLStyleSheetRule : IHTMLStyleSheetRule
	{
		public HTMLStyleSheetRule(string selector, string css) { selectorText = selector; style = new HTMLStyleClass(null) { cssText = css }; }
		public string selectorText { get; set; }
		public IHTMLRuleStyle style { get; }
		public bool readOnly => false;
	}

	public partial class HTMLStyleSheet : IHTMLStyleSheet, IHTMLStyleSheetRulesCollection
	{
		readonly HtmlAgilityPack.HtmlNode node;
		readonly List<HTMLStyleSheetRule> list = new List<HTMLStyleSheetRule>();
		string imports = "";
		public HTMLStyleSheet(HtmlAgilityPack.HtmlNode styleNode) { node = styleNode; Parse(node.InnerHtml); }
		void Parse(string css)
		{
			css = Regex.Replace(css ?? "", @"/\*.*?\*/|<!--|-->", "", RegexOptions.Singleline);
			imports = string.Concat(Regex.Matches(css, @"@import[^;]*;").Cast<Match>().Select(m => m.Value + "\r\n"));
			list.Clear();
			foreach (Match m in Regex.Matches(Regex.Replace(css, @"@import[^;]*;", ""), @"([^{}]+)\{([^}]*)\}"))
				foreach (var sel in m.Groups[1].Value.Split(','))
					list.Add(new HTMLStyleSheetRule(sel.Trim(), m.Groups[2].Value.Trim()));
		}
		void Write() => node.InnerHtml = "\r\n" + imports + string.Concat(list.Select(r => r.selectorText + " {" + r.style.cssText + "}\r\n"));
		public string cssText { get { Write(); return node.InnerHtml; } set { Parse(value); Write(); } }
		public IHTMLStyleSheetRulesCollection rules => this;
		public int length => list.Count;
		public IHTMLStyleSheetRule item(int index) { Write(); return list[index]; }
		public int addRule(string bstrSelector, string bstrStyle, int lIndex = -1)
		{
			var r = new HTMLStyleSheetRule(bstrSelector, bstrStyle);
			if (lIndex < 0 || lIndex > list.Count) list.Add(r); else list.Insert(lIndex, r);
			Write();
			return list.IndexOf(r);
		}
		public void removeRule(int lIndex = 0) { list.RemoveAt(lIndex); Write(); }
	}
}
