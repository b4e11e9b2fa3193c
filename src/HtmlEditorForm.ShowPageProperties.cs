/*
 * Moves page settings for the HTML editor between the current document and a PagePropertiesForm
 * dialog. ShowNonStyledPageProperties reads the body's attributes, the title and the charset into
 * the dialog, shows it modally, and on OK writes them back along with the editor's image folder.
 * ShowPageProperties keeps the dialog in a field and hooks its events to handlers on this control.
 * It fills either the attribute panel or the CSS panel, depending on UseCSSStyles, and then shows
 * the dialog without writing anything back itself. Two charset tables, one for loading and one for
 * saving, must map the same charset names to the same display labels.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using mshtml;
using TA.Helpers;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

using DevExpress.XtraSpellChecker;

namespace ZalriTro
{
    public partial class HtmlEditorForm : DevExpress.XtraEditors.XtraUserControl
    {

        /// <summary>
        /// Round trip through HTML body attributes rather than CSS: dialog fields are filled from
        /// the document, and document properties are changed only when the user closes the dialog
        /// with OK.
        /// </summary>
        private void ShowNonStyledPageProperties()
        {
            PagePropertiesForm pageform = new PagePropertiesForm(htmlEditor1);
            // The body is cast with "as", so every read below assumes the document body really is
            // an IHTMLBodyElement; otherwise bodyel is null and the first member access fails.
            IHTMLBodyElement bodyel = ((DispHTMLDocument)htmlEditor1.Document).body as IHTMLBodyElement;
            if (((DispHTMLDocument)htmlEditor1.Document).bgColor != null)
            {
                // bgColor is a COM object; its string form, such as "#ffffff" or a colour name, is
                // parsed by ColorTranslator.FromHtml into the swatch label's BackColor, which
                // serves as the colour store for the dialog.
                pageform.labelBgColor.BackColor = ColorTranslator.FromHtml(((DispHTMLDocument)htmlEditor1.Document).bgColor.ToString());
            }
            if (bodyel.text != null)
            {
                pageform.labelTextColor.BackColor = ColorTranslator.FromHtml(bodyel.text.ToString());
            }
            // The background and title strings are copied without a null check, unlike the margins
            // and colours below.
            pageform.textBoxBgImage.Text = bodyel.background;
            pageform.textBoxTitle.Text = ((DispHTMLDocument)htmlEditor1.Document).title;
            // Each margin is copied only when set, so an unset margin leaves the form's default
            // text in the box.
            if (bodyel.leftMargin != null)
            {
                pageform.textBoxLeftMargin.Text = bodyel.leftMargin.ToString();
            }
            if (bodyel.topMargin != null)
            {
                pageform.textBoxTopMargin.Text = bodyel.topMargin.ToString();
            }
            if (bodyel.rightMargin != null)
            {
                pageform.textBoxRightMargin.Text = bodyel.rightMargin.ToString();
            }
            if (bodyel.bottomMargin != null)
            {
                pageform.textBoxBottomMargin.Text = bodyel.bottomMargin.ToString();
            }

            // Holds the display label for the document's charset. It stays empty when the charset
            // is null or not in the table below, and is reused for the reverse lookup after OK.
            string encoding = string.Empty;
            string htmlEncoding = ((DispHTMLDocument)htmlEditor1.Document).charset;
            if (htmlEncoding != null)
            {
                // Turns the document charset into the "Language Kind (charset)" label the encoding
                // combo shows; for example "utf-8" becomes "Unicode UTF-8 (utf-8)". The string
                // switch is case-sensitive, so "UTF-8" matches nothing and leaves encoding empty.
                // This table and the one after OK must be kept in step.
                switch (htmlEncoding)
                {
                    case "windows-1256":
                        encoding = "Arabic Windows (windows-1256)";
                        break;
                    case "iso-8859-4":
                        encoding = "Baltic ISO (iso-8859-4)";
                        break;
                    case "windows-1257":
                        encoding = "Baltic Windows (windows-1257)";
                        break;
                    case "ibm852":
                        encoding = "Central European DOS (ibm852)";
                        break;
                    case "iso-8859-2":
                        encoding = "Central European ISO (iso-8859-2)";
                        break;
                    case "windows-1250":
                        encoding = "Central European Windows (windows-1250)";
                        break;
                    case "cp866":
                        encoding = "Cyrillic DOS (cp866)";
                        break;
                    case "iso-8859-5":
                        encoding = "Cyrillic ISO (iso-8859-5)";
                        break;
                    case "koi8-r":
                        encoding = "Cyrillic KOI8-R (koi8-r)";
                        break;
                    case "koi8-u":
                        encoding = "Cyrillic KOI8-U (koi8-u)";
                        break;
                    case "windows-1251":
                        encoding = "Cyrillic Windows (windows-1251)";
                        break;
                    case "iso-8859-7":
                        encoding = "Greek ISO (iso-8859-7)";
                        break;
                    case "windows-1253":
                        encoding = "Greek Windows (windows-1253)";
                        break;
                    case "windows-1255":
                        encoding = "Hebrew Windows (windows-1255)";
                        break;
                    case "iso-8859-15":
                        encoding = "Latin 9 ISO (iso-8859-15)";
                        break;
                    case "windows-874":
                        encoding = "Thai Windows (windows-874)";
                        break;
                    case "iso-8859-9":
                        encoding = "Turkish ISO (iso-8859-9)";
                        break;
                    case "windows-1254":
                        encoding = "Turkish Windows (windows-1254)";
                        break;
                    case "unicode":
                        encoding = "Unicode (unicode)";
                        break;
                    case "utf-8":
                        encoding = "Unicode UTF-8 (utf-8)";
                        break;
                    case "windows-1258":
                        encoding = "Vietnamese Windows (windows-1258)";
                        break;
                    case "iso-8859-1":
                        encoding = "Western European ISO (iso-8859-1)";
                        break;
                    // Only the exact spelling "Windows-1252" matches here; the save table writes
                    // that same spelling back for this label, so the pair round-trips.
                    case "Windows-1252":
                        encoding = "Western European Windows (windows-1252)";
                        break;
                }
            }
            // Selects the matching label; when encoding is empty, an empty string is assigned as
            // the selected item.
            pageform.comboboxEncoding.SelectedItem = encoding;

            // All writes happen only after an OK result; any other result leaves the document
            // untouched.
            if (pageform.ShowDialog() == DialogResult.OK)
            {
                // The body is fetched again after the modal dialog closes, rather than reusing the
                // reference taken before it opened.
                bodyel = (IHTMLBodyElement)((DispHTMLDocument)htmlEditor1.Document).body;

                try
                {
                    // Margin text is passed to the body as typed, empty strings included, so the
                    // margins are overwritten on every OK.
                    bodyel.rightMargin = pageform.textBoxRightMargin.Text;
                    bodyel.topMargin = pageform.textBoxTopMargin.Text;
                    bodyel.bottomMargin = pageform.textBoxBottomMargin.Text;
                    bodyel.leftMargin = pageform.textBoxLeftMargin.Text;
                    // An empty box removes the background attribute entirely instead of writing an
                    // empty one; any other text is set as the attribute value.
                    if (pageform.textBoxBgImage.Text == string.Empty)
                    {
                        ((DispHTMLDocument)htmlEditor1.Document).body.removeAttribute("background", 0);
                    }
                    else
                    {
                        ((DispHTMLDocument)htmlEditor1.Document).body.setAttribute("background", pageform.textBoxBgImage.Text, 0);
                    }
                    // Both colours are written on every OK from the swatch labels' BackColor,
                    // converted by ColorTranslator.ToHtml to an HTML colour string.
                    bodyel.bgColor = ColorTranslator.ToHtml(pageform.labelBgColor.BackColor);
                    bodyel.text = ColorTranslator.ToHtml(pageform.labelTextColor.BackColor);
                    ((DispHTMLDocument)htmlEditor1.Document).title = pageform.textBoxTitle.Text;

                    if (htmlEditor1.ImageFolder == htmlEditor1.SavedHtmlDirectory)
                    {
                        pageform.cboImgFolder.SelectedItem = "<document folder>/";
                    }
                    else
                    {
                        pageform.cboImgFolder.SelectedItem = "<document folder>/images/";
                    }

                    // Reverse of the load table. A selected label is turned back into its charset
                    // name; for example "Cyrillic KOI8-R (koi8-r)" gives "koi8-r". Any label not
                    // listed falls to the default and yields "windows-1252". When nothing is
                    // selected, encoding keeps whatever the load step stored.
                    if (pageform.comboboxEncoding.SelectedItem != null)
                    {
                        switch (pageform.comboboxEncoding.SelectedItem.ToString())
                        {
                            case "Arabic Windows (windows-1256)":
                                encoding = "windows-1256";
                                break;
                            case "Baltic ISO (iso-8859-4)":
                                encoding = "iso-8859-4";
                                break;
                            case "Baltic Windows (windows-1257)":
                                encoding = "windows-1257";
                                break;
                            case "Central European DOS (ibm852)":
                                encoding = "ibm852";
                                break;
                            case "Central European ISO (iso-8859-2)":
                                encoding = "iso-8859-2";
                                break;
                            case "Central European Windows (windows-1250)":
                                encoding = "windows-1250";
                                break;
                            case "Cyrillic DOS (cp866)":
                                encoding = "cp866";
                                break;
                            case "Cyrillic ISO (iso-8859-5)":
                                encoding = "iso-8859-5";
                                break;
                            case "Cyrillic KOI8-R (koi8-r)":
                                encoding = "koi8-r";
                                break;
                            case "Cyrillic KOI8-U (koi8-u)":
                                encoding = "koi8-u";
                                break;
                            case "Cyrillic Windows (windows-1251)":
                                encoding = "windows-1251";
                                break;
                            case "Greek ISO (iso-8859-7)":
                                encoding = "iso-8859-7";
                                break;
                            case "Greek Windows (windows-1253)":
                                encoding = "windows-1253";
                                break;
                            case "Hebrew Windows (windows-1255)":
                                encoding = "windows-1255";
                                break;
                            case "Latin 9 ISO (iso-8859-15)":
                                encoding = "iso-8859-15";
                                break;
                            case "Thai Windows (windows-874)":
                                encoding = "windows-874";
                                break;
                            case "Turkish ISO (iso-8859-9)":
                                encoding = "iso-8859-9";
                                break;
                            case "Turkish Windows (windows-1254)":
                                encoding = "windows-1254";
                                break;
                            case "Unicode (unicode)":
                                encoding = "unicode";
                                break;
                            case "Unicode UTF-8 (utf-8)":
                                encoding = "utf-8";
                                break;
                            case "Vietnamese Windows (windows-1258)":
                                encoding = "windows-1258";
                                break;
                            case "Western European ISO (iso-8859-1)":
                                encoding = "iso-8859-1";
                                break;
                            case "Western European Windows (windows-1252)":
                                encoding = "Windows-1252";
                                break;
                            default:
                                encoding = "windows-1252";
                                break;
                        }
                    }
                    // The charset is assigned only when encoding holds a non-empty string, so a
                    // document whose charset was unknown and whose combo has no selection keeps
                    // its charset.
                    if (encoding != string.Empty)
                    {
                        ((DispHTMLDocument)htmlEditor1.Document).charset = encoding;
                    }

                    if (pageform.cboImgFolder.SelectedItem.ToString() == "<document folder>/")
                    {
                        htmlEditor1.ImageFolder = htmlEditor1.SavedHtmlDirectory;
                    }
                    else
                    {
                        htmlEditor1.ImageFolder = htmlEditor1.SavedHtmlDirectory + @"\images\";
                    }

                }
                catch (Exception)
                {
                    // Any failure inside the block, from a margin, colour, attribute, title,
                    // charset or folder assignment, surfaces as this single exception with a fixed
                    // message. Assignments that ran before the failure stay applied.
                    throw new Exception("Some invalid properties were supplied.");
                }
            }
        }


        /// <summary>
        /// Builds a new properties dialog, wires its events, loads either the body attributes or
        /// the BODY CSS rule into it, and shows it modally. The dialog result is ignored here, so
        /// any applying is done from the wired event handlers.
        /// </summary>
        private void ShowPageProperties()
        {
            // Kept in a field rather than a local, so the dialog stays reachable from this control
            // after this method has created it.
            pagePropertiesForm = new PagePropertiesForm(htmlEditor1);
            pagePropertiesForm.buttonApply.Click += new EventHandler(buttonApply_Click);
            // This combo is a repository item of this control, not of the new form, so this
            // subscription is added to the same object on every call.
            repositoryItemComboBoxFont.SelectedIndexChanged += new EventHandler(comboBoxLinkFont_SelectedIndexChanged);
            pagePropertiesForm.comboBoxHeadingFont.SelectedIndexChanged += new EventHandler(comboBoxHeadingFont_SelectedIndexChanged);
            pagePropertiesForm.listBoxCategory.SelectedIndexChanged += new EventHandler(listBoxCategory_SelectedIndexChanged);
            pagePropertiesForm.buttonBrowseBgImage.Click += new EventHandler(buttonBrowseBgImage_Click);

            // Without CSS styles, the "NS" attribute panel is brought forward and the CSS panel
            // hidden, and the controls are filled from body attributes as in
            // ShowNonStyledPageProperties.
            if (!htmlEditor1.UseCSSStyles)
            {
                pagePropertiesForm.panelNoStylesAppearance.BringToFront();
                pagePropertiesForm.panelNoStylesAppearance.Visible = true;
                pagePropertiesForm.panelAppearance.Visible = false;
                IHTMLBodyElement bodyel = ((DispHTMLDocument)htmlEditor1.Document).body as IHTMLBodyElement;
                if (((DispHTMLDocument)htmlEditor1.Document).bgColor != null)
                {
                    pagePropertiesForm.labelNSBgColor.BackColor = System.Drawing.ColorTranslator.FromHtml(((DispHTMLDocument)htmlEditor1.Document).bgColor.ToString());
                }
                if (bodyel.text != null)
                {
                    pagePropertiesForm.labelNSTextColor.BackColor = System.Drawing.ColorTranslator.FromHtml(bodyel.text.ToString());
                }
                pagePropertiesForm.textBoxNSBgImage.Text = bodyel.background;
                if (bodyel.leftMargin != null)
                {
                    pagePropertiesForm.textBoxNSLeftMargin.Text = bodyel.leftMargin.ToString();
                }
                if (bodyel.topMargin != null)
                {
                    pagePropertiesForm.textBoxNSTopMargin.Text = bodyel.topMargin.ToString();
                }
                if (bodyel.rightMargin != null)
                {
                    // Right and bottom margins fill the boxes named MarginWidth and MarginHeight;
                    // left and top keep their own names.
                    pagePropertiesForm.textBoxNSMarginWidth.Text = bodyel.rightMargin.ToString();
                }
                if (bodyel.bottomMargin != null)
                {
                    pagePropertiesForm.textBoxNSMarginHeight.Text = bodyel.bottomMargin.ToString();
                }
            }
            else
            {
                // In CSS mode the font combo is loaded first. The BODY rule's font family is then
                // handed to AddToFontsList with the same "Default Font" text.
                LoadStyledFontList(repositoryItemComboBoxFont, "Default Font");
                pagePropertiesForm.panelAppearance.BringToFront();
                pagePropertiesForm.panelAppearance.Visible = true;
                // When no BODY rule exists, GetStyleRule gives null and every CSS field keeps the
                // form's defaults.
                IHTMLStyleSheetRule bodystyle = GetStyleRule("BODY");
                if (bodystyle != null)
                {
                    if (bodystyle.style.fontFamily != null)
                    {
                        AddToFontsList(bodystyle.style.fontFamily, repositoryItemComboBoxFont, "Default Font");
                    }
                    if (bodystyle.style.fontSize != null)
                    {
                        string sizeString = bodystyle.style.fontSize.ToString();
                        string unitString = "";
                        // A size whose first character is not a digit is treated as a keyword such
                        // as "medium". It goes into the size box whole, and the unit combo is
                        // cleared and disabled. The check reads the first character, so the size
                        // string must be non-empty.
                        if (!utils.IsInteger(sizeString.Substring(0, 1)))
                        {
                            pagePropertiesForm.comboBoxSizeUnit.Text = null;
                            pagePropertiesForm.comboBoxSizeUnit.Enabled = false;
                            pagePropertiesForm.comboBoxSize.Text = sizeString;
                        }
                        else
                        {
                            // Numeric sizes are split into number and unit. "150%" gives "150" and
                            // "%"; "12pt" gives "12" and "pt", shown as "points". Other two-letter
                            // units such as "em" are shown as they are, and the unit combo is
                            // re-enabled.
                            if (sizeString.EndsWith("%"))
                            {
                                unitString = sizeString.Substring(sizeString.Length - 1);
                                sizeString = sizeString.Substring(0, sizeString.Length - 1);
                            }
                            else
                            {
                                unitString = sizeString.Substring(sizeString.Length - 2);
                                switch (unitString)
                                {
                                    case "px":
                                        unitString = "pixels";
                                        break;
                                    case "pt":
                                        unitString = "points";
                                        break;
                                    case "pc":
                                        unitString = "picas";
                                        break;
                                    default:
                                        break;
                                }
                                sizeString = sizeString.Substring(0, sizeString.Length - 2);
                            }
                            pagePropertiesForm.comboBoxSize.Text = sizeString;
                            pagePropertiesForm.comboBoxSizeUnit.Text = unitString;
                            pagePropertiesForm.comboBoxSizeUnit.Enabled = true;
                        }
                    }
                    if (bodystyle.style.color != null)
                    {
                        // The CSS colour string both sets the swatch colour and appears verbatim
                        // in the value box beside it.
                        pagePropertiesForm.labelTextColor.BackColor = ColorTranslator.FromHtml(bodystyle.style.color.ToString());
                        pagePropertiesForm.textBoxTextColorValue.Text = bodystyle.style.color.ToString();
                    }
                    if (bodystyle.style.backgroundImage != null)
                    {
                        // Strips a "url(" prefix and the final ")" by position. For example
                        // "url(bg.gif)", length 11, gives Substring(4, 6), which is "bg.gif". The
                        // value is assumed to have that form and at least five characters.
                        string backImage = bodystyle.style.backgroundImage.Substring(4, bodystyle.style.backgroundImage.Length - 5);
                        pagePropertiesForm.textBoxBgImage.Text = backImage;
                    }
                    if (bodystyle.style.backgroundColor != null)
                    {
                        pagePropertiesForm.labelBgColor.BackColor = ColorTranslator.FromHtml(bodystyle.style.backgroundColor.ToString());
                        pagePropertiesForm.textBoxBgColorValue.Text = bodystyle.style.backgroundColor.ToString();
                    }
                    if (bodystyle.style.backgroundRepeat != null)
                    {
                        // Copied verbatim, for example "no-repeat", into the combo's text.
                        pagePropertiesForm.comboBoxRepeat.Text = bodystyle.style.backgroundRepeat;
                    }
                    if (bodystyle.style.marginLeft != null)
                    {
                        // Each margin is split the same way: a trailing "%" is one character of
                        // unit, otherwise the last two characters are taken as the unit. So "10px"
                        // gives "10" shown with "pixels", and "5%" gives "5" with "%". A value
                        // shorter than two characters, such as "0", does not fit this split.
                        string marginLeft = bodystyle.style.marginLeft.ToString();
                        string marginLeftUnit = "";
                        if (!marginLeft.EndsWith("%"))
                        {
                            marginLeftUnit = marginLeft.Substring(marginLeft.Length - 2);
                            marginLeft = marginLeft.Substring(0, marginLeft.Length - 2);
                        }
                        else
                        {
                            marginLeftUnit = marginLeft.Substring(marginLeft.Length - 1);
                            marginLeft = marginLeft.Substring(0, marginLeft.Length - 1);
                        }
                        pagePropertiesForm.textBoxLeftMargin.Text = marginLeft;
                        // Only px, pt and pc get long names; any other unit, "%" included, is put
                        // into the unit combo as is.
                        switch (marginLeftUnit)
                        {
                            case "px":
                                marginLeftUnit = "pixels";
                                break;
                            case "pt":
                                marginLeftUnit = "points";
                                break;
                            case "pc":
                                marginLeftUnit = "picas";
                                break;
                            default:
                                break;
                        }
                        pagePropertiesForm.comboBoxLeftMarginUnit.Text = marginLeftUnit;
                    }
                    if (bodystyle.style.marginRight != null)
                    {
                        string marginright = bodystyle.style.marginRight.ToString();
                        string marginrightunit = "";
                        if (!marginright.EndsWith("%"))
                        {
                            marginrightunit = marginright.Substring(marginright.Length - 2);
                            marginright = marginright.Substring(0, marginright.Length - 2);
                        }
                        else
                        {
                            marginrightunit = marginright.Substring(marginright.Length - 1);
                            marginright = marginright.Substring(0, marginright.Length - 1);
                        }
                        pagePropertiesForm.textBoxRightMargin.Text = marginright;
                        switch (marginrightunit)
                        {
                            case "px":
                                marginrightunit = "pixels";
                                break;
                            case "pt":
                                marginrightunit = "points";
                                break;
                            case "pc":
                                marginrightunit = "picas";
                                break;
                            default:
                                break;
                        }
                        pagePropertiesForm.comboBoxRightMarginUnit.Text = marginrightunit;
                    }

                    if (bodystyle.style.marginTop != null)
                    {
                        string margintop = bodystyle.style.marginTop.ToString();
                        string margintopunit = "";
                        if (!margintop.EndsWith("%"))
                        {
                            margintopunit = margintop.Substring(margintop.Length - 2);
                            margintop = margintop.Substring(0, margintop.Length - 2);
                        }
                        else
                        {
                            margintopunit = margintop.Substring(margintop.Length - 1);
                            margintop = margintop.Substring(0, margintop.Length - 1);
                        }
                        pagePropertiesForm.textBoxTopMargin.Text = margintop;
                        switch (margintopunit)
                        {
                            case "px":
                                margintopunit = "pixels";
                                break;
                            case "pt":
                                margintopunit = "points";
                                break;
                            case "pc":
                                margintopunit = "picas";
                                break;
                            default:
                                break;
                        }
                        pagePropertiesForm.comboBoxTopMarginUnit.Text = margintopunit;
                    }
                    if (bodystyle.style.marginBottom != null)
                    {
                        string marginbot = bodystyle.style.marginBottom.ToString();
                        string marginbotunit = "";
                        if (!marginbot.EndsWith("%"))
                        {
                            marginbotunit = marginbot.Substring(marginbot.Length - 2);
                            marginbot = marginbot.Substring(0, marginbot.Length - 2);
                        }
                        else
                        {
                            marginbotunit = marginbot.Substring(marginbot.Length - 1);
                            marginbot = marginbot.Substring(0, marginbot.Length - 1);
                        }
                        pagePropertiesForm.textBoxBottomMargin.Text = marginbot;
                        switch (marginbotunit)
                        {
                            case "px":
                                marginbotunit = "pixels";
                                break;
                            case "pt":
                                marginbotunit = "points";
                                break;
                            case "pc":
                                marginbotunit = "picas";
                                break;
                            default:
                                break;
                        }
                        pagePropertiesForm.comboBoxBottomMarginUnit.Text = marginbotunit;
                    }
                }
                // The document folder label is filled only in CSS mode and only when the editor
                // has a saved HTML directory.
                if (htmlEditor1.SavedHtmlDirectory != null)
                {
                    pagePropertiesForm.labelDocumentFolder.Text = "Document Folder: " + htmlEditor1.SavedHtmlDirectory;
                }
            }
            // Modal show whose result is discarded; nothing after this line reads the form.
            pagePropertiesForm.ShowDialog();
        }


        /// <summary>
        /// Returns nothing; it only shows the editor's currently selected HTML in a message box
        /// owned by this control.
        /// </summary>
        public void GetActiveElement()
        {

            MessageBox.Show(this, htmlEditor1.SelectedHTML);


        }

    }
}
