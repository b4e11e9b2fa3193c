/*
 * Moves page and style settings between an HTML editing control and both the toolbar and the
 * page-properties dialog. Font-list edits are saved to aSettings.Default.FontList through
 * EditFontListForm and then reloaded into repositoryItemComboBoxFont. Font combos treat their
 * separator and "Edit Font List..." entries as commands and put back the earlier choice through
 * the previous*FontIndex fields. Picking a category in the page-properties dialog fills its
 * controls from the document's CSS rules (A pseudo-classes, H1 to H6), guarded by the form's
 * *TabSelected flags. Other methods choose a background image and turn it into a document-relative
 * path, rename or attach styles through CSSSupport, and keep the toolbar font, size and color
 * controls matched to the element at the caret.
 */
using System;
using System.IO;
using System.Drawing;
using System.Text;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using Microsoft.Win32;
using mshtml;
using TA.Helpers;
using TA;
using TA.Core;
using System.Security.Principal;
using System.Diagnostics;

namespace ZalriTro
{
    public partial class HtmlEditorForm : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Shows a plain message box that names the rejected color text, so "#12" gives "#12 is not
        /// a valid CSS color value."; there is no title or icon, and the call blocks until the box
        /// is dismissed.
        /// </summary>
        private void ShowInvalidCSSColorMessage( string htmlColor)
        {
            MessageBox.Show( htmlColor + " is not a valid CSS color value.");
        }
        /// <summary>
        /// Follows the same pattern as the color message but for any property value; the passed
        /// text goes unchanged at the start of the message.
        /// </summary>
        private void ShowInvalidPropertyValueMessage(string p)
        {
            MessageBox.Show(p + " is not a valid property value.");
        }
        /// <summary>
        /// Lets the user edit the saved font list; on OK it replaces the saved list as a whole and
        /// rebuilds the toolbar font combo, while Cancel leaves the settings as they were.
        /// </summary>
        private void ShowEditFontListDialog()
        {
            EditFontListForm frmEditFontList = new EditFontListForm();
            // The dialog starts from the saved list, so edits made in it apply to what aSettings
            // holds now.
            LoadSavedFontList(frmEditFontList.listBoxFontList);
            // Preselects the last entry; with an empty list this index is -1, which a ListBox
            // accepts as "no selection".
            frmEditFontList.listBoxFontList.SelectedIndex = frmEditFontList.listBoxFontList.Items.Count - 1;
            if (frmEditFontList.ShowDialog() == DialogResult.OK)
            {
                // Because the list is cleared first and then every remaining item is added again,
                // deletions and new ordering in the dialog carry over, and the stored order
                // matches the dialog.
                ZalriTro.Properties.aSettings.Default.FontList.Clear();
                foreach (object font in frmEditFontList.listBoxFontList.Items)
                {
                    // The placeholder row is skipped by exact text match, so it is never stored as
                    // a font name.
                    if (font.ToString() != "(Add fonts in list below)")
                    {
                        ZalriTro.Properties.aSettings.Default.FontList.Add(font.ToString());
                    }
                }
                // Save writes the settings out; without it the edited list would last only for
                // this session.
                ZalriTro.Properties.aSettings.Default.Save();
                // The combo is rebuilt after saving so the toolbar shows the new list.
                LoadStyledFontList(this.repositoryItemComboBoxFont);
            }
        }

        /// <summary>
        /// Reacts to a choice in the link font combo but reads the toolbar's iTool_Font1 value: a
        /// separator entry ("----" prefix) is ignored, and the "Edit Font List..." entry opens the
        /// properties font-list dialog.
        /// </summary>
        private void comboBoxLinkFont_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Separator rows start with four dashes; returning here leaves the value as it is.
            if (iTool_Font1.EditValue.ToString().StartsWith("----"))
            {
                return;
            }
            else if (iTool_Font1.EditValue.ToString() == "Edit Font List...")
            {
                ShowPropertiesFontListDialog();
            }
        }

        /// <summary>
        /// Handles a page font choice through iTool_Font1: a separator is replaced by the item at
        /// previousPageFontIndex, and choosing the combo's final item opens the font-list dialog.
        /// </summary>
        private void comboBoxPageFont_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo's last item is taken to be the edit-list command entry, so this handler
            // relies on that entry being added last.
            object lastItem = repositoryItemComboBoxFont.Items[repositoryItemComboBoxFont.Items.Count-1];



            // A separator choice is undone by putting back the item stored at
            // previousPageFontIndex; that index must fall within the current Items count, or the
            // indexer throws.
            if (iTool_Font1.EditValue.ToString().StartsWith("----"))
            {
                object item = repositoryItemComboBoxFont.Items[previousPageFontIndex];
                iTool_Font1.EditValue = item;
                return;
            }

            // Here object == compares references, so it matches only when EditValue holds that
            // same item object, not just equal text.
            if (iTool_Font1.EditValue == lastItem)
            {
                ShowPropertiesFontListDialog();
            }
        }

        /// <summary>
        /// Keeps the heading font combo on a real font: separators and the "Edit Font List..."
        /// entry are turned back to previousHeadingFontIndex, and any other choice becomes the new
        /// previous index.
        /// </summary>
        private void comboBoxHeadingFont_SelectedIndexChanged(object sender, EventArgs e)
        {
            if( pagePropertiesForm.comboBoxHeadingFont.SelectedItem.ToString().StartsWith("----"))
            {
                // Setting SelectedIndex inside this handler raises SelectedIndexChanged again when
                // the index changes; that nested call lands on a real font and stores the same
                // index once more, so the recursion stops there.
                pagePropertiesForm.comboBoxHeadingFont.SelectedIndex = previousHeadingFontIndex;
                return;
            }
            else if( pagePropertiesForm.comboBoxHeadingFont.SelectedItem.ToString() == "Edit Font List...")
            {
                // The dialog rebuilds the font lists and may reset previousHeadingFontIndex to 0,
                // so the revert below uses whatever value it leaves behind.
                ShowPropertiesFontListDialog();
                pagePropertiesForm.comboBoxHeadingFont.SelectedIndex = previousHeadingFontIndex;
                return;
            }
            // Only a real font reaches this line, so after a normal choice
            // previousHeadingFontIndex points at a font that can be selected.
            previousHeadingFontIndex = pagePropertiesForm.comboBoxHeadingFont.SelectedIndex;
        }

        /// <summary>
        /// Fills one page-properties category from the current document when that category is
        /// picked. Title/Encoding, Links and Headings read the document only once per dialog,
        /// tracked by the form's *TabSelected flags, while the font-list reload at the top of
        /// Appearance, Links and Headings runs on every visit.
        /// </summary>
        private void listBoxCategory_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Categories are matched by exact caption text; a caption not listed here does
            // nothing.
            switch (pagePropertiesForm.listBoxCategory.SelectedItem.ToString())
            {
                    case "Appearance":
                        // The page font list gets "Default Font" as its first entry, unlike the
                        // Links and Headings lists.
                        LoadStyledFontList(repositoryItemComboBoxFont, "Default Font");

                        break;

                    case "Title/Encoding":
                        // The flag keeps a later visit from overwriting anything the user has
                        // typed since the first load.
                        if (pagePropertiesForm.titleEncodingTabSelected == false)
                        {
                            // The title is read from the document object, and the DTD combo is set
                            // to the name GetDTDName returns for the editor's DocumentDTD.
                            pagePropertiesForm.textBoxTitle.Text = ((DispHTMLDocument)htmlEditor1.Document).title;
                            pagePropertiesForm.comboBoxDTD.SelectedItem = GetDTDName(htmlEditor1.DocumentDTD);
                            pagePropertiesForm.titleEncodingTabSelected = true;
                        }
                        break;

                    case "Links":
                        // Links use "(Same as page font)" as the first font entry.
                        LoadStyledFontList(repositoryItemComboBoxFont, "(Same as page font)");
                        if (pagePropertiesForm.linksTabSelected == false)
                        {
                            // Later on, cs is used only to collect the plain "A" rules; the
                            // pseudo-class rules come from GetStyleRule.
                            CSSSupport cs = new CSSSupport(htmlEditor1);
                            System.Collections.ArrayList a = null;
                            IHTMLStyleSheetRule linkRule = null;
                            IHTMLStyleSheetRule aVisitedRule = null;
                            IHTMLStyleSheetRule aActiveRule = null;
                            IHTMLStyleSheetRule aHoverRule = null;
                            IHTMLStyleSheetRule srule = null;
                            string linkTextDecoration = null;
                            string aVisitedTextDecoration = null;
                            string aActiveTextDecoration = null;
                            string aHoverTextDecoration = null;

                            // Each of the four pseudo-class rules is read the same way: if it sets
                            // a color, that color becomes a swatch background, and its
                            // text-decoration value is kept to choose the underline style below.
                            linkRule = GetStyleRule("A:link");
                            if (linkRule != null)
                            {
                                if (linkRule.style.color != null)
                                {
                                    // ColorTranslator.FromHtml accepts forms such as "#0000ff" or
                                    // "blue"; a value it cannot parse throws and ends this
                                    // handler.
                                    pagePropertiesForm.labelLinkColor.BackColor = ColorTranslator.FromHtml(linkRule.style.color.ToString());
                                }
                                linkTextDecoration = linkRule.style.textDecoration;
                            }

                            aVisitedRule = GetStyleRule("A:visited");
                            if (aVisitedRule != null)
                            {
                                if (aVisitedRule.style.color != null)
                                {
                                    pagePropertiesForm.labelVisitedLinksColor.BackColor = ColorTranslator.FromHtml(aVisitedRule.style.color.ToString());
                                }
                                aVisitedTextDecoration = aVisitedRule.style.textDecoration;
                            }

                            aActiveRule = GetStyleRule("A:active");
                            if (aActiveRule != null)
                            {
                                if (aActiveRule.style.color != null)
                                {
                                    pagePropertiesForm.labelActiveLinksColor.BackColor = ColorTranslator.FromHtml(aActiveRule.style.color.ToString());
                                }
                                aActiveTextDecoration = aActiveRule.style.textDecoration;
                            }

                            aHoverRule = GetStyleRule("A:hover");
                            if (aHoverRule != null)
                            {
                                if (aHoverRule.style.color != null)
                                {
                                    pagePropertiesForm.labelRolloverLinksColor.BackColor = ColorTranslator.FromHtml(aHoverRule.style.color.ToString());
                                }
                                aHoverTextDecoration = aHoverRule.style.textDecoration;
                            }

                            // The four decoration values map to one of four captions. All unset
                            // gives "Always underline", and all "none" gives "Never underline".
                            // "none" with a hover of "underline" gives rollover only, and
                            // "underline" with a hover of "none" hides the underline on rollover.
                            // Any other mix, such as link "underline" with visited unset, leaves
                            // the combo text as it was.
                            if (linkTextDecoration == null && aVisitedTextDecoration == null && aActiveTextDecoration == null && aHoverTextDecoration == null)
                            {
                                pagePropertiesForm.comboBoxUnderlineStyle.Text = "Always underline";
                            }
                            else if (linkTextDecoration == "none" && aVisitedTextDecoration == "none" && aActiveTextDecoration == "none" && aHoverTextDecoration == "none")
                            {
                                pagePropertiesForm.comboBoxUnderlineStyle.Text = "Never underline";
                            }
                            else if (linkTextDecoration == "none" && aVisitedTextDecoration == "none" && aActiveTextDecoration == "none" && aHoverTextDecoration == "underline")
                            {
                                pagePropertiesForm.comboBoxUnderlineStyle.Text = "Underline only on rollover";
                            }
                            else if (linkTextDecoration == "underline" && aVisitedTextDecoration == "underline" && aActiveTextDecoration == "underline" && aHoverTextDecoration == "none")
                            {
                                pagePropertiesForm.comboBoxUnderlineStyle.Text = "Hide underline on rollover";
                            }

                            // Link font family and size come from the plain A selector, not from
                            // the pseudo-classes; when several rules are returned, only the last
                            // one is read.
                            a = cs.GetRule("A");

                            if (a.Count != 0)
                            {
                                srule = (IHTMLStyleSheetRule)a[a.Count - 1];

                                if (srule.style.fontFamily != null)
                                {
                                    // A family that is not yet known is first added to the saved
                                    // font list, so it can then be shown as the selected value.
                                    AddToFontsList(srule.style.fontFamily, repositoryItemComboBoxFont, "(Same as page font)");
                                    iTool_Font1.EditValue = srule.style.fontFamily;
                                }

                                // The size string is split into a number and a unit. "12px" gives
                                // the unit "px", shown as "pixels", and the number "12". "150%"
                                // gives "%" and "150". "small" does not start with a digit, so the
                                // whole word goes into the size box and the unit box is cleared
                                // and disabled.
                                if (srule.style.fontSize != null)
                                {
                                    string s = srule.style.fontSize.ToString();
                                    string unit = "";

                                    // Only the first character is tested, so "1.5em" counts as
                                    // numeric; its unit "em" matches no case below and is shown as
                                    // "em" with size "1.5". An empty string would make
                                    // Substring(0, 1) throw.
                                    if (!utils.IsInteger(s.Substring(0, 1)))
                                    {
                                        pagePropertiesForm.comboBoxLinkSize.Text = s;
                                        pagePropertiesForm.comboBoxLinkSizeUnit.Text = null;
                                        pagePropertiesForm.comboBoxLinkSizeUnit.Enabled = false;
                                    }
                                    else
                                    {
                                        if (s.EndsWith("%"))
                                        {
                                            unit = s.Substring(s.Length - 1);
                                            s = s.Substring(0, s.Length - 1);
                                        }
                                        else
                                        {
                                            // Any value without "%" is taken to end in a
                                            // two-letter unit; the switch renames only px, pt and
                                            // pc, and other pairs pass through unchanged.
                                            unit = s.Substring(s.Length - 2);
                                            switch (unit)
                                            {
                                                case "px":
                                                    unit = "pixels";
                                                    break;

                                                case "pt":
                                                    unit = "points";
                                                    break;

                                                case "pc":
                                                    unit = "picas";
                                                    break;
                                            }
                                            s = s.Substring(0, s.Length - 2);
                                        }

                                        pagePropertiesForm.comboBoxLinkSize.Text = s;
                                        pagePropertiesForm.comboBoxLinkSizeUnit.Text = unit;
                                        // The unit box is enabled again because an earlier keyword
                                        // value may have disabled it.
                                        pagePropertiesForm.comboBoxLinkSizeUnit.Enabled = true;
                                    }
                                }
                            }

                            // The flag is set only after every field is filled, so an exception
                            // above leaves it false and the next visit tries again.
                            pagePropertiesForm.linksTabSelected = true;
                        }

                        break;

                    case "Headings":
                        // Uses the same first entry as Links; the heading font combo shares the
                        // saved font list.
                        LoadStyledFontList(repositoryItemComboBoxFont, "(Same as page font)");
                        if (pagePropertiesForm.headingsTabSelected == false)
                        {
                            // Only H1 supplies the shared heading font; H2 to H6 below give color
                            // and size only.
                            IHTMLStyleSheetRule h1Rule = GetStyleRule("H1");
                            if (h1Rule != null)
                            {
                                if (h1Rule.style.fontFamily != null)
                                {
                                    AddToFontsList(h1Rule.style.fontFamily, repositoryItemComboBoxFont, "(Same as page font)");
                                    // SelectedItem is set to the family string, so it matches an
                                    // item only if the combo holds exactly that text.
                                    pagePropertiesForm.comboBoxHeadingFont.SelectedItem = h1Rule.style.fontFamily;
                                }
                                if (h1Rule.style.color != null)
                                {
                                    pagePropertiesForm.labelH1Color.BackColor = ColorTranslator.FromHtml(h1Rule.style.color.ToString());
                                    // The raw CSS color text is shown next to the swatch so it can
                                    // be edited directly.
                                    pagePropertiesForm.textBoxH1ColorValue.Text = h1Rule.style.color.ToString();
                                }
                                if (h1Rule.style.fontSize != null)
                                {
                                    // Uses the same split as for links, except that a value not
                                    // starting with a digit stays whole in the size box and the
                                    // unit box gets "" without being disabled; "large" gives size
                                    // "large" and unit "".
                                    string s = h1Rule.style.fontSize.ToString();
                                    string unit = "";
                                    if (utils.IsInteger(s.Substring(0, 1)))
                                    {
                                        if (s.EndsWith("%"))
                                        {
                                            unit = s.Substring(s.Length - 1);
                                            s = s.Substring(0, s.Length - 1);
                                        }
                                        else
                                        {
                                            unit = s.Substring(s.Length - 2);
                                            switch (unit)
                                            {
                                                case "px":
                                                    unit = "pixels";
                                                    break;

                                                case "pt":
                                                    unit = "points";
                                                    break;

                                                case "pc":
                                                    unit = "picas";
                                                    break;
                                            }
                                            s = s.Substring(0, s.Length - 2);
                                        }
                                    }
                                    pagePropertiesForm.comboBoxH1Size.Text = s;
                                    pagePropertiesForm.comboBoxH1SizeUnit.Text = unit;

                                }
                            }

                            // h1Rule is reused for each lower heading, and each block repeats the
                            // H1 color and size logic for its own controls.
                            h1Rule = GetStyleRule("H2");
                            if (h1Rule != null)
                            {
                                if (h1Rule.style.color != null)
                                {
                                    pagePropertiesForm.labelH2Color.BackColor = ColorTranslator.FromHtml(h1Rule.style.color.ToString());
                                    pagePropertiesForm.textBoxH2ColorValue.Text = h1Rule.style.color.ToString();
                                }
                                if (h1Rule.style.fontSize != null)
                                {
                                    string s = h1Rule.style.fontSize.ToString();
                                    string unit = "";
                                    if (utils.IsInteger(s.Substring(0, 1)))
                                    {
                                        if (s.EndsWith("%"))
                                        {
                                            unit = s.Substring(s.Length - 1);
                                            s = s.Substring(0, s.Length - 1);
                                        }
                                        else
                                        {
                                            unit = s.Substring(s.Length - 2);
                                            switch (unit)
                                            {
                                                case "px":
                                                    unit = "pixels";
                                                    break;

                                                case "pt":
                                                    unit = "points";
                                                    break;

                                                case "pc":
                                                    unit = "picas";
                                                    break;
                                            }
                                            s = s.Substring(0, s.Length - 2);
                                        }
                                    }
                                    pagePropertiesForm.comboBoxH2Size.Text = s;
                                    pagePropertiesForm.comboBoxH2SizeUnit.Text = unit;

                                }
                            }

                            h1Rule = GetStyleRule("H3");
                            if (h1Rule != null)
                            {
                                if (h1Rule.style.color != null)
                                {
                                    pagePropertiesForm.labelH3Color.BackColor = ColorTranslator.FromHtml(h1Rule.style.color.ToString());
                                    pagePropertiesForm.textBoxH3ColorValue.Text = h1Rule.style.color.ToString();
                                }
                                if (h1Rule.style.fontSize != null)
                                {
                                    string s = h1Rule.style.fontSize.ToString();
                                    string unit = "";
                                    if (utils.IsInteger(s.Substring(0, 1)))
                                    {
                                        if (s.EndsWith("%"))
                                        {
                                            unit = s.Substring(s.Length - 1);
                                            s = s.Substring(0, s.Length - 1);
                                        }
                                        else
                                        {
                                            unit = s.Substring(s.Length - 2);
                                            switch (unit)
                                            {
                                                case "px":
                                                    unit = "pixels";
                                                    break;

                                                case "pt":
                                                    unit = "points";
                                                    break;

                                                case "pc":
                                                    unit = "picas";
                                                    break;
                                            }
                                            s = s.Substring(0, s.Length - 2);
                                        }
                                    }
                                    pagePropertiesForm.comboBoxH3Size.Text = s;
                                    pagePropertiesForm.comboBoxH3SizeUnit.Text = unit;
                                }
                            }

                            h1Rule = GetStyleRule("H4");
                            if (h1Rule != null)
                            {
                                if (h1Rule.style.color != null)
                                {
                                    pagePropertiesForm.labelH4Color.BackColor = ColorTranslator.FromHtml(h1Rule.style.color.ToString());
                                    pagePropertiesForm.textBoxH4ColorValue.Text = h1Rule.style.color.ToString();
                                }
                                if (h1Rule.style.fontSize != null)
                                {
                                    string s = h1Rule.style.fontSize.ToString();
                                    string unit = "";
                                    if (utils.IsInteger(s.Substring(0, 1)))
                                    {
                                        if (s.EndsWith("%"))
                                        {
                                            unit = s.Substring(s.Length - 1);
                                            s = s.Substring(0, s.Length - 1);
                                        }
                                        else
                                        {
                                            unit = s.Substring(s.Length - 2);
                                            switch (unit)
                                            {
                                                case "px":
                                                    unit = "pixels";
                                                    break;

                                                case "pt":
                                                    unit = "points";
                                                    break;

                                                case "pc":
                                                    unit = "picas";
                                                    break;
                                            }
                                            s = s.Substring(0, s.Length - 2);
                                        }
                                    }
                                    pagePropertiesForm.comboBoxH4Size.Text = s;
                                    pagePropertiesForm.comboBoxH4SizeUnit.Text = unit;

                                }
                            }

                            h1Rule = GetStyleRule("H5");
                            if (h1Rule != null)
                            {
                                if (h1Rule.style.color != null)
                                {
                                    pagePropertiesForm.labelH5Color.BackColor = ColorTranslator.FromHtml(h1Rule.style.color.ToString());
                                    pagePropertiesForm.textBoxH5ColorValue.Text = h1Rule.style.color.ToString();
                                }
                                if (h1Rule.style.fontSize != null)
                                {
                                    string s = h1Rule.style.fontSize.ToString();
                                    string unit = "";
                                    if (utils.IsInteger(s.Substring(0, 1)))
                                    {
                                        if (s.EndsWith("%"))
                                        {
                                            unit = s.Substring(s.Length - 1);
                                            s = s.Substring(0, s.Length - 1);
                                        }
                                        else
                                        {
                                            unit = s.Substring(s.Length - 2);
                                            switch (unit)
                                            {
                                                case "px":
                                                    unit = "pixels";
                                                    break;

                                                case "pt":
                                                    unit = "points";
                                                    break;

                                                case "pc":
                                                    unit = "picas";
                                                    break;
                                            }
                                            s = s.Substring(0, s.Length - 2);
                                        }
                                    }
                                    pagePropertiesForm.comboBoxH5Size.Text = s;
                                    pagePropertiesForm.comboBoxH5SizeUnit.Text = unit;

                                }
                            }

                            // This is the last heading level; the same px/pt/pc mapping applies,
                            // so "9pt" gives size "9" and unit "points".
                            h1Rule = GetStyleRule("H6");
                            if (h1Rule != null)
                            {
                                if (h1Rule.style.color != null)
                                {
                                    pagePropertiesForm.labelH6Color.BackColor = ColorTranslator.FromHtml(h1Rule.style.color.ToString());
                                    pagePropertiesForm.textBoxH6ColorValue.Text = h1Rule.style.color.ToString();
                                }
                                if (h1Rule.style.fontSize != null)
                                {
                                    string s = h1Rule.style.fontSize.ToString();
                                    string unit = "";
                                    if (utils.IsInteger(s.Substring(0, 1)))
                                    {
                                        if (s.EndsWith("%"))
                                        {
                                            unit = s.Substring(s.Length - 1);
                                            s = s.Substring(0, s.Length - 1);
                                        }
                                        else
                                        {
                                            unit = s.Substring(s.Length - 2);
                                            switch (unit)
                                            {
                                                case "px":
                                                    unit = "pixels";
                                                    break;

                                                case "pt":
                                                    unit = "points";
                                                    break;

                                                case "pc":
                                                    unit = "picas";
                                                    break;
                                            }
                                            s = s.Substring(0, s.Length - 2);
                                        }
                                    }
                                    pagePropertiesForm.comboBoxH6Size.Text = s;
                                    pagePropertiesForm.comboBoxH6SizeUnit.Text = unit;

                                }
                            }

                            // The flag is set after all six levels are read, so later visits keep
                            // the user's edits.
                            pagePropertiesForm.headingsTabSelected = true;
                        }
                        break;
            }
        }

        /// <summary>
        /// Lets the user pick a background image and writes it into the text box: as a path
        /// relative to the saved document where possible, otherwise as an absolute file URI or as
        /// the name of a copied file.
        /// </summary>
        private void buttonBrowseBgImage_Click(object sender, EventArgs e)
		{
			OpenFileDialog fileBrowser = new OpenFileDialog();
            
            // A path already in the box is used to start the dialog only when it is a full URI;
            // a relative one is not used here.
            if (pagePropertiesForm.textBoxBgImage.Text != string.Empty &&
                pagePropertiesForm.textBoxBgImage.Text != null)
            {
                Uri uri1;
                if (Uri.TryCreate(pagePropertiesForm.textBoxBgImage.Text, UriKind.Absolute, out uri1))
                    fileBrowser.FileName = uri1.LocalPath;
            }

            if (fileBrowser.ShowDialog() == DialogResult.OK)
			{
				string fileName = fileBrowser.FileName;
                if (fileName != string.Empty)
                {
                    try
                    {
                        Uri uri2 = new Uri(fileName);
                        // A null path, or one ending in ".tmp" in any letter case, is treated as
                        // an unsaved document, because a relative path needs a real document
                        // location.
                        if (htmlEditor1.SavedHtmlFilePath == null ||
                            htmlEditor1.SavedHtmlFilePath.ToLower().EndsWith(".tmp"))
                        {
                            DialogResult dr = MessageBox.Show("To make a document-relative path, your document should be saved first.\nWould you like to save your document now?", "", MessageBoxButtons.YesNo);
                            if (dr == DialogResult.Yes)
                            {
                                // A null result from SaveAs is treated as a cancelled save, and
                                // the whole pick is dropped.
                                if (htmlEditor1.SaveAs() == null)
                                {
                                    return;
                                }
                            }
                            else
                                pagePropertiesForm.textBoxBgImage.Text = uri2.AbsoluteUri;
                        }

                        // This runs whenever some path is known, including a .tmp path kept after
                        // "No" above, and in that case its result replaces the absolute URI set
                        // there.
                        if (htmlEditor1.SavedHtmlFilePath != null)
                        {
                            Uri uri1 = new Uri(htmlEditor1.SavedHtmlFilePath);
                            // This is a case-sensitive prefix test against the document's folder:
                            // document C:\site\index.html and image C:\site\img\bg.jpg give
                            // "img/bg.jpg".
                            if (fileName.StartsWith(htmlEditor1.SavedHtmlDirectory))
                            {
                                pagePropertiesForm.textBoxBgImage.Text = uri1.MakeRelativeUri(uri2).ToString();
                            }
                            else if (uri2.IsFile)
                            {
                                // For a local file outside that folder, the user may copy it next
                                // to the document: D:\pics\bg.jpg becomes C:\site\bg.jpg, and the
                                // box gets just "bg.jpg".
                                DialogResult dr = MessageBox.Show("The background image file is outside of the document directory and may not be accessible when you publish the document.\nWould you like to copy the file there now?", "Copy File", MessageBoxButtons.YesNo);
                                string newFileName = Path.GetFileName(fileName);
                                string copyPath = htmlEditor1.SavedHtmlDirectory + "\\" + newFileName;
                                Uri copyUri = new Uri(copyPath);

                                if (dr == DialogResult.Yes)
                                {
                                    try
                                    {
                                        // A file of the same name already in the document folder
                                        // is removed and replaced without asking.
                                        File.Delete(copyPath);
                                        File.Copy(fileName, copyPath, true);
                                        
                                        pagePropertiesForm.textBoxBgImage.Text = newFileName;
                                    }
                                    catch (IOException ioExc)
                                    {
                                        // It is rethrown as a new IOException whose message holds
                                        // the original message followed by its stack trace text.
                                        throw new IOException(ioExc.Message + ioExc.StackTrace);
                                    }
                                }
                                else
                                    pagePropertiesForm.textBoxBgImage.Text = uri2.AbsoluteUri;
                            }
                            else
                            {
                                // Reached for URIs that are not files; the chosen name is stored
                                // as it is.
                                pagePropertiesForm.textBoxBgImage.Text = fileName;
                            }
                        }
                    }
                    catch (Exception exc)
                    {
                        // Any failure in this block, including one from the copy above, is
                        // rethrown as a plain Exception with the message and stack text joined.
                        throw new Exception(exc.Message + exc.StackTrace);
                    }
                }
			}
        }

        /// <summary>
        /// Works like ShowEditFontListDialog, but after saving it also reloads the font combo with
        /// each first-entry variant and repairs remembered indices that may now point at
        /// separators.
        /// </summary>
        private void ShowPropertiesFontListDialog()
        {
            EditFontListForm frmEditFontList = new EditFontListForm();
            LoadSavedFontList(frmEditFontList.listBoxFontList);
            frmEditFontList.listBoxFontList.SelectedIndex = frmEditFontList.listBoxFontList.Items.Count - 1;

            if (frmEditFontList.ShowDialog() == DialogResult.OK)
            {
                ZalriTro.Properties.aSettings.Default.FontList.Clear();
                foreach (object font in frmEditFontList.listBoxFontList.Items)
                {
                    if (font.ToString() != "(Add fonts in list below)")
                    {
                        ZalriTro.Properties.aSettings.Default.FontList.Add(font.ToString());
                    }
                }
                ZalriTro.Properties.aSettings.Default.Save();

                LoadStyledFontList(this.repositoryItemComboBoxFont);
                LoadStyledFontList(this.repositoryItemComboBoxFont, "Default Font");
                LoadStyledFontList(this.repositoryItemComboBoxFont, "(Same as page font)");
                LoadStyledFontList(this.repositoryItemComboBoxFont, "(Same as page font)");

                // A value starting with "--" is a separator, so the stored page and link indices
                // are both reset to 0, the first entry.
                if (iTool_Font1.EditValue.ToString().StartsWith("--"))
                {
                    previousPageFontIndex = 0;
                }
                if (iTool_Font1.EditValue.ToString().StartsWith("--"))
                {
                    previousLinkFontIndex = 0;
                }

                // The rebuilt list may have shifted its entries, so the heading combo is restored
                // by index and, if that index now lands on a separator, moved to the first entry.
                pagePropertiesForm.comboBoxHeadingFont.SelectedIndex = previousHeadingFontIndex;
                if (pagePropertiesForm.comboBoxHeadingFont.Text.StartsWith("--"))
                {
                    pagePropertiesForm.comboBoxHeadingFont.SelectedIndex = 0;
                    previousHeadingFontIndex = 0;
                }
            }
        }

        /// <summary>
        /// Renames the class of the element around the selection: the user confirms a new name in
        /// RenameStyleForm, the rule is renamed through CSSSupport, and the element, the toolbar
        /// combo and currentSelectedStyle all take the new name.
        /// </summary>
        private void RenameCurrentStyle()
        {
            RenameStyleForm frmRenameStyle = new RenameStyleForm();
            // Without a selection parent element nothing happens, and the dialog is not shown.
            IHTMLElement currentElement = htmlEditor1.GetTextSelectionParentElement();
            if (currentElement != null)
            {
                string currentClassName = currentElement.className;
                if (currentClassName != null)
                {
                    // Preselects the element's current class; an element with no class leaves the
                    // combo at its default.
                    frmRenameStyle.comboBoxStyles.SelectedItem = currentClassName;
                }

                // An empty new name is treated the same as Cancel.
                if (frmRenameStyle.ShowDialog() == DialogResult.OK && frmRenameStyle.textBoxNewName.Text != string.Empty)
                {

                    CSSSupport cs = new CSSSupport(htmlEditor1);
                    // The rule to rename is taken from the element's class name, not from the
                    // combo selection.
                    cs.RenameRule(currentClassName, frmRenameStyle.textBoxNewName.Text);

                    // This method sets className on this one element only; other elements that use
                    // the old name are not changed here.
                    currentElement.className = frmRenameStyle.textBoxNewName.Text;
                    // The style list is reloaded before EditValue is set, so the new name is among
                    // its items.
                    LoadStylesList(repositoryItemComboBoxStyle);
                    iTool_PageStyle.EditValue = frmRenameStyle.textBoxNewName.Text;
                    currentSelectedStyle = frmRenameStyle.textBoxNewName.Text;

                    htmlEditor1.FocusCurrentSelection();
                }
            }
        }

        /// <summary>
        /// Adds a CSS rule through a new CSSSupport and returns its success flag unchanged.
        /// </summary>
        private bool AddStyleRule(string selectorText, string cssText)
        {
            CSSSupport cs = new CSSSupport(htmlEditor1);
            return cs.AddRule(selectorText, cssText);
        }

        /// <summary>
        /// Adds fontset to the saved font list unless an entry with exactly that text exists. It
        /// then saves and reloads both cbox, with firstitem at the top, and the toolbar font combo.
        /// </summary>
        private void AddToFontsList(string fontset, RepositoryItemFontEdit cbox, string firstitem )
        {
            foreach (string font in ZalriTro.Properties.aSettings.Default.FontList)
            {
                // String == is ordinal and case-sensitive, so "Arial" and "arial" count as
                // different entries.
                if (font == fontset)
                {
                    return;
                }
            }
            ZalriTro.Properties.aSettings.Default.FontList.Add(fontset);
            ZalriTro.Properties.aSettings.Default.Save();
            
            // Both lists are reloaded so the new family appears wherever the saved list is shown.
            LoadStyledFontList(cbox, firstitem );
            LoadStyledFontList(repositoryItemComboBoxFont);
        }

        /// <summary>
        /// Attaches an external style sheet chosen in AttachStylesheetForm, either as a link or as
        /// an import, with an optional media type.
        /// </summary>
        private void AttachStylesheet()
        {
            AttachStylesheetForm frmAttachStylesheet = new AttachStylesheetForm(htmlEditor1);
            if (frmAttachStylesheet.ShowDialog() == DialogResult.OK)
            {
                CSSSupport cs = new CSSSupport(htmlEditor1);
                string media = null;
                // With no media selected, null is passed to CSSSupport.
                if (frmAttachStylesheet.comboBoxMedia.SelectedItem != null)
                {
                    media = frmAttachStylesheet.comboBoxMedia.SelectedItem.ToString();
                }

                // If neither radio button is checked, nothing is added even though the dialog
                // returned OK.
                if (frmAttachStylesheet.radioButtonAddAsLink.Checked)
                {
                    cs.AddLinkedStyleSheet(frmAttachStylesheet.textBoxFileUrl.Text, media);
                }
                else if (frmAttachStylesheet.radioButtonAddAsImport.Checked)
                {
                    cs.ImportStyleSheet(frmAttachStylesheet.textBoxFileUrl.Text, media);
                }

                // Puts the previously chosen style back into the toolbar combo after the document
                // changes.
                iTool_PageStyle.EditValue = currentSelectedStyle;
            }
            // This runs on both OK and Cancel, so the editor gets focus back either way.
            htmlEditor1.FocusCurrentSelection();
        }

        /// <summary>
        /// Handles the toolbar style combo. The "Rename..." and separator entries are commands
        /// rather than styles, so they are undone back to currentSelectedStyle; any other value is
        /// applied to the selection and remembered.
        /// </summary>
        private void repositoryItemComboBoxStyle_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            string selected = iTool_PageStyle.EditValue.ToString();

            if (selected != null)
            {
                if (selected == "Rename...")
                {
                    
                    // Renaming needs a real class; when the current style is "None", the combo is
                    // only reset.
                    if (currentSelectedStyle.ToString() != "None")
                    {
                        // The combo is restored first so that "Rename..." does not stay showing
                        // while the dialog is open.
                        iTool_PageStyle.EditValue = currentSelectedStyle.ToString();
                        RenameCurrentStyle();
                    }
                    else
                        iTool_PageStyle.EditValue = currentSelectedStyle;
                    return;
                }
                // The separator is matched by its exact 18-dash text.
                if (selected == "------------------")
                {
                    iTool_PageStyle.EditValue = currentSelectedStyle;
                    return;
                }
            }

            // The style is applied before it is remembered, so currentSelectedStyle holds the last
            // style passed to ApplySelectedStyle.
            htmlEditor1.ApplySelectedStyle(iTool_PageStyle.EditValue.ToString());
            currentSelectedStyle = iTool_PageStyle.EditValue.ToString();
        }

        /// <summary>
        /// Matches the toolbar to the element under the caret or selection: first the table and
        /// cell background colors, then the font name, size step and colors, and last the buttons
        /// through UpdateToolbarButtons.
        /// </summary>
        private void OnApplicationIdle(object sender, System.EventArgs e)
        {
            IHTMLElement curElement = htmlEditor1.CurrentElement;
            // When text is selected, the selection's parent element is used; otherwise the element
            // at the caret is used.
            if (htmlEditor1.SelectedTextLength != 0)
            {
                curElement = htmlEditor1.GetTextSelectionParentElement();
            }

            IHTMLElement flowElement = htmlEditor1.GetFlowElement();

            // Image elements change none of the color controls here.
            if (curElement.tagName == "IMG")
            {
            }
            else if (curElement.tagName == "TABLE")
            {
                // The TABLE tag test above makes this cast fit the element type.
                IHTMLTable tblelm = (IHTMLTable)curElement;

                if (tblelm.bgColor != null)
                {
                    // bgColor text such as "#ffcc00" or "yellow" becomes a Color; text that cannot
                    // be parsed throws from FromHtml.
                    iTool_TableColor.EditValue =
                        ColorTranslator.FromHtml(tblelm.bgColor.ToString());
                }
            }
            else
            {
                // When the selection is a control selection, the flow element's cell color is not
                // read.
                if (((DispHTMLDocument)htmlEditor1.Document).selection.type != "Control")
                {
                    // Both data cells and header cells count as cells.
                    if (flowElement.tagName == "TD" || flowElement.tagName == "TH")
                    {
                        TA.ElementProperties.HTMLTDElementProperties etd = new TA.ElementProperties.HTMLTDElementProperties(flowElement);
                        iTool_CellColor.EditValue = etd.BgColor;
                    }
                }
            }

            // The font and color fields are read only once the document interface exists.
            if (htmlEditor1.HtmlDocument2 != null)
            {
                System.Drawing.Font currentFont = htmlEditor1.SelectionFont;
                if (currentFont != null)
                {
                    iTool_Font1.EditValue = currentFont.Name.ToString();

                    // Point size maps to a step from 1 to 7 using the upper bounds 8, 10, 12, 18,
                    // 24 and 36: 14pt fails the first three tests and gives 4, 11pt gives 3, and
                    // 40pt gives 7.
                    if (currentFont.SizeInPoints <= 8)
                    {
                        iTool_Size.EditValue = 1;
                    }
                    else if (currentFont.SizeInPoints <= 10)
                    {
                        iTool_Size.EditValue = 2;
                    }
                    else if (currentFont.SizeInPoints <= 12)
                    {
                        iTool_Size.EditValue = 3;
                    }
                    else if (currentFont.SizeInPoints <= 18)
                    {
                        iTool_Size.EditValue = 4;
                    }
                    else if (currentFont.SizeInPoints <= 24)
                    {
                        iTool_Size.EditValue = 5;
                    }
                    else if (currentFont.SizeInPoints <= 36)
                    {
                        iTool_Size.EditValue = 6;
                    }
                    else
                    {
                        iTool_Size.EditValue = 7;
                    }
                }
                // The element's own color attribute, such as a FONT tag's color, is preferred over
                // the selection's fore color; the back color always comes from the selection.
                object ob_color =
                                curElement.getAttribute("color", 0);
                if (ob_color != null)
                {
                    iTool_FontColor.EditValue =
                        ColorTranslator.FromHtml(ob_color.ToString());
                    iTool_TextBackColor.EditValue = htmlEditor1.SelectionBackColor;
                }
                else
                {
                    iTool_FontColor.EditValue = htmlEditor1.SelectionForeColor;
                    iTool_TextBackColor.EditValue = htmlEditor1.SelectionBackColor;
                }
            }

            // This passes CurrentElement, not the selection parent chosen above, so the buttons
            // follow the element at the caret.
            UpdateToolbarButtons(htmlEditor1.CurrentElement);
        }

        /// <summary>
        /// Works like the color and font part of OnApplicationIdle, but the font controls change
        /// only when CSS styling is off and the element is a FONT tag, and the toolbar buttons are
        /// not updated.
        /// </summary>
        private void UpdatePropertyWindow()
        {
            IHTMLElement curElement = htmlEditor1.CurrentElement;
            if (htmlEditor1.SelectedTextLength != 0)
            {
                curElement = htmlEditor1.GetTextSelectionParentElement();
            }

            IHTMLElement flowElement = htmlEditor1.GetFlowElement();

            if (curElement.tagName == "IMG")
            {
            }
            else if (curElement.tagName == "TABLE")
            {
                IHTMLTable tblelm = (IHTMLTable)curElement;

                if (tblelm.bgColor != null)
                {
                    iTool_TableColor.EditValue =
                        ColorTranslator.FromHtml(tblelm.bgColor.ToString());
                }
            }
            else
            {
                if (((DispHTMLDocument)htmlEditor1.Document).selection.type != "Control")
                {
                    if (flowElement.tagName == "TD" || flowElement.tagName == "TH")
                    {
                        TA.ElementProperties.HTMLTDElementProperties etd = new TA.ElementProperties.HTMLTDElementProperties(flowElement);
                        iTool_CellColor.EditValue = etd.BgColor;
                    }

                    // With CSS styling on, the font controls are left alone here.
                    if (htmlEditor1.UseCSSStyles)
                    {
                    }
                    else if (!htmlEditor1.UseCSSStyles)
                    {
                        if (curElement.tagName == "FONT")
                        {
                            System.Drawing.Font currentFont = htmlEditor1.SelectionFont;
                            if (currentFont != null)
                            {
                                iTool_Font1.EditValue = currentFont.Name.ToString();

                                if (currentFont.SizeInPoints <= 8)
                                {
                                    iTool_Size.EditValue = 1;
                                }
                                else if (currentFont.SizeInPoints <= 10)
                                {
                                    iTool_Size.EditValue = 2;
                                }
                                else if (currentFont.SizeInPoints <= 12)
                                {
                                    iTool_Size.EditValue = 3;
                                }
                                else if (currentFont.SizeInPoints <= 18)
                                {
                                    iTool_Size.EditValue = 4;
                                }
                                else if (currentFont.SizeInPoints <= 24)
                                {
                                    iTool_Size.EditValue = 5;
                                }
                                else if (currentFont.SizeInPoints <= 36)
                                {
                                    iTool_Size.EditValue = 6;
                                }
                                else
                                {
                                    iTool_Size.EditValue = 7;
                                }
                            }

                            object ob_color =
                                curElement.getAttribute("color", 0);
                            if (ob_color != null)
                            {
                                iTool_FontColor.EditValue =
                                    ColorTranslator.FromHtml(ob_color.ToString());
                                iTool_TextBackColor.EditValue = htmlEditor1.SelectionBackColor;
                            }
                            else
                            {
                                iTool_FontColor.EditValue = htmlEditor1.SelectionForeColor;
                                iTool_TextBackColor.EditValue = htmlEditor1.SelectionBackColor;

                            }

                        }
                        else
                        {
                            // Elements other than FONT update only the text back color; font name,
                            // size and fore color keep their earlier values.
                            iTool_TextBackColor.EditValue = htmlEditor1.SelectionBackColor;

                        }
                    }
                }
            }
}
        /// <summary>
        /// Applies the toolbar size to the selection. In CSS mode it rewrites font-size in the
        /// class rule of the selection's P or SPAN; otherwise it passes the size step to FontSize2.
        /// </summary>
        private void UpdateFontSize()
        {
            if (htmlEditor1.UseCSSStyles)
            {
                IHTMLElement element;
                element = htmlEditor1.GetTextSelectionParentElement();

                // Only a P or SPAN with a class is handled; in CSS mode any other element is left
                // as it is.
                if ((element != null) &&
                    (element.tagName == "P" || element.tagName == "SPAN") &&
                    (element.className != null))
                {
                    CSSSupport cssSup = new CSSSupport(htmlEditor1);
                    System.Collections.ArrayList al;

                    // When several rules match, only the last one is changed.
                    al = cssSup.GetRule(element.className);
                    if (al.Count != 0)
                    {
                        IHTMLStyleSheetRule rule = (IHTMLStyleSheetRule)al[al.Count - 1];
                        // A rule without a font-size is not given one; only an existing size is
                        // replaced.
                        if (rule.style.fontSize != null)
                        {
                            string size = iTool_Size.EditValue.ToString();
                            string selectedUnit = iTool_MesurementType.EditValue.ToString();
                            if (selectedUnit != null)
                            {
                                // Unit captions become CSS suffixes based on how they end: size
                                // "14" with "pixels" gives "14px", and with "points" gives "14pt";
                                // any other caption, such as "%" or "em", is appended unchanged,
                                // giving "14%".
                                if (selectedUnit.EndsWith("pixels"))
                                {
                                    selectedUnit = "px";
                                }
                                else if (selectedUnit.EndsWith("points"))
                                {
                                    selectedUnit = "pt";
                                }
                                else if (selectedUnit.EndsWith("picas"))
                                {
                                    selectedUnit = "pc";
                                }
                            }
                            // The value "None" leaves the rule unchanged.
                            if (size != "None")
                            {
                                size += selectedUnit.ToString();
                                rule.style.fontSize = size;
                            }
                        }
                    }
                }
            }
            else
            {
                // An empty size value is skipped; any other value is passed on as it is, with true
                // as the second argument.
                if (iTool_Size.EditValue.ToString() != "")
                {
                    htmlEditor1.FontSize2(iTool_Size.EditValue, true);
                }
            }
        }

        /// <summary>
        /// Before the cell color editor opens, its color list is prepared through
        /// SetColorToComboBox.
        /// </summary>
        private void iTool_CellColor_ShowingEditor(object sender, ItemCancelEventArgs e)
        {
            SetColorToComboBox(repositoryItemColorEditCellBackColor);
        }
    }
}
