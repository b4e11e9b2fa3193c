/*
 * Keeps the editor's property panels and toolbar in step with the element under the caret, and
 * adds helpers for inserting an opt-out link, turning HTML into simple font-wrapped markup, and
 * asking whether to paste Word content as text only. The update handler hides every
 * element-specific category row and refreshes page properties. It then calls the click handler to
 * set up the table and cell panels. Next it checks the current element, or the selection's parent,
 * and its ancestors for a rule, paragraph, list, link, image or div, filling the matching panel.
 * Both handlers swallow any exception, so the panels keep whatever state they reached before the
 * failure.
 */
using System;
using System.Windows.Forms;
using MSHTML = mshtml;

namespace ZalriTro
{
    public partial class HtmlEditorForm : DevExpress.XtraEditors.XtraUserControl
    {
        private void htmlEditor1_UpdateUI(object sender, HtmlUpdateUIEventArgs e)
        {
            try
            {
                // The type name comes from the caret element and is kept even when a selection
                // later replaces elem, so the paragraph type checks below always look at the caret
                // element's class.
                string elementType = htmlEditor1.CurrentElement.GetType().FullName;
                MSHTML.IHTMLElement elem = htmlEditor1.CurrentElement;

                // With text selected, panels describe the element that contains the whole
                // selection rather than the element at the caret.
                if (htmlEditor1.SelectedTextLength != 0)
                {
                    elem = htmlEditor1.GetTextSelectionParentElement();
                }

                // Everything is reset to hidden first, so only the panels whose checks below
                // succeed end up visible; page properties are the one row always shown.
                this.iTool_SelectCell.Enabled = false;
                this.iTool_TableSelect.Enabled = false;
                this.categoryRowCellProperties.Visible = false;
                this.categoryRowHirizontalLine.Visible = false;
                this.categoryRowImage.Visible = false;
                this.categoryRowTable.Visible = false;
                this.categoryRowDiv.Visible = false;
                this.categoryRowLI.Visible = false;
                this.categoryRowParagraph.Visible = false;
                this.categoryRowLinks.Visible = false;
                this.categoryRowPageProperties.Visible = true;

                this.UpdatePagePropertiesPanel();

                // Runs the table and cell logic with null arguments, which the click handler
                // ignores; it reads the editor's current element itself.
                htmlEditor1_Click(null, null);

                if (elem.tagName == "HR")
                {
                    UpdateHirzontalRulePanel(elem);
                }
                else
                {
                    this.categoryRowHirizontalLine.Visible = false;
                }

                // Headers and generic block elements are matched by their COM class name, so they
                // share the paragraph panel with real P tags.
                if (elem.tagName == "P" || elementType == "mshtml.HTMLBlockElementClass" || elementType == "mshtml.HTMLHeaderElementClass"
                    || elementType == "mshtml.HTMLParaElementClass")
                {
                    UpdateParapgraphePanel(elem, elementType);
                }
                else if (elem.parentElement != null && elem.parentElement.tagName == "P")
                {
                    elem = elem.parentElement;
                    UpdateParapgraphePanel(elem, elementType);
                    // Climbing to a parent is temporary: elem goes back to the editor's current
                    // element so the list, link, image and div checks start from the caret again
                    // rather than from the P.
                    elem = htmlEditor1.CurrentElement;
                    elementType = elem.GetType().FullName;
                }
                else
                {
                    this.categoryRowParagraph.Visible = false;
                }

                if (elem.tagName == "LI")
                {
                    UpdateBulletPanel(elem);
                }

                if (elem.parentElement != null)
                {
                    // The && binds tighter than ||, but the enclosing null check already
                    // guarantees the parent exists, so both halves are safe here.
                    if (elem.parentElement != null && elem.parentElement.tagName == "UL" || elem.parentElement.tagName == "OL")
                    {
                        // Climbs to the list element. For an item whose parent is a UL nested
                        // directly inside an OL, the second check climbs once more, so the outer
                        // OL's settings are shown.
                        if (elem.parentElement.tagName == "UL")
                        {
                            elem = elem.parentElement;
                        }

                        if (elem.parentElement.tagName == "OL")
                        {
                            elem = elem.parentElement;
                        }

                        UpdateBulletPanel(elem);
                      
                        elem = htmlEditor1.CurrentElement;
                        elementType = elem.GetType().FullName;
                    }
                    else if (elem.parentElement.parentElement != null && elem.parentElement.parentElement.tagName == "UL")
                    {
                        if (elem.parentElement.parentElement.tagName == "OL")
                        {
                            elem = elem.parentElement.parentElement;
                        }
                        else if (elem.parentElement.parentElement.tagName == "UL")
                        {
                            elem = elem.parentElement.parentElement;
                        }
                        else if (elem.parentElement.parentElement.tagName == "LI")
                        {
                            elem = elem.parentElement.parentElement;
                        }

                        UpdateBulletPanel(elem);
                        elem = htmlEditor1.CurrentElement;
                        elementType = elem.GetType().FullName;
                    }
                    else if (elem.parentElement.parentElement != null && elem.parentElement.parentElement.tagName == "OL")
                    {
                        if (elem.parentElement.parentElement.tagName == "OL")
                        {
                            elem = elem.parentElement.parentElement;
                        }
                        else if (elem.parentElement.parentElement.tagName == "UL")
                        {
                            elem = elem.parentElement.parentElement;
                        }
                        else if (elem.parentElement.parentElement.tagName == "LI")
                        {
                            elem = elem.parentElement.parentElement;
                        }

                        UpdateBulletPanel(elem);
                        elem = htmlEditor1.CurrentElement;
                        elementType = elem.GetType().FullName;
                    }
                    else if (elem.parentElement.parentElement != null && elem.parentElement.parentElement.tagName == "LI")
                    {
                        if (elem.parentElement.parentElement.tagName == "OL")
                        {
                            elem = elem.parentElement.parentElement;
                        }
                        else if (elem.parentElement.parentElement.tagName == "UL")
                        {
                            elem = elem.parentElement.parentElement;
                        }
                        else if (elem.parentElement.parentElement.tagName == "LI")
                        {
                            elem = elem.parentElement.parentElement;
                        }

                        UpdateBulletPanel(elem);
                        elem = htmlEditor1.CurrentElement;
                        elementType = elem.GetType().FullName;
                    }
                    else if (elem.outerHTML.Contains("LI") == false)
                    {
                        this.categoryRowLI.Visible = false;
                    }
                }

                if (elem.tagName == "A")
                {
                    UpdateLinkPanel(elem);
                }
                else if (elem.parentElement != null && elem.parentElement.tagName == "A")
                {
                    elem = elem.parentElement;
                    UpdateLinkPanel(elem);
                    elem = htmlEditor1.CurrentElement;
                    elementType = elem.GetType().FullName;
                }
                else
                {
                    this.categoryRowLinks.Visible = false;
                }

                if (elem.tagName == "IMG")
                {
                    UpdateImagePanel(elem);
                }
                else
                {
                    this.categoryRowImage.Visible = false;
                }

                // In this branch elem is not reset afterwards, so the toolbar update at the end
                // receives the div, or its parent div.
                if (elem.tagName == "DIV")
                {
                    if (elem.parentElement.tagName == "DIV")
                    {
                        //We want the top <Div> so that we are only adjusting the element that is placed around the container
                        elem = elem.parentElement;
                    }

                    UpdateDivPanel(elem);
                }
                else if (elem.parentElement != null && elem.parentElement.tagName == "DIV")
                {
                    elem = elem.parentElement;
                    UpdateDivPanel(elem);
                    elem = htmlEditor1.CurrentElement;
                    elementType = elem.GetType().FullName;
                }
                else
                {
                    this.categoryRowDiv.Visible = false;
                }

                // Font properties are read only once the editor has a loaded document.
                if (htmlEditor1.HtmlDocument2 != null)
                {
                    this.UpdateFontPropeties();
                }

                // Receives whatever elem holds after the checks above; this is the caret element
                // unless the first div branch climbed.
                this.UpdateToolbarButtons(elem);
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Picks the table panel for a TABLE element and the cell panel for a cell or for an
        /// element up to three levels inside one. Example: with the caret in B in
        /// &lt;td&gt;&lt;p&gt;&lt;b&gt;, the grandparent TD is used; with
        /// &lt;td&gt;&lt;div&gt;&lt;p&gt;&lt;b&gt;, the great-grandparent TD is used.
        /// </summary>
        private void htmlEditor1_Click(object sender, EventArgs e)
        {
            try
            {
                MSHTML.IHTMLElement elem = htmlEditor1.CurrentElement;
                string elementType = elem.GetType().FullName;

                if (elem.tagName == "TABLE")
                {
                    UpdateTableElementPanel(elem);
                }
                else
                {
                    this.categoryRowTable.Visible = false;
                }

                if (elem.tagName == "TD" || elem.tagName == "TH")
                {
                    UpdateTableCellElementPanel(elem);
                }
                else if (elem.parentElement == null)
                {
                    return;
                }
                else if (elem.parentElement != null && elem.parentElement.tagName == "TD")
                {
                    elem = elem.parentElement;
                    UpdateTableCellElementPanel(elem);
                    elem = htmlEditor1.CurrentElement;
                    elementType = elem.GetType().FullName;
                }
                else if (elem.parentElement != null && elem.parentElement.tagName == "TR")
                {
                    elem = elem.parentElement;
                    UpdateTableCellElementPanel(elem);
                    elem = htmlEditor1.CurrentElement;
                    elementType = elem.GetType().FullName;
                }
                else if (elem.parentElement != null && elem.parentElement.tagName == "TH")
                {
                    elem = elem.parentElement;
                    UpdateTableCellElementPanel(elem);
                    elem = htmlEditor1.CurrentElement;
                    elementType = elem.GetType().FullName;
                }
                else if (elem.parentElement.parentElement != null && (elem.parentElement.parentElement.tagName == "TD" || elem.parentElement.parentElement.tagName == "TBODY"))
                {
                    if (elem.parentElement.parentElement.tagName == "TD" || elem.parentElement.parentElement.tagName == "TBODY")
                    {
                        elem = elem.parentElement.parentElement;
                        UpdateTableCellElementPanel(elem);
                        elem = htmlEditor1.CurrentElement;
                        elementType = elem.GetType().FullName;
                    }
                }
                else if (elem.parentElement.parentElement != null && elem.parentElement.parentElement.parentElement != null)
                {
                    if (elem.parentElement.parentElement.parentElement.tagName == "TD" || elem.parentElement.parentElement.parentElement.tagName == "TBODY")
                    {
                        elem = elem.parentElement.parentElement.parentElement;
                        UpdateTableCellElementPanel(elem);
                        elem = htmlEditor1.CurrentElement;
                        elementType = elem.GetType().FullName;
                    }
                }
                else
                {
                    this.categoryRowCellProperties.Visible = false;
                }
            }
            catch (Exception ex)
            {

            }
        }


        public void InsertOptOutLink(string accountID, string emailID)
        {
            //Change cursor to wait
            this.Cursor = Cursors.WaitCursor;

            // The dialog's constructor takes the email ID first and the account ID second, the
            // reverse of this method's parameters.
            QUARITIXEmailCommon.dlgOptOutLinkInsert optOutLinkForm = new QUARITIXEmailCommon.dlgOptOutLinkInsert(emailID, accountID);
            if (optOutLinkForm.ShowDialog() == DialogResult.OK)
            {

                // Lets pending window messages run so the dialog finishes closing before the HTML
                // is inserted into the editor.
                Application.DoEvents();

                InsertHTMLCODE(optOutLinkForm.GetOptOutHtmlCode());
            }

            //reset cursor
            this.Cursor = Cursors.Default;
        }

        public string GetTextFromHTMLCode(string htmlCode)
        {
            try
            {
                // Uses a detached MSHTML document as a parser: writing the markup into it builds a
                // DOM whose body text has the tags removed.
                MSHTML.HTMLDocumentClass oDoc = new MSHTML.HTMLDocumentClass();
                // write takes an object array, so the whole HTML string goes in as its single
                // element.
                object[] oPageParts = { htmlCode };

                MSHTML.IHTMLDocument2 doc2;

                doc2 = (MSHTML.IHTMLDocument2)oDoc;


                doc2.write(oPageParts);

                // Line feeds become <br/> tags so line breaks survive once the text is shown as
                // HTML. Example: body text "a\nb" gives "<FONT size=2 face=Arial>a<br/>b</FONT>";
                // a carriage return before the line feed is left in place.
                string output = "<FONT size=2 face=Arial>" + doc2.body.outerText.Replace("\n", "<br/>") + "</FONT>";

                return output;
            }
            catch (Exception ex)
            {
                // Any failure, such as a document without a body, makes the method return null, so
                // callers must check for it.
                return null;
            }
        }

        /// <summary>
        /// Returns the user's Yes, No or Cancel answer when Word markup is found, otherwise No. A
        /// caller cannot tell a user's No from the case where no Word markup was found.
        /// </summary>
        public DialogResult hmtlContainWordTagsUseTextOnly(string html)
        {
            QUARITIXHtmlEditor.DetectIfHtmlCodeContainMSWordTags msword = new QUARITIXHtmlEditor.DetectIfHtmlCodeContainMSWordTags();

            if (msword.CheckIfHtmlGetMSWordTags(html) == true)
            {
                // Yes is the default button, so pressing Enter accepts the option offered in the
                // resource text.
                DialogResult pasteResult = MessageBox.Show(this, ZalriTro.Properties.Resources.WordTagsDetected, ZalriTro.Properties.Resources.WordTagsDetectedTitle,
                     MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                
                // Processes pending messages so the closed message box is repainted away before
                // the caller continues.
                Application.DoEvents();

                return pasteResult;
            }
            else
            {
                return System.Windows.Forms.DialogResult.No;
            }
        }

        protected delegate void SpellCheckTheEmailMessageDelegate();
    }
}
