using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using mshtml;
using TA.Core;
using ZalriTro;

namespace TA
{
	public partial class HtmlEditor : UserControl
	{
		public enum EditorStyle { View, ViewAndCode, Code }

		readonly HTMLDocumentClass doc = new HTMLDocumentClass();
		internal HtmlSite site;
		readonly Stack<string> undo = new Stack<string>();

		public event EventHandler<ReadyStateChangedEventArgs> ReadyStateChanged;
		public event EventHandler<HtmlUpdateUIEventArgs> UpdateUI;
		public event EventHandler<HtmlEventArgs> HtmlEvent;

		public HtmlEditor()
		{
			site = new HtmlSite(this);
			monitor = new ChangeMonitor(this);
			selectionListener = new SelectionServicesListener(this);
			BackColor = Color.White;
			AllowDrop = true;
			NewDocument();
		}

		public HTMLDocument Document => doc;
		public IHTMLDocument2 HtmlDocument2 => doc;
		public string ReadyState => doc.readyState;
		public IHTMLElement CurrentElement { get => doc.sel.Element ?? doc.body; set { if (value == null) doc.selection.empty(); else SelectElement(value); } }
		public string charset { get => doc.charset; set { if (!string.IsNullOrEmpty(value)) doc.charset = value; } }
		public DTD DocumentDTD { get; set; } = DTD.HTML4_0_Transitional;
		public DTD DefaultDTD { get; set; } = DTD.HTML4_0_Transitional;
		public EncodingType DocumentEncoding { get; set; } = EncodingType.UTF8;
		public EncodingType DefaultPreamble { get; set; } = EncodingType.UTF8;
		public string DefaultEncoding { get; set; } = "utf-8";
		public Font DefaultFont { get; set; }
		public ComposeSettings DefaultComposeSettings { get; } = new ComposeSettings();
		public string SavedHtmlFilePath { get; set; }
		public string SavedHtmlDirectory { get; set; }
		public string ImageFolder { get; set; }
		public string GetTempFolder { get; set; } = Path.GetTempPath();
		public string GetTempFilename { get; set; } = Path.Combine(Path.GetTempPath(), "ZalriTroEditorFile.html");
		public bool IsDesignMode { get => doc.designMode == "On"; set => doc.designMode = value ? "On" : "Off"; }
		public bool IsActivationEnabled { get; set; }
		public bool IsActiveContentEnabled { get; set; }
		public bool IsContextMenuEnabled { get; set; } = true;
		public bool IsTabToNextControl { get; set; }
		public bool IsUrlDetectionEnabled { get; set; }
		public bool AcceptsTab { get; set; }
		public bool EnableVisualStyles { get; set; }
		public bool UseBRTags { get; set; }
		public bool UseCSSStyles { get; set; }
		public bool SnapRectOn { get; set; }
		public bool RulerOn { get; set; }
		public bool GlyphsAreVisible { get; set; }
		public bool RemoveSelectedTableCaption { get; set; }
		public EditorStyle Style { get; set; }
		public Color BackgroundColor { get; set; }
		public Color ForegroundColor { get; set; }
		public Color GridColor { get; set; } = Color.Silver;
		public int GridSpacing { get; set; } = 50;
		public DashStyle GridStyle { get; set; } = DashStyle.Solid;
		public int HtmlLineNumber_X { get; private set; }
		public int HtmlLineNumber_Y { get; private set; }
		public ArrayList listOfHTMLTags { get; } = new ArrayList("A ABBR ADDRESS B BIG BLOCKQUOTE BODY BR CAPTION CITE CODE DD DIV DL DT EM FONT FORM H1 H2 H3 H4 H5 H6 HR HTML I IMG INPUT LI OL P PRE S SMALL SPAN STRIKE STRONG SUB SUP TABLE TBODY TD TEXTAREA TH THEAD TR TT U UL".Split(' '));

		public string BodyHtml { get => doc.body.innerHTML; set { doc.body.innerHTML = value ?? ""; monitor.Notify(); } }
		public Color BodyBackColor
		{
			get { var c = Convert.ToString(doc.bgColor); try { return c == "" ? Color.Empty : ColorTranslator.FromHtml(c); } catch { return Color.Empty; } }
			set { if (value.IsEmpty) doc.body.removeAttribute("bgcolor"); else doc.bgColor = ColorTranslator.ToHtml(value); }
		}

		static string DtdText(DTD d)
		{
			switch (d) {
				case DTD.HTML4_0_Transitional: return "<!DOCTYPE HTML PUBLIC \"-//W3C//DTD HTML 4.01 Transitional//EN\">";
				case DTD.HTML4_0_Strict: return "<!DOCTYPE HTML PUBLIC \"-//W3C//DTD HTML 4.01//EN\" \"http://www.w3.org/TR/html4/strict.dtd\">";
				case DTD.XHTML1_0_Transitional: return "<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">";
				case DTD.XHTML1_0_Strict: return "<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Strict//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-strict.dtd\">";
				case DTD.XHTML1_1: return "<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/xhtml11/DTD/xhtml11.dtd\">";
				case DTD.XHTMLMobile: return "<!DOCTYPE html PUBLIC \"-//WAPFORUM//DTD XHTML Mobile 1.0//EN\" \"http://www.wapforum.org/DTD/xhtml-mobile10.dtd\">";
				default: return "";
			}
		}

		DTD loadedDtd;
		string loadedDoctype;

		void Load(string html)
		{
			doc.open();
			doc.write(html ?? "");
			doc.close();
			var m = Regex.Match(html ?? "", @"^\s*(<!DOCTYPE[^>]*>\s*)", RegexOptions.IgnoreCase);
			loadedDoctype = m.Success ? m.Groups[1].Value : null;
			loadedDtd = DocumentDTD = !m.Success ? DTD.None : Enum.GetValues(typeof(DTD)).Cast<DTD>().FirstOrDefault(d => d != DTD.None && DtdText(d).Split('"').ElementAtOrDefault(1) == m.Value.Split('"').ElementAtOrDefault(1));
			ReadyStateChanged?.Invoke(this, new ReadyStateChangedEventArgs(doc.readyState));
		}

		public void NewDocument()
		{
			Load("<html><head></head><body></body></html>");
			DocumentDTD = DefaultDTD;
			charset = DefaultEncoding;
			SavedHtmlFilePath = null;
		}

		public void LoadDocument(string html, string charset)
		{
			Load(html);
			this.charset = charset;
		}
		public void LoadDocumentForImport(string html) => Load(html);

		public void LoadUrl(string url)
		{
			Uri uri;
			if (!Uri.TryCreate(url, UriKind.Absolute, out uri)) uri = new Uri(Path.GetFullPath(url));
			byte[] data;
			if (uri.IsFile) data = File.ReadAllBytes(uri.LocalPath);
			else using (var wc = new WebClient()) data = wc.DownloadData(uri);
			var cs = Regex.Match(Encoding.ASCII.GetString(data), @"<meta[^>]+charset\s*=\s*[""']?([\w-]+)", RegexOptions.IgnoreCase).Groups[1].Value;
			Encoding enc;
			try { enc = cs == "" ? new UTF8Encoding(false) : Encoding.GetEncoding(cs); } catch (ArgumentException) { enc = Encoding.UTF8; }
			using (var r = new StreamReader(new MemoryStream(data), enc, true)) LoadDocument(r.ReadToEnd(), cs == "" ? null : cs);
			doc.url = uri.AbsoluteUri;
			if (uri.IsFile) { SavedHtmlFilePath = uri.LocalPath; SavedHtmlDirectory = Path.GetDirectoryName(uri.LocalPath); }
		}

		public string GetDocumentSource(bool withDtd)
		{
			var src = Regex.Replace(doc.outerHTML, @"^\s*<!DOCTYPE[^>]*>\s*", "", RegexOptions.IgnoreCase);
			if (!withDtd) return src;
			if (DocumentDTD == loadedDtd && loadedDoctype != null) return loadedDoctype + src;
			return DocumentDTD == DTD.None ? src : DtdText(DocumentDTD) + "\r\n" + src;
		}

		Encoding FileEncoding { get { try { return Encoding.GetEncoding(charset); } catch (ArgumentException) { return Encoding.UTF8; } } }

		public string Save(string html, bool temp)
		{
			var path = temp || SavedHtmlFilePath == null ? GetTempFilename : SavedHtmlFilePath;
			File.WriteAllText(path, html ?? GetDocumentSource(true), FileEncoding);
			return path;
		}

		public string SaveAs()
		{
			using (var d = new SaveFileDialog { Filter = "HTML (*.htm;*.html)|*.htm;*.html|All (*.*)|*.*" }) {
				if (d.ShowDialog(this) != DialogResult.OK) return null;
				SavedHtmlFilePath = d.FileName;
				SavedHtmlDirectory = Path.GetDirectoryName(d.FileName);
				return Save(null, false);
			}
		}

		public void Open()
		{
			using (var d = new OpenFileDialog { Filter = "HTML (*.htm;*.html)|*.htm;*.html|All (*.*)|*.*" })
				if (d.ShowDialog(this) == DialogResult.OK) LoadUrl(d.FileName);
		}

		public void ViewSource() => MessageBox.Show(this, GetDocumentSource(true));
		public void Print(bool preview, string header = "")
		{
			using (var pd = new System.Drawing.Printing.PrintDocument()) {
				pd.PrintPage += (s, e) => e.Graphics.DrawString(doc.body.innerText, DefaultFont ?? Font, Brushes.Black, e.MarginBounds);
				if (preview) using (var p = new PrintPreviewDialog { Document = pd }) p.ShowDialog(this);
				else pd.Print();
			}
		}

		public bool execCommand(string command, bool showUI = false, object value = null) { SetStartUndoPoint(0); var r = doc.execCommand(command, showUI, value); monitor.Notify(); return r; }
		public object execCommand(int cmdID, object pvaIn, object pvaOut, bool dontPrompt) => pvaOut;
		bool State(string command) => doc.queryCommandState(command);

		public bool IsBold() => State("Bold");
		public bool IsItalic() => State("Italic");
		public bool IsUnderline() => State("Underline");
		public bool IsStrikeThrough() => State("StrikeThrough");
		public bool IsSubscript() => State("Subscript");
		public bool IsSuperscript() => State("Superscript");
		public bool IsJustifyLeft() => State("JustifyLeft");
		public bool IsJustifyCenter() => State("JustifyCenter");
		public bool IsJustifyRight() => State("JustifyRight");
		public bool IsJustifyFull() => State("JustifyFull");
		public bool IsOrderedList() => State("InsertOrderedList");
		public bool IsUnorderedList() => State("InsertUnorderedList");
		public bool CanCopy() => doc.queryCommandEnabled("Copy") && SelectedTextLength > 0;
		public bool CanCut() => CanCopy();
		public bool CanPaste() => Clipboard.ContainsText();
		public bool HtmlEditorIsFocused() => ContainsFocus;

		public void Undo() { if (undo.Count > 0) { var cs = charset; Load(undo.Pop()); charset = cs; } else execCommand("Undo"); }
		public void SetStartUndoPoint(int id) => undo.Push(GetDocumentSource(true));
		public void SetEndUndoPoint() { }
		public void SelectAll() => SelectElement(doc.body);
		public void Delete() => execCommand("Delete");
		public void Paste() { if (Clipboard.ContainsText()) PasteHTML(HtmlAgilityPack.HtmlDocument.HtmlEncode(Clipboard.GetText()).Replace("\r\n", "<br>")); }
		public void ClearSelectionFormatting() => execCommand("RemoveFormat");
		public void AbsolutePositioningOn() { execCommand("2D-Position", false, true); CurrentElement.style.position = "absolute"; }
		public void AbsolutePositioningOff() => CurrentElement.style.position = "";
		public void BringObjectToFront() => CurrentElement.style.zIndex = 100;
		public void SendObjectToBack() => CurrentElement.style.zIndex = -1;
		public void ApplySelectedStyle(string className) { SetStartUndoPoint(0); CurrentElement.className = className; monitor.Notify(); }
		public void FontSize2(object size, bool useCss)
		{
			if (useCss) CurrentElement.style.fontSize = Convert.ToString(size) + (int.TryParse(Convert.ToString(size), out _) ? "pt" : "");
			else execCommand("FontSize", false, size);
		}

		public string SelectedHTML
		{
			get => doc.sel.Element == null ? null : (doc.selection.createRange() as IHTMLTxtRange)?.htmlText ?? doc.sel.Element.outerHTML;
			set => PasteHTML(value ?? "");
		}
		public string SelectedText => (doc.selection.createRange() as IHTMLTxtRange)?.text ?? doc.sel.Element?.innerText ?? "";
		public int SelectedTextLength => SelectedText.Length;
		public void PasteHTML(string html)
		{
			SetStartUndoPoint(0);
			if (doc.selection.type == "Control") { doc.sel.Element.outerHTML = html; doc.selection.empty(); }
			else doc.sel.CreateRange().pasteHTML(html);
			monitor.Notify();
		}
		public void InsertHTML(string html) => PasteHTML(html);
		public void InsertSymbol(string html) => PasteHTML(html);
		public string InsertField { set => PasteHTML(HtmlAgilityPack.HtmlDocument.HtmlEncode(value)); }
		public void InsertEmailLink(string text, string email) => PasteHTML("<a href=\"mailto:" + email + "\">" + HtmlAgilityPack.HtmlDocument.HtmlEncode(text) + "</a>");
		public void InsertNamedAnchor(string name) => PasteHTML("<a name=\"" + name + "\"></a>");
		public void InsertBreakClearAllMargins() => PasteHTML("<br clear=\"all\">");
		public void FindAndReplace()
		{
			var find = Microsoft.VisualBasic.Interaction.InputBox("Find:", "Find and replace", SelectedText);
			if (find == "") return;
			var with = HtmlAgilityPack.HtmlDocument.HtmlEncode(Microsoft.VisualBasic.Interaction.InputBox("Replace with:", "Find and replace", ""));
			SetStartUndoPoint(0);
			int count = 0;
			foreach (var t in ((HTMLGenericElementClass)doc.body).Node.Descendants().OfType<HtmlAgilityPack.HtmlTextNode>().ToList()) {
				var r = t.Text.Replace(HtmlAgilityPack.HtmlDocument.HtmlEncode(find), with);
				if (r != t.Text) { t.Text = r; count++; }
			}
			monitor.Notify();
			MessageBox.Show(this, count + " replaced.");
		}
		public void ShowFindDialog()
		{
			var text = Microsoft.VisualBasic.Interaction.InputBox("Find:", "Find", SelectedText);
			if (text == "") return;
			var hit = doc.all.Cast<IHTMLElement>().LastOrDefault(e => e.innerText != null && e.innerText.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0);
			if (hit != null) SelectElement(hit); else MessageBox.Show(this, "\"" + text + "\" not found.");
		}

		public Font SelectionFont
		{
			get
			{
				var s = CurrentElement.style;
				var face = Convert.ToString(doc.queryCommandValue("FontName") ?? "");
				if (face == "") face = s.fontFamily != "" ? s.fontFamily.Split(',')[0].Trim('\'', '"', ' ') : (DefaultFont ?? Font).Name;
				float size = float.TryParse(Regex.Match(s.fontSize ?? "", @"[\d.]+").Value, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out var f) && f > 0 ? f : (DefaultFont ?? Font).Size;
				var st = (IsBold() ? FontStyle.Bold : 0) | (IsItalic() ? FontStyle.Italic : 0) | (IsUnderline() ? FontStyle.Underline : 0) | (IsStrikeThrough() ? FontStyle.Strikeout : 0);
				return new Font(face, size, st);
			}
			set
			{
				if (value == null) return;
				execCommand("FontName", false, value.Name);
				if (IsBold() != value.Bold) execCommand("Bold");
				if (IsItalic() != value.Italic) execCommand("Italic");
				if (IsUnderline() != value.Underline) execCommand("Underline");
				if (IsStrikeThrough() != value.Strikeout) execCommand("StrikeThrough");
				if (UseCSSStyles) { CurrentElement.style.fontFamily = value.Name; CurrentElement.style.fontSize = value.SizeInPoints + "pt"; }
			}
		}
		public string SelectionFontSize { get => Convert.ToString(doc.queryCommandValue("FontSize")); set { if (value != null) execCommand("FontSize", false, value); } }
		Color CommandColor(string cmd, Func<IHTMLStyle, string> css)
		{
			var v = doc.queryCommandValue(cmd);
			if (v is int i) return Color.FromArgb(i & 0xff, (i >> 8) & 0xff, (i >> 16) & 0xff);
			try { var s = css(CurrentElement.style); return string.IsNullOrEmpty(s) ? Color.Empty : ColorTranslator.FromHtml(s); } catch { return Color.Empty; }
		}
		public Color SelectionForeColor { get => CommandColor("ForeColor", s => s.color); set { if (!value.IsEmpty) execCommand("ForeColor", false, ColorTranslator.ToHtml(value)); } }
		public Color SelectionBackColor { get => CommandColor("BackColor", s => s.backgroundColor); set { if (!value.IsEmpty) execCommand("BackColor", false, ColorTranslator.ToHtml(value)); } }
		public bool SelectionBullets { get => IsUnorderedList(); set { if (value != IsUnorderedList()) execCommand("InsertUnorderedList"); } }
		public bool SelectionNumbering { get => IsOrderedList(); set { if (value != IsOrderedList()) execCommand("InsertOrderedList"); } }
		public HorizontalAlignment SelectionAlignment
		{
			get => IsJustifyCenter() ? HorizontalAlignment.Center : IsJustifyRight() ? HorizontalAlignment.Right : HorizontalAlignment.Left;
			set => execCommand(value == HorizontalAlignment.Center ? "JustifyCenter" : value == HorizontalAlignment.Right ? "JustifyRight" : "JustifyLeft");
		}

		public void SelectElement(IHTMLElement el)
		{
			if (el == null) return;
			var t = el.tagName;
			doc.sel.Select(el, t == "IMG" || t == "TABLE" || t == "HR" || t == "INPUT" || t == "SELECT" || t == "TEXTAREA");
			selectionListener.OnChangeType(doc.sel.IsControl ? _SELECTION_TYPE.SELECTION_TYPE_Control : _SELECTION_TYPE.SELECTION_TYPE_Text, selectionListener);
			Highlight(el);
			RaiseUpdateUI();
		}
		public IHTMLElement GetTextSelectionParentElement() => doc.sel.CreateRange().parentElement();
		public IHTMLElement GetFlowElement()
		{
			for (var e = CurrentElement; e != null; e = e.parentElement)
				if (Array.IndexOf(new[] { "P", "DIV", "TD", "TH", "LI", "H1", "H2", "H3", "H4", "H5", "H6", "BLOCKQUOTE", "PRE", "BODY" }, e.tagName) >= 0) return e;
			return doc.body;
		}
		public void FocusCurrentSelection() => Focus();
		public void GetLineNumber()
		{
			var src = GetDocumentSource(false);
			var at = doc.sel.Element == null ? -1 : src.IndexOf(doc.sel.Element.outerHTML, StringComparison.Ordinal);
			if (at < 0) { HtmlLineNumber_Y = 0; HtmlLineNumber_X = 0; return; }
			HtmlLineNumber_Y = src.Take(at).Count(c => c == '\n');
			HtmlLineNumber_X = at - src.LastIndexOf('\n', Math.Max(0, at - 1)) - 1;
		}

		public void ShowGlyphs(bool show) { GlyphsAreVisible = show; execCommand(2418, show, null, true); }
		public void ShowZeroBorderAtDesignTime(bool show) => execCommand(2399, show, null, true);
		public void ShowHorizontalRuler() => ShowRuler();
		public void ShowVerticalRuler() => ShowRuler();

		internal void RaiseUpdateUI()
		{
			UpdateUI?.Invoke(this, new HtmlUpdateUIEventArgs { currentElement = CurrentElement });
		}
		public void InvokeContentChanged()
		{
			OnTextChanged(EventArgs.Empty);
			Invalidate();
		}
		public void InvokeWndProc(ref Message m) => WndProc(ref m);
		public void InvokeOnDoubleClick() => OnDoubleClick(EventArgs.Empty);
		public void InvokeOnMouseDown(MouseEventArgs e) => OnMouseDown(e);

		protected override void OnDragEnter(DragEventArgs e)
		{
			e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop) || e.Data.GetDataPresent(DataFormats.Text) ? DragDropEffects.Copy : DragDropEffects.None;
			base.OnDragEnter(e);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			TextRenderer.DrawText(e.Graphics, doc.body.innerText, DefaultFont ?? Font, ClientRectangle, ForeColor, TextFormatFlags.WordBreak);
		}
	}

	internal partial class HtmlSite
	{
		readonly HtmlEditor editor;
		public HtmlSite(HtmlEditor editor) { this.editor = editor; }
		public int m_RulerAnchorCookie = -1;
		public bool bMouseOnScrollBars, bResizingCells;
		public int clipX2 = -1;
		public IHTMLElement currentCell;
		public Rectangle resizingMarkerRect;
		public ArrayList selectedElementsCollection = new ArrayList();
		public void DrawResizingMarker(Rectangle r) => ControlPaint.DrawReversibleFrame(editor.RectangleToScreen(r), Color.Black, FrameStyle.Dashed);
	}
}
