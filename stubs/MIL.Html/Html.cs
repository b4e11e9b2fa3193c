// Stand-in for MIL.Html (the Mil HTML DOM parser, not served): a node tree over HtmlAgilityPack whose attribute edits show in the document's HTML.
using System.Collections.Generic;
using System.Linq;
using Hap = HtmlAgilityPack;

namespace MIL.Html
{
	public abstract partial class HtmlNode
	{
		internal readonly Hap.HtmlNode Node;
		protected HtmlNode(Hap.HtmlNode node) { Node = node; }
		public string HTML => Node.OuterHtml;
		internal static HtmlNode Wrap(Hap.HtmlNode n) => n.NodeType == Hap.HtmlNodeType.Element ? new HtmlElement(n) : (HtmlNode)new HtmlText(n);
	}

	public partial class HtmlText : HtmlNode
	{
		internal HtmlText(Hap.HtmlNode node) : base(node) { }
		public string Text => Node.InnerText;
		public override string ToString() => Node.OuterHtml;
	}

	public partial class HtmlAttribute
	{
		readonly Hap.HtmlAttribute attr;
		internal HtmlAttribute(Hap.HtmlAttribute attr) { this.attr = attr; }
		public string Name => attr.Name;
		public string Value { get => attr.DeEntitizeValue; set => attr.Value = value; }
	}

	public partial class HtmlAttributeCollection : List<HtmlAttribute>
	{
		readonly Hap.HtmlNode node;
		internal HtmlAttributeCollection(Hap.HtmlNode node) : base(node.Attributes.Select(a => new HtmlAttribute(a))) { this.node = node; }
		public HtmlAttribute this[string name] => node.Attributes[name] == null ? null : new HtmlAttribute(node.Attributes[name]);
	}

	public partial class HtmlNodeCollection : List<HtmlNode>
	{
		public HtmlNodeCollection() { }
		internal HtmlNodeCollection(Hap.HtmlNodeCollection nodes) : base(nodes.Select(HtmlNode.Wrap)) { }
	}

	public partial class HtmlElement : HtmlNode
	{
		internal HtmlElement(Hap.HtmlNode node) : base(node) { }
		public string Name => Node.Name;
		public HtmlAttributeCollection Attributes => new HtmlAttributeCollection(Node);
		public HtmlNodeCollection Nodes => new HtmlNodeCollection(Node.ChildNodes);
		public string InnerHTML => Node.InnerHtml;
		public string Text => Node.InnerText;
		public override string ToString() => "<" + Node.Name + string.Concat(Node.Attributes.Select(a => " " + a.Name + "=\"" + a.Value + "\"")) + ">";
	}

	public partial class HtmlDocument
	{
		readonly Hap.HtmlDocument doc;
		internal HtmlDocument(Hap.HtmlDocument doc) { this.doc = doc; }
		public HtmlNodeCollection Nodes => new HtmlNodeCollection(doc.DocumentNode.ChildNodes);
		public string HTML => doc.DocumentNode.OuterHtml;
	}

	public partial class HtmlDomainTreeParser
	{
		public bool IgnoreUnbalancedClosing { get; set; }
		public bool IgnoreErrors { get; set; }
		public HtmlDocument Parse(string html)
		{
			var doc = new Hap.HtmlDocument { OptionFixNestedTags = IgnoreUnbalancedClosing };
			doc.LoadHtml(html ?? "");
			return new HtmlDocument(doc);
		}
	}
}
