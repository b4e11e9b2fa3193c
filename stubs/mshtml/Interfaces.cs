// Stand-in for the MSHTML interop (rendering/editing engine not rebuilt): the interop interfaces the program calls.
using System;

namespace mshtml
{
	public partial interface IHTMLElement
	{
		void setAttribute(string strAttributeName, object AttributeValue, int lFlags = 1);
		object getAttribute(string strAttributeName, int lFlags = 0);
		bool removeAttribute(string strAttributeName, int lFlags = 1);
		string className { get; set; }
		string id { get; set; }
		string tagName { get; }
		IHTMLElement parentElement { get; }
		IHTMLStyle style { get; }
		string title { get; set; }
		string lang { get; set; }
		int offsetLeft { get; }
		int offsetTop { get; }
		int offsetWidth { get; }
		int offsetHeight { get; }
		string innerHTML { get; set; }
		string innerText { get; set; }
		string outerHTML { get; set; }
		string outerText { get; set; }
		void insertAdjacentHTML(string where, string html);
		void insertAdjacentText(string where, string text);
		void scrollIntoView(object varargStart = null);
		void click();
		bool contains(IHTMLElement pChild);
		object all { get; }
		object children { get; }
		object document { get; }
		string toString();
	}
	public partial interface IHTMLElement2
	{
		IHTMLStyle runtimeStyle { get; }
		IHTMLCurrentStyle currentStyle { get; }
		int clientHeight { get; }
		int clientWidth { get; }
		int clientTop { get; }
		int clientLeft { get; }
		int scrollTop { get; set; }
		int scrollLeft { get; set; }
		int scrollHeight { get; }
		int scrollWidth { get; }
		short tabIndex { get; set; }
		string accessKey { get; set; }
		string dir { get; set; }
		void focus();
		void blur();
		int addBehavior(string bstrUrl, ref object pvarFactory);
		bool removeBehavior(int cookie);
		IHTMLElementCollection getElementsByTagName(string v);
		string scopeName { get; }
	}
	public partial interface IHTMLElement3
	{
		string contentEditable { get; set; }
		bool isContentEditable { get; }
		bool hideFocus { get; set; }
		bool disabled { get; set; }
	}
	public partial interface IHTMLDOMNode
	{
		IHTMLDOMNode parentNode { get; }
		object childNodes { get; }
		string nodeName { get; }
		int nodeType { get; }
		object nodeValue { get; set; }
		IHTMLDOMNode firstChild { get; }
		IHTMLDOMNode lastChild { get; }
		IHTMLDOMNode previousSibling { get; }
		IHTMLDOMNode nextSibling { get; }
		bool hasChildNodes();
		IHTMLDOMNode appendChild(IHTMLDOMNode newChild);
		IHTMLDOMNode removeChild(IHTMLDOMNode oldChild);
		IHTMLDOMNode insertBefore(IHTMLDOMNode newChild, object refChild = null);
		IHTMLDOMNode removeNode(bool fDeep = false);
		IHTMLDOMNode replaceNode(IHTMLDOMNode replacement);
		object attributes { get; }
	}
	public partial interface IHTMLDOMChildrenCollection : System.Collections.IEnumerable { int length { get; } object item(int index); }
	public partial interface IHTMLDOMAttribute { string nodeName { get; } object nodeValue { get; set; } bool specified { get; } }
	public partial interface IHTMLElementCollection : System.Collections.IEnumerable
	{
		int length { get; set; }
		object item(object name = null, object index = null);
		object tags(object tagName);
	}
	public partial interface IHTMLStyle
	{
		string cssText { get; set; }
		string color { get; set; }
		string fontFamily { get; set; }
		string fontSize { get; set; }
		string fontStyle { get; set; }
		string fontWeight { get; set; }
		string font { get; set; }
		string textDecoration { get; set; }
		string textAlign { get; set; }
		string background { get; set; }
		string backgroundColor { get; set; }
		string backgroundImage { get; set; }
		string backgroundRepeat { get; set; }
		string backgroundAttachment { get; set; }
		string backgroundPosition { get; set; }
		object backgroundPositionX { get; set; }
		object backgroundPositionY { get; set; }
		string border { get; set; }
		string borderTop { get; set; }
		string borderBottom { get; set; }
		string borderLeft { get; set; }
		string borderRight { get; set; }
		string borderColor { get; set; }
		string borderStyle { get; set; }
		string borderWidth { get; set; }
		string borderTopColor { get; set; }
		string borderTopStyle { get; set; }
		string borderTopWidth { get; set; }
		string borderBottomColor { get; set; }
		string borderBottomStyle { get; set; }
		string borderBottomWidth { get; set; }
		string borderLeftColor { get; set; }
		string borderLeftStyle { get; set; }
		string borderLeftWidth { get; set; }
		string borderRightColor { get; set; }
		string borderRightStyle { get; set; }
		string borderRightWidth { get; set; }
		string display { get; set; }
		string position { get; set; }
		object height { get; set; }
		object width { get; set; }
		object left { get; set; }
		object top { get; set; }
		object zIndex { get; set; }
		object marginTop { get; set; }
		object marginBottom { get; set; }
		object marginLeft { get; set; }
		object marginRight { get; set; }
		object paddingTop { get; set; }
		object paddingBottom { get; set; }
		object paddingLeft { get; set; }
		object paddingRight { get; set; }
		void setAttribute(string strAttributeName, object AttributeValue, int lFlags = 1);
		object getAttribute(string strAttributeName, int lFlags = 0);
		bool removeAttribute(string strAttributeName, int lFlags = 1);
		string toString();
	}
	public partial interface IHTMLRuleStyle : IHTMLStyle { }
	public partial interface IHTMLCurrentStyle : IHTMLStyle { }
	public partial interface IHTMLStyleSheetRule { string selectorText { get; set; } IHTMLRuleStyle style { get; } bool readOnly { get; } }
	public partial interface IHTMLStyleSheetRulesCollection { int length { get; } IHTMLStyleSheetRule item(int index); }
	public partial interface IHTMLStyleSheet
	{
		string cssText { get; set; }
		IHTMLStyleSheetRulesCollection rules { get; }
		int addRule(string bstrSelector, string bstrStyle, int lIndex = -1);
		void removeRule(int lIndex = 0);
	}
	public partial interface IHTMLStyleSheetsCollection : System.Collections.IEnumerable { int length { get; } object item(ref object pvarIndex); }
	public partial interface IHTMLBodyElement
	{
		string background { get; set; }
		object bgColor { get; set; }
		object text { get; set; }
		object link { get; set; }
		object vLink { get; set; }
		object aLink { get; set; }
		object leftMargin { get; set; }
		object topMargin { get; set; }
		object rightMargin { get; set; }
		object bottomMargin { get; set; }
		string scroll { get; set; }
		string bgProperties { get; set; }
		bool noWrap { get; set; }
		IHTMLTxtRange createTextRange();
	}
	public partial interface IHTMLTable
	{
		object border { get; set; }
		object width { get; set; }
		object height { get; set; }
		object cellSpacing { get; set; }
		object cellPadding { get; set; }
		string align { get; set; }
		object bgColor { get; set; }
		object borderColor { get; set; }
		object borderColorLight { get; set; }
		object borderColorDark { get; set; }
		string background { get; set; }
		string frame { get; set; }
		string rules { get; set; }
		int cols { get; set; }
		int dataPageSize { get; set; }
		IHTMLElementCollection rows { get; }
		IHTMLElement caption { get; }
		object insertRow(int index = -1);
		void deleteRow(int index = -1);
		IHTMLElement createCaption();
		void deleteCaption();
	}
	public partial interface IHTMLTable2 { }
	public partial interface IHTMLTable3 { string summary { get; set; } }
	public partial interface IHTMLTableRow
	{
		int rowIndex { get; }
		int sectionRowIndex { get; }
		IHTMLElementCollection cells { get; }
		object insertCell(int index = -1);
		void deleteCell(int index = -1);
	}
	public partial interface IHTMLTableCell
	{
		int rowSpan { get; set; }
		int colSpan { get; set; }
		string align { get; set; }
		string vAlign { get; set; }
		object bgColor { get; set; }
		bool noWrap { get; set; }
		string background { get; set; }
		object borderColor { get; set; }
		object borderColorLight { get; set; }
		object borderColorDark { get; set; }
		object width { get; set; }
		object height { get; set; }
		int cellIndex { get; }
	}
	public partial interface IHTMLTableCell2 { string abbr { get; set; } string axis { get; set; } string ch { get; set; } string chOff { get; set; } string headers { get; set; } string scope { get; set; } }
	public partial interface IHTMLTableCell3 { }
	public partial interface IHTMLTableCell5 { }
	public partial interface IHTMLImgElement
	{
		string src { get; set; }
		string alt { get; set; }
		string align { get; set; }
		object border { get; set; }
		int width { get; set; }
		int height { get; set; }
		int vspace { get; set; }
		int hspace { get; set; }
		string lowsrc { get; set; }
		string useMap { get; set; }
		bool isMap { get; set; }
		string name { get; set; }
		string dynsrc { get; set; }
		object loop { get; set; }
		string Start { get; set; }
	}
	public partial interface IHTMLAnchorElement
	{
		string href { get; set; }
		string target { get; set; }
		string rel { get; set; }
		string rev { get; set; }
		string urn { get; set; }
		string Methods { get; set; }
		string name { get; set; }
		string accessKey { get; set; }
		string host { get; set; }
		string hostname { get; set; }
		string hash { get; set; }
		string pathname { get; set; }
		string port { get; set; }
		string protocol { get; set; }
		string nameProp { get; }
	}
	public partial interface HTMLAnchorElement : IHTMLAnchorElement, IHTMLAnchorElement2, IHTMLElement { }
	public partial interface IHTMLAnchorElement2 { string charset { get; set; } string coords { get; set; } string hreflang { get; set; } string shape { get; set; } string type { get; set; } }
	public partial interface IHTMLHRElement { string align { get; set; } object color { get; set; } bool noShade { get; set; } object width { get; set; } object size { get; set; } }
	public partial interface IHTMLHRElement3 { }
	public partial interface IHTMLDivElement { string align { get; set; } bool noWrap { get; set; } }
	public partial interface IHTMLInputElement
	{
		string type { get; set; }
		string value { get; set; }
		string name { get; set; }
		bool status { get; set; }
		bool disabled { get; set; }
		int size { get; set; }
		int maxLength { get; set; }
		bool @readOnly { get; set; }
		bool @checked { get; set; }
		bool defaultChecked { get; set; }
		string defaultValue { get; set; }
		string alt { get; set; }
		string src { get; set; }
		string align { get; set; }
		object border { get; set; }
		int vspace { get; set; }
		int hspace { get; set; }
		int width { get; set; }
		int height { get; set; }
	}
	public partial interface IHTMLSelectElement { string name { get; set; } int size { get; set; } bool multiple { get; set; } bool disabled { get; set; } int selectedIndex { get; set; } string value { get; set; } int length { get; set; } string type { get; } }
	public partial interface IHTMLFormElement { string action { get; set; } string dir { get; set; } string encoding { get; set; } string method { get; set; } string target { get; set; } string name { get; set; } }
	public partial interface IHTMLFormElement2 { string acceptCharset { get; set; } }
	public partial interface IHTMLFieldSetElement { string align { get; set; } }
	public partial interface IHTMLFieldSetElement2 { }
	public partial interface IHTMLTxtRange
	{
		string htmlText { get; }
		string text { get; set; }
		IHTMLElement parentElement();
		void pasteHTML(string html);
		void select();
		bool execCommand(string cmdID, bool showUI = false, object value = null);
		bool queryCommandState(string cmdID);
		object queryCommandValue(string cmdID);
		void collapse(bool Start = true);
		void moveToElementText(IHTMLElement element);
		bool findText(string String, int count = 0, int Flags = 0);
		void scrollIntoView(bool fStart = true);
		IHTMLTxtRange duplicate();
	}
	public partial interface IHTMLControlRange
	{
		int length { get; }
		IHTMLElement item(int index);
		void add(IHTMLControlElement item);
		void select();
		IHTMLElement commonParentElement();
		bool execCommand(string cmdID, bool showUI = false, object value = null);
	}
	public partial interface IHTMLControlElement { }
	public partial interface IHTMLSelectionObject { string type { get; } object createRange(); void empty(); void clear(); }
	public partial interface IHTMLEventObj
	{
		string type { get; }
		IHTMLElement srcElement { get; }
		IHTMLElement fromElement { get; }
		IHTMLElement toElement { get; }
		int keyCode { get; set; }
		bool altKey { get; }
		bool ctrlKey { get; }
		bool shiftKey { get; }
		int button { get; }
		int x { get; }
		int y { get; }
		int clientX { get; }
		int clientY { get; }
		object returnValue { get; set; }
		bool cancelBubble { get; set; }
	}
	public partial interface IHTMLWindow2
	{
		void scrollBy(int x, int y);
		void scrollTo(int x, int y);
		IHTMLEventObj @event { get; }
		object execScript(string code, string language = "JScript");
	}
	public partial interface IHTMLChangeSink { void Notify(); }
	public partial interface IMarkupPointer { }
	public partial interface IMarkupContainer { }
	public partial interface ISelectionServicesListener
	{
		void BeginSelectionUndo();
		void EndSelectionUndo();
		void OnSelectedElementExit(IMarkupPointer pIElementStart, IMarkupPointer pIElementEnd, IMarkupPointer pIElementContentStart, IMarkupPointer pIElementContentEnd);
		void OnChangeType(_SELECTION_TYPE eType, ISelectionServicesListener pIListener);
		void GetTypeDetail(out string pTypeDetail);
	}
	public partial interface IHTMLDocument { object Script { get; } }
	public partial interface IHTMLDocument2 : IHTMLDocument
	{
		IHTMLElementCollection all { get; }
		IHTMLElement body { get; }
		IHTMLElement activeElement { get; }
		IHTMLElementCollection images { get; }
		IHTMLElementCollection links { get; }
		IHTMLElementCollection anchors { get; }
		IHTMLElementCollection forms { get; }
		string title { get; set; }
		string designMode { get; set; }
		IHTMLSelectionObject selection { get; }
		string readyState { get; }
		object alinkColor { get; set; }
		object bgColor { get; set; }
		object fgColor { get; set; }
		object linkColor { get; set; }
		object vlinkColor { get; set; }
		string url { get; set; }
		string charset { get; set; }
		string defaultCharset { get; set; }
		IHTMLWindow2 parentWindow { get; }
		IHTMLStyleSheetsCollection styleSheets { get; }
		void write(params object[] psarray);
		void writeln(params object[] psarray);
		object open(string url = "text/html", object name = null, object features = null, object replace = null);
		void close();
		void clear();
		bool execCommand(string cmdID, bool showUI = false, object value = null);
		bool queryCommandSupported(string cmdID);
		bool queryCommandEnabled(string cmdID);
		bool queryCommandState(string cmdID);
		object queryCommandValue(string cmdID);
		IHTMLElement createElement(string eTag);
		IHTMLElement elementFromPoint(int x, int y);
		IHTMLStyleSheet createStyleSheet(string bstrHref = "", int lIndex = -1);
		string toString();
	}
	public partial interface IHTMLDocument3
	{
		IHTMLElement documentElement { get; }
		IHTMLElement getElementById(string v);
		IHTMLElementCollection getElementsByTagName(string v);
		IHTMLElementCollection getElementsByName(string v);
		IHTMLDOMNode createTextNode(string text);
		string dir { get; set; }
	}
	public partial interface IHTMLDocument4 { void focus(); bool hasFocus(); }
	public partial interface IHTMLDocument5 { string compatMode { get; } IHTMLDOMNode createComment(string bstrdata); }
	public partial interface DispHTMLDocument : IHTMLDocument2, IHTMLDocument3, IHTMLDocument4, IHTMLDocument5 { }
	public partial interface HTMLDocument : DispHTMLDocument { }
	public partial interface IHTMLBaseElement { string href { get; set; } string target { get; set; } }
	public partial interface IHTMLMetaElement { string httpEquiv { get; set; } string content { get; set; } string name { get; set; } string charset { get; set; } }
}
