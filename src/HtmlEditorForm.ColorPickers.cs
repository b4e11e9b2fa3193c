/*
 * Drives the HTML editor's toolbar colour pickers, their HTML colour-code boxes, image and link
 * editing on double-click, background images and font changes. Most colours come in pairs: a
 * picker item and a text box holding the same colour as HTML code. The picker's HiddenEditor
 * handler applies the colour and writes its code into the box. The box's EditValueChanged handler
 * parses the code back into the picker and applies it again. The code-box buttons open a colour
 * dialog through GetColorFromColorPicker, which returns the starting colour when the dialog is
 * cancelled. Most handlers catch and ignore exceptions, so a colour that cannot be applied, for
 * example outside a table, shows no message.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Diagnostics;
using System.Resources;

using mshtml;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraSpellChecker;

using ScintillaNet;
using QUARITIXHtmlEditor.StyleEditor;
using QUARITIXHtmlEditor.Forms;

using TA;
using TA.ElementProperties;
using QUARITIXHtmlEditor;



namespace ZalriTro
{
    public partial class HtmlEditorForm : DevExpress.XtraEditors.XtraUserControl
    {
        #region Methods
        #region Events

        /// <summary>
        /// Runs when the table colour picker closes. It builds an HTMLTableElementProperties for
        /// the current element with the chosen colour under "BgColor", then copies the colour as
        /// HTML code into iTableBack_ColorCode. The cast to Color comes before the null check, so a
        /// null EditValue throws into the catch and the code box is left as it was. Writing the
        /// code box can raise its EditValueChanged handler, which applies the same colour to the
        /// table a second time.
        /// </summary>
        private void iTool_TableColor_HiddenEditor(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try {
                new HTMLTableElementProperties(htmlEditor1,
                                                      "BgColor",
                                                      (Color)iTool_TableColor.EditValue,
                                                      htmlEditor1.CurrentElement);
                if (iTool_TableColor.EditValue != null) {
                    iTableBack_ColorCode.EditValue = ColorTranslator.ToHtml((Color)iTool_TableColor.EditValue);
                }
            }
            catch (Exception) {
                //Could not set, may not be in a table
            }
        }

        /// <summary>
        /// Uses GetFlowElement, not CurrentElement, as the cell to colour. The cast comes before
        /// the null check here as well, so a null picker value ends in the catch.
        /// </summary>
        private void iTool_CellColor_HiddenEditor(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try {
                IHTMLElement theCell = htmlEditor1.GetFlowElement();
                new HTMLTDElementProperties("BgColor",
                                                   (Color)iTool_CellColor.EditValue,
                                                   theCell);
                if (iTool_CellColor.EditValue != null) {
                    iTool_CellBackColorHtmlCode.EditValue = ColorTranslator.ToHtml((Color)iTool_CellColor.EditValue);
                }
            }
            catch (Exception) {
                //Could not set, may not be in a td
            }
         
        }

        /// <summary>
        /// Before the table picker opens, this may place a colour into the picker's custom colour
        /// slots; see SetColorToComboBox.
        /// </summary>
        private void iTool_TableColor_ShowingEditor(object sender, DevExpress.XtraBars.ItemCancelEventArgs e)
        {
            SetColorToComboBox(repositoryItemColorEditTableColor);
        }

        /// <summary>
        /// Copies the image element's attributes into an AddImageDialog and shows it. On OK, the
        /// markup the dialog builds is pasted at the editor's current selection. Reached from the
        /// double-click walk and from EditSeletedImage for file images.
        /// </summary>
        private void EditImageProperties(IHTMLElement element1)
        {
            AddImageDialog myImageDialog = new AddImageDialog(Properties.Settings.Default.EmailTrackingLinkWebServerAddress, element1);

            // Each optional attribute is copied only when getAttribute returns non-null, so a
            // missing attribute leaves the dialog's own default in place.
            if (element1.getAttribute("alt", 0) != null)
            {
                myImageDialog.txtALTText.Text = element1.getAttribute("alt", 0).ToString();
            }
            if (element1.getAttribute("border", 0) != null)
            {
                myImageDialog.txtBorderThickness.Text = element1.getAttribute("border", 0).ToString();
            }
            if (element1.getAttribute("hspace", 0) != null)
            {
                myImageDialog.txtHorizontaleSpacing.Text = element1.getAttribute("hspace", 0).ToString();
            }

            // src is read inside its own try, so a value that will not cast to string leaves the
            // URL box empty and the rest of the dialog still fills.
            try
            {
                string imgUrl = (string)element1.getAttribute("src", 0);
                if (element1.getAttribute("src", 0) != null)
                {
                    myImageDialog.txtImageUrl.Text = imgUrl;
                }
            }
            catch (Exception ex)
            {
                string msg = ex.Message;
            }

            if (element1.getAttribute("vspace", 0) != null)
            {
                myImageDialog.txtVerticaleSpacing.Text = element1.getAttribute("vspace", 0).ToString();
            }

            // width and height are cast straight to int with no catch here. A value of another
            // type throws; on the double-click path, that handler's catch shows it in a message
            // box.
            if (element1.getAttribute("width", 0) != null)
            {
                myImageDialog.imageSizeWidth = (int)element1.getAttribute("width", 0);
            }
            if (element1.getAttribute("height", 0) != null)
            {
                myImageDialog.imageSizeHeight = (int)element1.getAttribute("height", 0);
            }

            //for setting wether the image have a link or not.
            if (element1.parentElement.tagName == "A" && element1.parentElement.getAttribute("href", 0) != null)
            {
                // The href of an enclosing A element becomes the Link To text, so a linked image
                // reopens with its link filled in.
                myImageDialog.txtLinkTo.Text = element1.parentElement.getAttribute("href", 0).ToString();
            }

            // Maps the align value to a list index, for example "right" gives 2 and "absMiddle"
            // gives 4. The switch is case-sensitive, so "Right" or any other unknown non-null
            // value falls to index 1, the same as "left". A missing align leaves the dialog's
            // default selection.
            string theImgAlign = (string)element1.getAttribute("align", 0);
            if (element1.getAttribute("align", 0) != null)
            {
                switch (theImgAlign)
                {
                    case "left":
                        myImageDialog.alignmentType.SelectedIndex = 1;
                        break;

                    case "textTop":
                        myImageDialog.alignmentType.SelectedIndex = 3;
                        break;

                    case "bottom":
                        myImageDialog.alignmentType.SelectedIndex = 7;
                        break;

                    case "baseline":
                        myImageDialog.alignmentType.SelectedIndex = 5;
                        break;

                    case "middle":
                        myImageDialog.alignmentType.SelectedIndex = 8;
                        break;

                    case "absMiddle":
                        myImageDialog.alignmentType.SelectedIndex = 4;
                        break;

                    case "right":
                        myImageDialog.alignmentType.SelectedIndex = 2;
                        break;

                    case "top":
                        myImageDialog.alignmentType.SelectedIndex = 9;
                        break;

                    case "absBottom":
                        myImageDialog.alignmentType.SelectedIndex = 6;
                        break;
                    default:
                        myImageDialog.alignmentType.SelectedIndex = 1;
                        break;
                }
            }

            // Only OK changes the document. Unlink runs on the current selection before the
            // dialog's markup is pasted, so the old anchor is removed first.
            if (myImageDialog.ShowDialog() == DialogResult.OK == true)
            {
                // Lets pending window messages run after the modal dialog closes and before the
                // document is edited.
                Application.DoEvents();
                string theHtmlImageString = myImageDialog.HtmlImageString;
                ((DispHTMLDocument)htmlEditor1.Document).execCommand("Unlink", false, null);
                htmlEditor1.PasteHTML(theHtmlImageString);
            }
        }

        #region double click events
        /// <summary>
        /// Picks an editor for the double-clicked element. It starts at the current element, or at
        /// the parent of a non-empty text selection, then walks upward. An IMG opens the image
        /// dialog and a TABLE opens the table tool. An A opens either the InsertLink editor or the
        /// document's CreateLink command, depending on UseLinkEditor. Any exception on the way is
        /// shown in a message box.
        /// </summary>
        public void htmlEditor1DoubleClickEvent(bool UseLinkEditor)
        {
            try
            {
                IHTMLElement theElement = htmlEditor1.CurrentElement;

                // A non-empty text selection replaces the element once, before the walk up the
                // tree starts.
                if (htmlEditor1.SelectedTextLength != 0)
                {
                    theElement = htmlEditor1.GetTextSelectionParentElement();
                }

                // Each pass checks IMG, then TABLE, then handles a chain of anchors. After that,
                // it climbs one level only when the parent is a TABLE.
                while (true)
                {

                    if (theElement.tagName == "IMG")            //If there is a image then allow for editing the images
                    {
                         EditImageProperties(theElement);
                         return;
                    }

                    if (theElement.tagName == "TABLE")          //If we have a table the brinng up the table event
                    {
                        ToolBoxItemClick("iTool_Table");
                        return;
                    }

                    // Handles the element if it is an anchor, then climbs while the parent is also
                    // an anchor. With nested anchors, each level is handled in turn, innermost
                    // first.
                    while (true)
                    {
                        if (theElement.tagName == "A")          //If we have link the brinng up the link
                        {
                            // An anchor directly inside another anchor uses the outer anchor's
                            // href with the inner anchor's text, and the outer anchor is selected
                            // before editing.
                            if (theElement.parentElement.tagName == "A")
                            {
                                HTMLAnchorElementProperties myLinkProperties = new HTMLAnchorElementProperties(htmlEditor1, theElement.parentElement);
                                string myURL = myLinkProperties.Href;
                                string myOuterText = theElement.outerText;

                                htmlEditor1.SelectElement(theElement.parentElement);
                                // true opens this control's InsertLink editor. false issues the
                                // document's CreateLink command instead.
                                if (UseLinkEditor == true)
                                {
                                    InsertLink(false, myURL, myOuterText);
                                }
                                else
                                {
                                    ((DispHTMLDocument)htmlEditor1.Document).execCommand("CreateLink", false, null);
                                }
                            }
                            else if (UseLinkEditor == true && theElement.tagName == "A")
                            {
                                // The cast gives access to the anchor's href for the link editor.
                                IHTMLAnchorElement aTag = (IHTMLAnchorElement)theElement;
                                string href = aTag.href;
                                string outerText = theElement.outerText;
                                htmlEditor1.SelectElement(theElement);
                                InsertLink(false, href, outerText);
                            }
                            else
                            {
                                ((DispHTMLDocument)htmlEditor1.Document).execCommand("CreateLink", false, null);
                            }
                        }

                        //check up the tree for editing HREFs first
                        if (theElement.parentElement == null) { return; }
                        // A non-anchor parent ends the anchor loop. The check above has already
                        // returned when there is no parent at all.
                        if (theElement.parentElement.tagName != "A") { break; }

                        theElement = theElement.parentElement;
                    }
                    //continue up the tree
                    if (theElement.parentElement.tagName != "TABLE") { break; }

                    // The inner loop returns when there is no parent, so parentElement is non-null
                    // here. Only a TABLE parent keeps the walk going. From a TBODY, the next pass
                    // reaches the TABLE and opens the table tool. From a TD, whose parent is a TR,
                    // the walk ends with no action.
                    theElement = theElement.parentElement;
                }

            }
            catch (Exception ex)
            {
                // Exceptions from the image dialog setup, such as the width or height casts, also
                // land here.
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// src is parsed as an absolute Uri. A file URI opens the image dialog, and any other
        /// absolute URI opens the document's InsertImage command with its UI. The image must have
        /// an absolute src: a missing one throws in ToString and a relative one throws in the Uri
        /// constructor, and neither is caught here.
        /// </summary>
        private void EditSeletedImage(IHTMLElement element1)
        {
            string theImgSrcPath = element1.getAttribute("src", 0).ToString();
            System.Uri uriProper = new System.Uri(theImgSrcPath);
            if (uriProper.IsFile)
            {
                EditImageProperties(element1);
                return;
            }
            ((DispHTMLDocument)htmlEditor1.Document).execCommand("InsertImage", true, null);
            return;
        }

        /// <summary>
        /// Fills the property grid's link rows for an anchor and hides the cell, horizontal line,
        /// image and table categories. Null anchor values are shown as empty strings. With a
        /// non-empty text selection, it only swaps element1 for the selection's parent. The anchor
        /// branch is an else-if, so in that case the grid is not touched.
        /// </summary>
        private void GetSelectObjectProperties(IHTMLElement element1)
        {
            try
            {
                if (htmlEditor1.SelectedTextLength != 0)
                {
                    element1 = htmlEditor1.GetTextSelectionParentElement();
                }
                else if (element1.tagName == "A")
                {
                    IHTMLAnchorElement ta = (IHTMLAnchorElement)element1;
                    categoryRowCellProperties.Visible = false;
                    categoryRowHirizontalLine.Visible = false;
                    categoryRowImage.Visible = false;
                    categoryRowTable.Visible = false;
                    if (ta.href != null)
                    {
                        editorRowLinkHRef.Properties.Value = ta.href;
                    }
                    else
                    {
                        editorRowLinkHRef.Properties.Value = "";
                    }
                    if (element1.outerText != null)
                    {
                        editorRowLinkDisplayText.Properties.Value = element1.outerText;
                    }
                    else
                    {
                        editorRowLinkDisplayText.Properties.Value = "";
                    }
                    if (ta.name != null)
                    {
                        editorRowLinkName.Properties.Value = ta.name;
                    }
                    else
                    {
                        editorRowLinkName.Properties.Value = "";
                    }
                    if (ta.rel != null)
                    {
                        editorRowLinkRel.Properties.Value = ta.rel;
                    }
                    else
                    {
                        editorRowLinkRel.Properties.Value = "";
                    }
                }
            } catch (Exception ex) {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Turns a null selection into "", so callers always get a string.
        /// </summary>
        public string GetSelectedHTML()
        {
            string selectedHTML = htmlEditor1.SelectedHTML;
            if (selectedHTML == null) { selectedHTML = ""; }
            return selectedHTML;
        }

        /// <summary>
        /// Loads the selection's current fore colour into the picker before its editor opens, so
        /// the picker starts from the text's colour.
        /// </summary>
        private void iTool_FontColor_ShowingEditor(object sender, DevExpress.XtraBars.ItemCancelEventArgs e)
        {
            iTool_FontColor.EditValue = htmlEditor1.SelectionForeColor;
            SetColorToComboBox(repositoryItemColorEditFont);
        }

        /// <summary>
        /// May place the font picker's current colour into one custom colour slot of the given
        /// editor item. It first collects the ToString forms of repositoryItemColorEditFont's
        /// custom colours. Nothing is placed if the current colour's ToString is among them. The
        /// value placed is always iTool_FontColor.EditValue, whichever item is passed in. That
        /// value must be non-null whenever the list is scanned, because its ToString is called.
        /// </summary>
        private void SetColorToComboBox(RepositoryItemColorEdit repositoryItemColorEdit)
        {
            #region color editor
            // Keys are the slot indices as strings, so Add never sees a duplicate key. A slot
            // holding Color.Red is stored as "Color [Red]", and a current value of Color.Red then
            // matches it and is not placed.
            Dictionary<string, string> theStandardColors = new Dictionary<string, string>();
            int i;
            for (i = 0; i < repositoryItemColorEditFont.CustomColors.Length; i++)
            {
                theStandardColors.Add(i.ToString(), repositoryItemColorEditFont.CustomColors[i].ToString());
            }

            bool isFound = false;
            for (int j = 0; j < repositoryItemColorEdit.CustomColors.Length; j++)
            {
                string theNameOfCustomColor = repositoryItemColorEdit.CustomColors[j].Name;
                // The first non-known slot whose Name is "0" gets the colour (Color.Empty reports
                // that name). isFound stops the scan from writing more than once.
                if (theNameOfCustomColor == "0" &&
                     isFound == false &&
                     theStandardColors.ContainsValue(iTool_FontColor.EditValue.ToString()) == false &&
                     repositoryItemColorEdit.CustomColors[j].IsKnownColor == false)
                {
                    repositoryItemColorEdit.CustomColors.SetValue(iTool_FontColor.EditValue, j);
                    isFound = true;
                }
                else if (isFound == false &&
                            theStandardColors.ContainsValue
                                (iTool_FontColor.EditValue.ToString()) == false &&
                                repositoryItemColorEdit.CustomColors[j].IsKnownColor == false &&
                                j == 15)
                {
                    // If no "0" slot was found by index 15, and slot 15 is not a known colour, the
                    // colour overwrites slot 0. A list shorter than 16 never reaches this branch.
                    repositoryItemColorEdit.CustomColors.SetValue(iTool_FontColor.EditValue, 0);
                    isFound = true;
                }
            }
            #endregion
        }

        /// <summary>
        /// Applies the chosen colour to the selected text and copies its HTML code into
        /// iToolFontColor_Code. A null value throws in the cast and is ignored.
        /// </summary>
        private void iTool_FontColor_HiddenEditor(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                htmlEditor1.SelectionForeColor = (Color)iTool_FontColor.EditValue;
                iToolFontColor_Code.EditValue = ColorTranslator.ToHtml((Color)iTool_FontColor.EditValue);
            }
            catch (Exception)
            {
                //selected area will not change colour
            }
        }

        /// <summary>
        /// Sets the page body's background colour and copies its HTML code into
        /// iToolBackColor_Code.
        /// </summary>
        private void iTool_backcolour_HiddenEditor(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try {
                htmlEditor1.BodyBackColor = (Color)iTool_backcolour.EditValue;
                iToolBackColor_Code.EditValue = ColorTranslator.ToHtml((Color)iTool_backcolour.EditValue);
            }
            catch (Exception) {
                //selected area will not change color
            }
        }

        /// <summary>
        /// Starts the picker from the body's current background colour.
        /// </summary>
        private void iTool_backcolour_ShowingEditor(object sender, DevExpress.XtraBars.ItemCancelEventArgs e)
        {
            iTool_backcolour.EditValue = htmlEditor1.BodyBackColor;
            SetColorToComboBox(repositoryItemColorEditBackColor);
        }

        /// <summary>
        /// There is no catch here, so EditValue must hold a Color when the editor closes. Writing
        /// the code box can raise its changed handler, which applies the colour again.
        /// </summary>
        private void iTool_TextBackColor_HiddenEditor(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            TextBackColor((Color)iTool_TextBackColor.EditValue);
            iToolTextBgColor_HtlmCode.EditValue = ColorTranslator.ToHtml((Color)iTool_TextBackColor.EditValue);
        }

        private void iTool_TextBackColor_ShowingEditor(object sender, DevExpress.XtraBars.ItemCancelEventArgs e)
        {
            SetColorToComboBox(repositoryItemColorEditTextBackColor);
        }

        /// <summary>
        /// Opens a colour dialog for the cell under the flow element. Neither branch updates
        /// iTool_CellColor or its code box.
        /// </summary>
        private void repositoryItemButtonEditCellColorCode_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try {
                // if iTool_CellColor.EditValue is null then
                // that means no column selected or something
                if (iTool_CellColor.EditValue != null) {
                    ColorEditorForm zcForm = new ColorEditorForm();
                    zcForm.SelectedColor = (Color)iTool_CellColor.EditValue;

                    // With an existing colour, the dialog is used directly and the cell changes
                    // only on OK.
                    if (zcForm.ShowDialog(this) == DialogResult.OK) {
                        Application.DoEvents();
                        Color theColor = zcForm.SelectedColor;
                        IHTMLElement theCell = htmlEditor1.GetFlowElement();
                        new HTMLTDElementProperties("BgColor", theColor, theCell);
                    }
                }
                else {
                    // With no picker value, the dialog starts from white. Cancelling still applies
                    // the returned white to the cell.
                    Color theColor = this.GetColorFromColorPicker(ColorTranslator.FromHtml("#ffffff"));
                    IHTMLElement theCell = htmlEditor1.GetFlowElement();
                    new HTMLTDElementProperties("BgColor", theColor, theCell);
                }
            }
            catch (Exception) {
                //selected area will not change color
            }
        }

        /// <summary>
        /// Opens the colour dialog starting from the table picker's colour, or from white if none
        /// is set. Cancelling returns that starting colour, so the table is re-coloured with it.
        /// </summary>
        private void repositoryItemButtonEditTableBackColorCode_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                // Lets pending messages run before the modal colour dialog opens.
                Application.DoEvents();
                if (iTool_TableColor.EditValue == null) {
                    iTool_TableColor.EditValue = ColorTranslator.FromHtml("#ffffff");
                }
                Color theColor = this.GetColorFromColorPicker((Color)iTool_TableColor.EditValue);
                iTool_TableColor.EditValue = theColor;
                new HTMLTableElementProperties(htmlEditor1, "BgColor", theColor, htmlEditor1.CurrentElement);
                // This writes the toolbar value, which now holds theColor, into the code box.
                iTableBack_ColorCode.EditValue = ColorTranslator.ToHtml((Color)iTool_TableColor.EditValue);
            }
            catch (Exception)
            {
                //selected area will not change color
            }
        }

        /// <summary>
        /// Edits a colour cell in the property grid. The focused cell's text is parsed as HTML
        /// colour, passed to the dialog, and written back as HTML code. Cancelling normalises the
        /// text, so "#ff0000" comes back as "#FF0000". An empty cell starts from Transparent, so
        /// cancelling writes "Transparent". Text that ColorTranslator cannot parse throws out of
        /// this handler.
        /// </summary>
        private void repositoryItemButtonEditColorHtmlCode_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            string strColorHTMLColorCode = vGridControl1.GetCellDisplayText(vGridControl1.FocusedRow, vGridControl1.FocusedRecord);
            if (strColorHTMLColorCode != "")
            {
                Color selectedColor = this.GetColorFromColorPicker(ColorTranslator.FromHtml(strColorHTMLColorCode));
                string selectedColorHtmlCode = ColorTranslator.ToHtml(selectedColor);
                vGridControl1.SetCellValue(vGridControl1.FocusedRow,
                                                    vGridControl1.FocusedRecord, selectedColorHtmlCode);
            }
            else
            {
                Color selectedColor = this.GetColorFromColorPicker(Color.Transparent);
                string selectedColorHtmlCode = ColorTranslator.ToHtml(selectedColor);
                vGridControl1.SetCellValue(vGridControl1.FocusedRow,
                                                    vGridControl1.FocusedRecord, selectedColorHtmlCode);
            }
        }

        /// <summary>
        /// Opens the style dialog for the focused grid cell's CSS text, always as Body type. On OK,
        /// writes the edited text back to that cell.
        /// </summary>
        private void repositoryItemButtonEditStyle_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            IHTMLElement theElement = htmlEditor1.CurrentElement;
            string cssStyle = vGridControl1.GetCellDisplayText(vGridControl1.FocusedRow,
                                    vGridControl1.FocusedRecord);
            // The focused row and record are saved before the modal dialog and restored before
            // SetCellValue, so the result goes to the cell that was focused when the button was
            // pressed.
            object theRow = vGridControl1.FocusedRow;
            object theRecord = vGridControl1.FocusedRecord;

            QUARITIXHtmlEditor.Forms.dlgStyleEditor myStyleEditor = new QUARITIXHtmlEditor.Forms.dlgStyleEditor(QUARITIXHtmlEditor.StyleEditor.ENUMHtmlObjectType.Body, theElement, cssStyle);
            myStyleEditor.GetOrSetStyle = cssStyle;
            if (myStyleEditor.ShowDialog() == DialogResult.OK)
            {
                Application.DoEvents();
                vGridControl1.FocusedRow = (BaseRow)theRow;
                vGridControl1.FocusedRecord = int.Parse(theRecord.ToString());
                vGridControl1.SetCellValue(vGridControl1.FocusedRow, vGridControl1.FocusedRecord, myStyleEditor.memoEditStyle.Text);
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Starts from black when no font colour is set. Cancelling returns the starting colour,
        /// which is then reapplied.
        /// </summary>
        private void repositoryItemButtonEditFontHtmlColorCode_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try {
                if (iTool_FontColor.EditValue == null) {
                    iTool_FontColor.EditValue = Color.Black;
                }
                iTool_FontColor.EditValue = this.GetColorFromColorPicker((Color)iTool_FontColor.EditValue);
                // Writing the code box can raise its changed handler, which sets the same colour
                // on the selection before the next line does.
                iToolFontColor_Code.EditValue = ColorTranslator.ToHtml((Color)iTool_FontColor.EditValue);
                htmlEditor1.SelectionForeColor = (Color)iTool_FontColor.EditValue;
            }
            catch (Exception) {
                //selected area will not change colour
            }
        }

        /// <summary>
        /// Opens the dialog from the current text background colour, or from white when none is
        /// set. The result is applied through TextBackColor, and cancel applies the starting
        /// colour.
        /// </summary>
        private void repositoryItemButtonEditTextBackColor_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try {
                if (iTool_TextBackColor.EditValue != null) {
                    iTool_TextBackColor.EditValue = this.GetColorFromColorPicker((Color)iTool_TextBackColor.EditValue);
                    iToolTextBgColor_HtlmCode.EditValue = ColorTranslator.ToHtml((Color)iTool_TextBackColor.EditValue);
                    TextBackColor((Color)iTool_TextBackColor.EditValue);
                }
                else {
                    // With no colour set, the picker starts from white.
                    iTool_TextBackColor.EditValue = this.GetColorFromColorPicker(ColorTranslator.FromHtml("#ffffff"));
                    iToolTextBgColor_HtlmCode.EditValue = ColorTranslator.ToHtml((Color)iTool_TextBackColor.EditValue);
                    TextBackColor((Color)iTool_TextBackColor.EditValue);
                }
            }
            catch (Exception) {
                //selected area will not change colour
            }
        }

        /// <summary>
        /// Same flow for the page body background: the picker, its code box and BodyBackColor are
        /// all updated from the dialog result.
        /// </summary>
        private void repositoryItemButtonEditBackColor_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            string myLinkId = iToolBackColor_Code.Manager.PressedLink.ItemId.ToString();
            try {
                if (iTool_backcolour.EditValue != null) {
                    iTool_backcolour.EditValue = this.GetColorFromColorPicker((Color)iTool_backcolour.EditValue);
                    iToolBackColor_Code.EditValue = ColorTranslator.ToHtml((Color)iTool_backcolour.EditValue);
                    htmlEditor1.BodyBackColor = (Color)iTool_backcolour.EditValue;
                }
                else {
                    iTool_backcolour.EditValue = this.GetColorFromColorPicker(ColorTranslator.FromHtml("#ffffff"));
                    iToolBackColor_Code.EditValue = ColorTranslator.ToHtml((Color)iTool_backcolour.EditValue);
                    htmlEditor1.BodyBackColor = (Color)iTool_backcolour.EditValue;
                }
            }
            catch (Exception) {
                //selected area will not change colour
            }
        }

        #region Editor Row Fields

        /// <summary>
        /// Applies a typed body background code. Null clears the picker, sets the body colour to
        /// white and issues bgColor with a null value. "" or "Transparent" removes the body's
        /// bgColor attribute and leaves the picker alone. Any other text sets the attribute and
        /// updates the picker.
        /// </summary>
        private void iToolBackColor_Code_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (iToolBackColor_Code.EditValue == null)
                {
                    iTool_backcolour.EditValue = "";
                    htmlEditor1.BodyBackColor = Color.White;
                    ((DispHTMLDocument)htmlEditor1.Document).execCommand("bgColor", false, null);
                }
                else
                {
                    if (iToolBackColor_Code.EditValue.ToString() == "" || iToolBackColor_Code.EditValue.ToString() == "Transparent")
                    {
                        IHTMLElement theBody = ((DispHTMLDocument)htmlEditor1.Document).body;
                        theBody.removeAttribute("bgColor", 0);
                    }
                    else
                    {
                        IHTMLElement theBody = ((DispHTMLDocument)htmlEditor1.Document).body;
                        // The attribute is written before the text is parsed. Text such as "abc"
                        // is stored on the body, then FromHtml throws into the catch and the
                        // picker keeps its old colour.
                        theBody.setAttribute("bgColor", iToolBackColor_Code.EditValue, 0);
                        iTool_backcolour.EditValue = ColorTranslator.FromHtml(iToolBackColor_Code.EditValue.ToString());
                    }
                }

            }
            catch (Exception)
            {
                //selected area will not change colour
            }

        }

        /// <summary>
        /// Parses the typed code into the picker and applies it as text background. A null or
        /// unparseable code throws into the catch and changes nothing.
        /// </summary>
        private void iToolTextBgColor_HtlmCode_EditValueChanged(object sender, EventArgs e)
        {
            try {
                iTool_TextBackColor.EditValue = ColorTranslator.FromHtml(iToolTextBgColor_HtlmCode.EditValue.ToString());
                TextBackColor((Color)iTool_TextBackColor.EditValue);
            }
            catch (Exception) {
                //selected area will not change colour
            }
        }

        /// <summary>
        /// Parses the typed code into the font picker and colours the selection. Bad or null text
        /// is ignored through the catch.
        /// </summary>
        private void iToolFontColor_Code_EditValueChanged(object sender, EventArgs e)
        {
            try {
                iTool_FontColor.EditValue = ColorTranslator.FromHtml(iToolFontColor_Code.EditValue.ToString());
                htmlEditor1.SelectionForeColor = (Color)iTool_FontColor.EditValue;
            }
            catch (Exception) {
                //selected area will not change colour
            }
        }

        /// <summary>
        /// Parses the typed code into the table picker and applies it to the current element's
        /// table. It fails silently outside a table.
        /// </summary>
        private void iTableBack_ColorCode_EditValueChanged(object sender, EventArgs e)
        {
            try {
                iTool_TableColor.EditValue = ColorTranslator.FromHtml(iTableBack_ColorCode.EditValue.ToString());
                new HTMLTableElementProperties(htmlEditor1,
                                                      "BgColor",
                                                      (Color)iTool_TableColor.EditValue,
                                                      htmlEditor1.CurrentElement);
            }
            catch (Exception) {
                //selected area will not table
            }
        }

        /// <summary>
        /// Parses the typed code into the cell picker and applies it to the cell at the flow
        /// element.
        /// </summary>
        private void iTool_CellBackColorHtmlCode_EditValueChanged(object sender, EventArgs e)
        {
            try {
                iTool_CellColor.EditValue = ColorTranslator.FromHtml(iTool_CellBackColorHtmlCode.EditValue.ToString());
                IHTMLElement theCell = htmlEditor1.GetFlowElement();
                new HTMLTDElementProperties("BgColor",
                                                    (Color)iTool_CellColor.EditValue,
                                                    theCell);
            }
            catch (Exception) {
                //selected area will not cell
            }
        }

        #endregion

        #endregion

        /// <summary>
        /// Shows ColorEditorForm seeded with currentColor. It returns the dialog's colour on OK and
        /// currentColor on cancel. If the dialog throws, three message boxes show the message,
        /// source and stack trace, and currentColor is returned.
        /// </summary>
        private Color GetColorFromColorPicker(Color currentColor)
        {
            Color theSelectedColor = Color.Transparent;
            try
            {
                // Assigned first, so every return path after this point gives at least
                // currentColor.
                theSelectedColor = currentColor;
                this.Cursor = Cursors.WaitCursor;
                ColorEditorForm zcForm = new ColorEditorForm();
                zcForm.SelectedColor = theSelectedColor;
                if (zcForm.ShowDialog(this) == DialogResult.OK)
                {
                    theSelectedColor = zcForm.SelectedColor;
                }
                this.Cursor = Cursors.Default;
                return theSelectedColor;
            }
            catch (Exception myEx)
            {
                MessageBox.Show(this, myEx.Message);
                MessageBox.Show(this, myEx.Source);
                MessageBox.Show(this, myEx.StackTrace);
            }
            return theSelectedColor;
        }

        /// <summary>
        /// Applies the chosen font name to the selection. A null size picker is first set to 2.
        /// Sizes 1 to 7 map to points 1→8, 2→10, 3→12, 4→18, 5→24, 6→36, 7→48. If the selection
        /// already has a font, its size replaces the mapped value: size 4 gives 18pt with no
        /// selection font, but keeps 10pt when the selection's font is 10pt.
        /// </summary>
        private void iTool_Font1_HiddenEditor(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try {
                Font fontSize = htmlEditor1.SelectionFont;

                if (iTool_Size.EditValue == null)
                {
                    iTool_Size.EditValue = 2;
                }

                //need to select the size of the font
                float fontSizeValue;
                // A non-numeric size skips the font change entirely. "2.5" passes this float
                // check, but the int.Parse below then throws into the catch and its message is
                // shown.
                if (float.TryParse(iTool_Size.EditValue.ToString(),out fontSizeValue))
                {
                    switch (int.Parse(iTool_Size.EditValue.ToString()))
                    {
                        case 1:
                            fontSizeValue = 8f;
                            break;
                        case 2:
                            fontSizeValue = 10f;
                            break;
                        case 3:
                            fontSizeValue = 12f ;
                            break;
                        case 4:
                            fontSizeValue = 18 ;
                            break;
                        case 5:
                            fontSizeValue = 24 ;
                            break;
                        case 6:
                            fontSizeValue = 36 ;
                            break;
                        case 7:
                            fontSizeValue = 48 ;
                            break;
                        // Any other whole number keeps its parsed value as points, so "9" gives
                        // 9pt.
                        default:

                            break;

                    }

                    // This keeps the size of the current font when the selection has one.
                    if (fontSize != null)
                    {
                        fontSizeValue = fontSize.Size;
                    }
                    // iTool_Font1.EditValue must be non-null here, or ToString throws into the
                    // catch.
                    Font newFont = new Font(iTool_Font1.EditValue.ToString(), fontSizeValue);
                    htmlEditor1.SelectionFont = newFont;
                }
            }
            catch (Exception myEx) {
                MessageBox.Show(myEx.Message);
            }
            return;
        }

        /// <summary>
        /// Selecting all first makes the pasted markup replace the whole document.
        /// </summary>
        public void PasteHtmlCodeEditorContent(string htmlCode)
        {
            htmlEditor1.SelectAll();
            htmlEditor1.PasteHTML(htmlCode);
        }

        /// <summary>
        /// A clipboard image goes through the image dialog instead of a plain paste. On OK, the
        /// image markup is appended after the selected HTML. Cancel pastes nothing. Any other
        /// clipboard content uses the editor's own Paste.
        /// </summary>
        public void Paste()
        {
            if (Clipboard.ContainsImage())
            {
                AddImageDialog myImageDialog = new AddImageDialog(Properties.Settings.Default.EmailTrackingLinkWebServerAddress, null);
                myImageDialog.PasteFromClipboard();
                if (myImageDialog.ShowDialog() == DialogResult.OK)
                {
                    htmlEditor1.SelectedHTML = htmlEditor1.SelectedHTML + myImageDialog.HtmlImageString;
                    return;
                }
                else
                {
                    return;
                }
            }
             htmlEditor1.Paste();
        }
        #region IMAGES

        /// <summary>
        /// Picks a file and routes it to SetBackgroundToSelectedObject through the Background mode.
        /// </summary>
        private void iToolBackGroundImage_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            getImageFile(QUARITIXEmailCommon.GetImageForEnum.Background);
        }

        public void RemoveMetaAttribute()
        {
        }

        /// <summary>
        /// Shows a file dialog using the resource title and filter. In Image mode, the path goes to
        /// the grid's image source row and to the src of the current element when it is an IMG. Any
        /// other mode sets it as a background. The using block disposes the dialog.
        /// </summary>
        public void getImageFile(QUARITIXEmailCommon.GetImageForEnum getImageFor)
        {
            try
            {
                using (OpenFileDialog openFileDialog1 = new OpenFileDialog())
                {
                    openFileDialog1.Title = Properties.Resources.ImageTitle;
                    openFileDialog1.Filter = Properties.Resources.ImageExtension;
                    openFileDialog1.FilterIndex = 1;
                    openFileDialog1.RestoreDirectory = true;
                    openFileDialog1.CheckFileExists = true;

                    if (openFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        Application.DoEvents();

                        if (getImageFor == QUARITIXEmailCommon.GetImageForEnum.Image)
                        {
                            editorRowImageSource.Properties.Value = openFileDialog1.FileName;
                            IHTMLElement theImgElement = htmlEditor1.CurrentElement;
                            // The grid row has already been updated before this check. For a
                            // non-IMG element, only the grid changes and the document is not
                            // marked modified.
                            if (theImgElement.tagName != "IMG") { return; }
                            theImgElement.setAttribute("src", openFileDialog1.FileName, 0);
                            documentMidified = true;
                        }
                        else
                        {
                            SetBackgroundToSelectedObject(openFileDialog1.FileName);
                        }
                    }
                }
            }
            catch (Exception myEx) {
                MessageBox.Show(myEx.Message);
            }
        }

        /// <summary>
        /// Chooses the background target from the focused grid row's name. The table row targets
        /// the current element, or its parent when that parent is a TABLE. The cell row does the
        /// same for TD. The page row, any other row, or no focused row targets the body.
        /// </summary>
        private void SetBackgroundToSelectedObject(string theFileName)
        {
            IHTMLElement theCurrentElement = htmlEditor1.CurrentElement;
            if (vGridControl1.FocusedRow != null) {
                if (vGridControl1.FocusedRow.Name == "editorRowTableBackgroundImage") {
                    // The parent is checked first. From a TBODY, the background goes on the parent
                    // TABLE. From a TD with the table row focused, the parent is a TR and the TD
                    // is not a TABLE, so the method returns without setting anything or marking
                    // the document modified.
                    if (theCurrentElement.parentElement.tagName == "TABLE") {
                        theCurrentElement = htmlEditor1.CurrentElement.parentElement;
                    }
                    else if (theCurrentElement.tagName != "TABLE") {
                        return;
                    }
                    editorRowTableBackgroundImage.Properties.Value = theFileName;
                    theCurrentElement.setAttribute("background", theFileName, 2);
                }
                else if (vGridControl1.FocusedRow.Name == "editorRowCellBackgroundImage") {
                    if (theCurrentElement.parentElement.tagName == "TD") {
                        theCurrentElement = htmlEditor1.CurrentElement.parentElement;
                    }
                    else if (theCurrentElement.tagName != "TD") {
                        return;
                    }
                    editorRowCellBackgroundImage.Properties.Value = theFileName;
                    theCurrentElement.setAttribute("background", theFileName, 2);
                }
                else if (vGridControl1.FocusedRow.Name == "editorRowPageBackgroundImage") {
                    htmlEditor1.HtmlDocument2.body.setAttribute("background", theFileName, 2);
                 }
                else {
                    htmlEditor1.HtmlDocument2.body.setAttribute("background", theFileName, 2);
                }

            }
            else {
                htmlEditor1.HtmlDocument2.body.setAttribute("background", theFileName, 2);
            } 
            documentMidified = true;
            return;
        }
        #endregion

        /// <summary>
        /// Sends the size picker's text as the Fontsize command value, for example 3 becomes "3".
        /// There is no catch here, so a null EditValue throws.
        /// </summary>
        private void iTool_Size_HiddenEditor(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ((DispHTMLDocument)htmlEditor1.Document).execCommand("Fontsize", false, iTool_Size.EditValue.ToString());
        }

        private void repositoryItemComboBoxFont_ParseEditValue(object sender, DevExpress.XtraEditors.Controls.ConvertEditValueEventArgs e)
        {
        }

        /// <summary>
        /// Any text change sets documentMidified, the same flag that image and background changes
        /// set.
        /// </summary>
        void htmlEditor1_TextChanged(object sender, EventArgs e)
        {
            documentMidified = true;
        }

        /// <summary>
        /// Only clears _doneSpellcheck; no check runs here.
        /// </summary>
        public void DoSpellCheck()
        {
            _doneSpellcheck = false;
        }

        private void SpellCheck()
        {
        }

        /// <summary>
        /// Reads and writes _spellCheck directly.
        /// </summary>
        public bool SpellCheckingEnabled
        {
            get { return _spellCheck; }
            set { _spellCheck = value; }
        }
        #endregion

        /// <summary>
        /// Removes the body's background attribute and shows any error in a message box.
        /// </summary>
        private void iRemoveBackGroungImage_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try {
                htmlEditor1.HtmlDocument2.body.removeAttribute("background", 2);
            } 
            catch (Exception ex) {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
