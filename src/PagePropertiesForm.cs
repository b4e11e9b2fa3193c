using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZalriTro
{
	public partial class PagePropertiesForm : Form
	{
		static readonly object[] Units = { "pixels", "points", "picas", "in", "cm", "mm", "em", "ex", "%" };
		static readonly object[] Sizes = { "None", "9", "10", "12", "14", "16", "18", "24", "36", "xx-small", "x-small", "small", "medium", "large", "x-large", "xx-large" };
		public bool titleEncodingTabSelected, linksTabSelected, headingsTabSelected, comboBoxPageFontChanged, comboBoxLinkFontChanged,
			comboBoxDTDChanged, textBoxTitleChanged, comboBoxSizeChanged, comboBoxSizeUnitChanged, labelTextColorChanged, textBoxTextColorValueChanged,
			textBoxBgImageChanged, comboBoxRepeatChanged, labelBgColorChanged, textBoxBgColorValueChanged,
			textBoxLeftMarginChanged, comboBoxLeftMarginUnitChanged, textBoxRightMarginChanged, comboBoxRightMarginUnitChanged,
			textBoxTopMarginChanged, comboBoxTopMarginUnitChanged, textBoxBottomMarginChanged, comboBoxBottomMarginUnitChanged,
			comboBoxLinkSizeChanged, comboBoxLinkSizeUnitChanged, labelLinkColorChanged, textBoxLinkColorValueChanged,
			labelVLinksColorChanged, textBoxVLinksColorValueChanged, labelRLinksColorChanged, textBoxRLinksColorValueChanged,
			labelALinksColorChanged, textBoxALinksColorValueChanged, comboBoxUnderlineStyleChanged, comboBoxHeadingFontChanged,
			comboBoxH1SizeChanged, comboBoxH1SizeUnitChanged, labelH1ColorChanged, textBoxH1ColorValueChanged,
			comboBoxH2SizeChanged, comboBoxH2SizeUnitChanged, labelH2ColorChanged, textBoxH2ColorValueChanged,
			comboBoxH3SizeChanged, comboBoxH3SizeUnitChanged, labelH3ColorChanged, textBoxH3ColorValueChanged,
			comboBoxH4SizeChanged, comboBoxH4SizeUnitChanged, labelH4ColorChanged, textBoxH4ColorValueChanged,
			comboBoxH5SizeChanged, comboBoxH5SizeUnitChanged, labelH5ColorChanged, textBoxH5ColorValueChanged,
			comboBoxH6SizeChanged, comboBoxH6SizeUnitChanged, labelH6ColorChanged, textBoxH6ColorValueChanged,
			labelNSBgColorChanged, textBoxNSBgColorValueChanged, labelNSTextColorChanged, textBoxNSTextColorValueChanged,
			labelNSLinkColorChanged, textBoxNSLinkColorValueChanged, labelNSVLinksColorChanged, textBoxNSVLinksColorValueChanged,
			labelNSALinksColorChanged, textBoxNSALinksColorValueChanged, textBoxNSBgImageChanged,
			textBoxNSLeftMarginChanged, textBoxNSTopMarginChanged, textBoxNSMarginWidthChanged, textBoxNSMarginHeightChanged;

		public ListBox listBoxCategory = new ListBox { Dock = DockStyle.Left, Width = 120, IntegralHeight = false };
		public Panel panelAppearance, panelNoStylesAppearance, panelLinks, panelHeadings, panelTitle;
		public Button buttonApply = new Button { Text = "Apply" }, buttonBrowseBgImage = new Button { Text = "Browse..." };
		public Label labelDocumentFolder = new Label { AutoSize = true };
		public ComboBox comboBoxSize, comboBoxSizeUnit, comboBoxRepeat, comboBoxLeftMarginUnit, comboBoxRightMarginUnit, comboBoxTopMarginUnit, comboBoxBottomMarginUnit,
			comboBoxLinkSize, comboBoxLinkSizeUnit, comboBoxUnderlineStyle, comboBoxHeadingFont, comboBoxH1Size, comboBoxH1SizeUnit, comboBoxH2Size, comboBoxH2SizeUnit,
			comboBoxH3Size, comboBoxH3SizeUnit, comboBoxH4Size, comboBoxH4SizeUnit, comboBoxH5Size, comboBoxH5SizeUnit, comboBoxH6Size, comboBoxH6SizeUnit,
			comboBoxDTD, comboboxEncoding, cboImgFolder;
		public TextBox textBoxTextColorValue, textBoxBgColorValue, textBoxBgImage, textBoxLeftMargin, textBoxRightMargin, textBoxTopMargin, textBoxBottomMargin,
			textBoxLinkColorValue, textBoxVisitedLinksColorValue, textBoxRolloverLinksColorValue, textBoxActiveLinksColorValue,
			textBoxH1ColorValue, textBoxH2ColorValue, textBoxH3ColorValue, textBoxH4ColorValue, textBoxH5ColorValue, textBoxH6ColorValue, textBoxTitle,
			textBoxNSBgColorValue, textBoxNSTextColorValue, textBoxNSLinkColorValue, textBoxNSVLinksColorValue, textBoxNSALinksColorValue, textBoxNSBgImage,
			textBoxNSLeftMargin, textBoxNSTopMargin, textBoxNSMarginWidth, textBoxNSMarginHeight;
		public Label labelTextColor, labelBgColor, labelLinkColor, labelVisitedLinksColor, labelRolloverLinksColor, labelActiveLinksColor,
			labelH1Color, labelH2Color, labelH3Color, labelH4Color, labelH5Color, labelH6Color,
			labelNSBgColor, labelNSTextColor, labelNSLinkColor, labelNSVLinksColor, labelNSALinksColor;
		TableLayoutPanel grid;

		public PagePropertiesForm(TA.HtmlEditor editor)
		{
			Text = "Page Properties";
			StartPosition = FormStartPosition.CenterParent;
			MinimizeBox = MaximizeBox = ShowInTaskbar = false;
			ClientSize = new Size(620, 470);
			var ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
			var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
			ok.Click += (s, e) => buttonApply.PerformClick();
			var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 34 };
			buttons.Controls.AddRange(new Control[] { buttonApply, cancel, ok });
			AcceptButton = ok; CancelButton = cancel;

			panelAppearance = Page();
			comboBoxSize = Combo("Size:", Sizes, () => comboBoxSizeChanged = true);
			comboBoxSizeUnit = Combo("Size unit:", Units, () => comboBoxSizeUnitChanged = true);
			labelTextColor = Swatch("Text color:", out textBoxTextColorValue, () => labelTextColorChanged = true, () => textBoxTextColorValueChanged = true);
			labelBgColor = Swatch("Background:", out textBoxBgColorValue, () => labelBgColorChanged = true, () => textBoxBgColorValueChanged = true);
			textBoxBgImage = Edit("Background image:", () => textBoxBgImageChanged = true);
			Add("", buttonBrowseBgImage);
			comboBoxRepeat = Combo("Repeat:", new object[] { "repeat", "repeat-x", "repeat-y", "no-repeat" }, () => comboBoxRepeatChanged = true);
			textBoxLeftMargin = Edit("Left margin:", () => textBoxLeftMarginChanged = true);
			comboBoxLeftMarginUnit = Combo("Unit:", Units, () => comboBoxLeftMarginUnitChanged = true);
			textBoxRightMargin = Edit("Right margin:", () => textBoxRightMarginChanged = true);
			comboBoxRightMarginUnit = Combo("Unit:", Units, () => comboBoxRightMarginUnitChanged = true);
			textBoxTopMargin = Edit("Top margin:", () => textBoxTopMarginChanged = true);
			comboBoxTopMarginUnit = Combo("Unit:", Units, () => comboBoxTopMarginUnitChanged = true);
			textBoxBottomMargin = Edit("Bottom margin:", () => textBoxBottomMarginChanged = true);
			comboBoxBottomMarginUnit = Combo("Unit:", Units, () => comboBoxBottomMarginUnitChanged = true);
			Add("", labelDocumentFolder);
			cboImgFolder = Combo("Image folder:", new object[] { "<document folder>/", "<document folder>/images/" }, null);
			cboImgFolder.SelectedIndex = 0;

			panelNoStylesAppearance = Page();
			panelNoStylesAppearance.Visible = false;
			labelNSTextColor = Swatch("Text color:", out textBoxNSTextColorValue, () => labelNSTextColorChanged = true, () => textBoxNSTextColorValueChanged = true);
			labelNSBgColor = Swatch("Background:", out textBoxNSBgColorValue, () => labelNSBgColorChanged = true, () => textBoxNSBgColorValueChanged = true);
			labelNSLinkColor = Swatch("Links:", out textBoxNSLinkColorValue, () => labelNSLinkColorChanged = true, () => textBoxNSLinkColorValueChanged = true);
			labelNSVLinksColor = Swatch("Visited links:", out textBoxNSVLinksColorValue, () => labelNSVLinksColorChanged = true, () => textBoxNSVLinksColorValueChanged = true);
			labelNSALinksColor = Swatch("Active links:", out textBoxNSALinksColorValue, () => labelNSALinksColorChanged = true, () => textBoxNSALinksColorValueChanged = true);
			textBoxNSBgImage = Edit("Background image:", () => textBoxNSBgImageChanged = true);
			textBoxNSLeftMargin = Edit("Left margin:", () => textBoxNSLeftMarginChanged = true);
			textBoxNSTopMargin = Edit("Top margin:", () => textBoxNSTopMarginChanged = true);
			textBoxNSMarginWidth = Edit("Margin width:", () => textBoxNSMarginWidthChanged = true);
			textBoxNSMarginHeight = Edit("Margin height:", () => textBoxNSMarginHeightChanged = true);

			panelLinks = Page();
			comboBoxLinkSize = Combo("Size:", Sizes, () => comboBoxLinkSizeChanged = true);
			comboBoxLinkSizeUnit = Combo("Size unit:", Units, () => comboBoxLinkSizeUnitChanged = true);
			labelLinkColor = Swatch("Link color:", out textBoxLinkColorValue, () => labelLinkColorChanged = true, () => textBoxLinkColorValueChanged = true);
			labelVisitedLinksColor = Swatch("Visited links:", out textBoxVisitedLinksColorValue, () => labelVLinksColorChanged = true, () => textBoxVLinksColorValueChanged = true);
			labelRolloverLinksColor = Swatch("Rollover links:", out textBoxRolloverLinksColorValue, () => labelRLinksColorChanged = true, () => textBoxRLinksColorValueChanged = true);
			labelActiveLinksColor = Swatch("Active links:", out textBoxActiveLinksColorValue, () => labelALinksColorChanged = true, () => textBoxALinksColorValueChanged = true);
			comboBoxUnderlineStyle = Combo("Underline style:", new object[] { "Always underline", "Never underline", "Underline only on rollover", "Hide underline on rollover" }, () => comboBoxUnderlineStyleChanged = true);

			panelHeadings = Page();
			comboBoxHeadingFont = Combo("Heading font:", new object[] { "(Same as page font)", "Arial, Helvetica, sans-serif", "Times New Roman, Times, serif", "Courier New, Courier, monospace", "Georgia, Times New Roman, Times, serif", "Verdana, Arial, Helvetica, sans-serif" }, () => comboBoxHeadingFontChanged = true);
			comboBoxH1Size = Combo("Heading 1:", Sizes, () => comboBoxH1SizeChanged = true); comboBoxH1SizeUnit = Combo("Unit:", Units, () => comboBoxH1SizeUnitChanged = true);
			labelH1Color = Swatch("Color:", out textBoxH1ColorValue, () => labelH1ColorChanged = true, () => textBoxH1ColorValueChanged = true);
			comboBoxH2Size = Combo("Heading 2:", Sizes, () => comboBoxH2SizeChanged = true); comboBoxH2SizeUnit = Combo("Unit:", Units, () => comboBoxH2SizeUnitChanged = true);
			labelH2Color = Swatch("Color:", out textBoxH2ColorValue, () => labelH2ColorChanged = true, () => textBoxH2ColorValueChanged = true);
			comboBoxH3Size = Combo("Heading 3:", Sizes, () => comboBoxH3SizeChanged = true); comboBoxH3SizeUnit = Combo("Unit:", Units, () => comboBoxH3SizeUnitChanged = true);
			labelH3Color = Swatch("Color:", out textBoxH3ColorValue, () => labelH3ColorChanged = true, () => textBoxH3ColorValueChanged = true);
			comboBoxH4Size = Combo("Heading 4:", Sizes, () => comboBoxH4SizeChanged = true); comboBoxH4SizeUnit = Combo("Unit:", Units, () => comboBoxH4SizeUnitChanged = true);
			labelH4Color = Swatch("Color:", out textBoxH4ColorValue, () => labelH4ColorChanged = true, () => textBoxH4ColorValueChanged = true);
			comboBoxH5Size = Combo("Heading 5:", Sizes, () => comboBoxH5SizeChanged = true); comboBoxH5SizeUnit = Combo("Unit:", Units, () => comboBoxH5SizeUnitChanged = true);
			labelH5Color = Swatch("Color:", out textBoxH5ColorValue, () => labelH5ColorChanged = true, () => textBoxH5ColorValueChanged = true);
			comboBoxH6Size = Combo("Heading 6:", Sizes, () => comboBoxH6SizeChanged = true); comboBoxH6SizeUnit = Combo("Unit:", Units, () => comboBoxH6SizeUnitChanged = true);
			labelH6Color = Swatch("Color:", out textBoxH6ColorValue, () => labelH6ColorChanged = true, () => textBoxH6ColorValueChanged = true);

			panelTitle = Page();
			textBoxTitle = Edit("Title:", () => textBoxTitleChanged = true);
			comboBoxDTD = Combo("Document type:", new object[] { "HTML 4.01 Transitional", "HTML 4.01 Strict", "XHTML 1.0 Transitional", "XHTML 1.0 Strict", "XHTML 1.1", "XHTML Mobile 1.0", "XHTML 1.0 Mobile" }, () => comboBoxDTDChanged = true);
			comboboxEncoding = Combo("Encoding:", new object[] { "Arabic Windows (windows-1256)", "Baltic ISO (iso-8859-4)", "Baltic Windows (windows-1257)", "Central European DOS (ibm852)", "Central European ISO (iso-8859-2)", "Central European Windows (windows-1250)", "Cyrillic DOS (cp866)", "Cyrillic ISO (iso-8859-5)", "Cyrillic KOI8-R (koi8-r)", "Cyrillic KOI8-U (koi8-u)", "Cyrillic Windows (windows-1251)", "Greek ISO (iso-8859-7)", "Greek Windows (windows-1253)", "Hebrew Windows (windows-1255)", "Latin 9 ISO (iso-8859-15)", "Thai Windows (windows-874)", "Turkish ISO (iso-8859-9)", "Turkish Windows (windows-1254)", "Unicode (unicode)", "Unicode UTF-8 (utf-8)", "Vietnamese Windows (windows-1258)", "Western European ISO (iso-8859-1)", "Western European Windows (windows-1252)" }, null);
			comboboxEncoding.DropDownStyle = ComboBoxStyle.DropDownList;

			listBoxCategory.Items.AddRange(new object[] { "Appearance", "Links", "Headings", "Title/Encoding" });
			listBoxCategory.SelectedIndexChanged += (s, e) =>
			{
				Panel show = new[] { panelNoStylesAppearance.Visible ? panelNoStylesAppearance : panelAppearance, panelLinks, panelHeadings, panelTitle }[Math.Max(0, listBoxCategory.SelectedIndex)];
				show.BringToFront();
			};
			Controls.Add(buttons);
			Controls.Add(listBoxCategory);
			panelAppearance.BringToFront();
			labelDocumentFolder.Text = "Document Folder: " + editor?.SavedHtmlDirectory;
		}

		public void ResetBooleanMarkers()
		{
			foreach (var f in GetType().GetFields())
				if (f.FieldType == typeof(bool) && f.Name.EndsWith("Changed")) f.SetValue(this, false);
		}

		Panel Page()
		{
			var page = new Panel { Dock = DockStyle.Fill, AutoScroll = true };
			grid = new TableLayoutPanel { ColumnCount = 2, AutoSize = true, Location = new Point(8, 8) };
			page.Controls.Add(grid);
			Controls.Add(page);
			return page;
		}

		T Add<T>(string label, T control) where T : Control
		{
			grid.Controls.Add(new Label { Text = label, AutoSize = true, Anchor = AnchorStyles.Left });
			grid.Controls.Add(control);
			return control;
		}

		void Mark(Action changed) { if (Visible) changed?.Invoke(); }

		TextBox Edit(string label, Action changed)
		{
			var box = Add(label, new TextBox { Width = 260 });
			box.TextChanged += (s, e) => Mark(changed);
			return box;
		}

		ComboBox Combo(string label, object[] items, Action changed)
		{
			var box = Add(label, new ComboBox { Width = 260 });
			box.Items.AddRange(items);
			box.TextChanged += (s, e) => Mark(changed);
			box.SelectedIndexChanged += (s, e) => Mark(changed);
			return box;
		}

		Label Swatch(string label, out TextBox code, Action labelChanged, Action codeChanged)
		{
			var swatch = new Label { Width = 40, Height = 20, BorderStyle = BorderStyle.FixedSingle, BackColor = Color.White, Cursor = Cursors.Hand };
			var text = code = new TextBox { Width = 90 };
			var row = new FlowLayoutPanel { AutoSize = true, Margin = Padding.Empty };
			row.Controls.AddRange(new Control[] { swatch, text });
			Add(label, row);
			swatch.Click += (s, e) =>
			{
				using (var dialog = new ColorDialog { Color = swatch.BackColor, FullOpen = true })
					if (dialog.ShowDialog(this) == DialogResult.OK) { swatch.BackColor = dialog.Color; text.Text = ColorTranslator.ToHtml(dialog.Color); labelChanged(); }
			};
			text.TextChanged += (s, e) => Mark(codeChanged);
			return swatch;
		}
	}
}
