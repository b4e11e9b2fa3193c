/*
 * Keeps the property grid and the HTML document in step. Each edit in vGridControl1 is routed by
 * the name of its parent category row. Paired colour rows, one holding a Color and one holding its
 * HTML code text, are copied into each other. A per-category Set method then writes the grid
 * values onto the element at the editor's cursor. Two of those writers appear here:
 * SetBulletAndNumbering climbs to the enclosing list and rewrites its type, id, class and style,
 * and SetDivProperties rewrites a DIV's attributes. Both read htmlEditor1.CurrentElement and the
 * grid rows' Properties.Value, so they assume the grid was filled for the element now under the
 * cursor.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Text;
using System.Drawing.Design;
using System.Drawing.Imaging;
using System.Resources;

using QUARITIXHtmlEditor;

using UICultureChanger;
using QUARITIXEmailCommon;


using MailBee.Mime;

using System.Data.OleDb;
using System.Data.Odbc;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Rows;
using DevExpress.XtraSpellChecker;

namespace ZalriTro
{
	public partial class HtmlEditorForm : DevExpress.XtraEditors.XtraUserControl
	{
        #region ---OBJECT(S)---
        
        /// <summary>
        /// Handles each value change in the grid in three steps: find the category from the edited
        /// row's parent, align the two rows that show the same colour, then call that category's
        /// Set method to push its rows into the document. The branches test
        /// vGridControl1.FocusedRow rather than the row in the event, so they rely on the edited
        /// row being the focused one.
        /// </summary>
        private void vGridControl1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Any exception inside is swallowed, such as a failed colour cast or an error while
            // writing the element. It ends the current case at the failing line, so the Set call
            // after it does not run for that edit.
            try
            { 
                // Stays empty for a row with no parent category. Such a row matches no case and
                // changes nothing in the document.
                string parentRow = "";
                // The edited row is read through RowEventArgs, and only its parent's Name is used
                // for routing.
                if (((RowEventArgs)e).Row.ParentRow != null)
                {
                    parentRow = ((RowEventArgs)e).Row.ParentRow.Name;
                }
                // Case labels are compared exactly with the grid rows' Name values, so a renamed
                // category row sends its edits to the default branch.
                switch (parentRow)
                {
                    case "categoryRowPageProperties":
                        // Editing either side of a colour pair rewrites the other side, so after a
                        // valid edit both rows describe the same colour.
                        if (this.vGridControl1.FocusedRow.Name == "editorRowPageBgColorHtmlCode")
                        { 
                            // IsValidHtmlColorCode receives the row itself. Only when it passes is
                            // the text parsed; for example "#0080FF" becomes a colour with red 0,
                            // green 128 and blue 255.
                            if (IsValidHtmlColorCode(this.editorRowPageBgColorHtmlCode))
                            {
                                editorRowPageBgColor.Properties.Value = ColorTranslator.FromHtml(editorRowPageBgColorHtmlCode.Properties.Value.ToString());
                            }
                            else
                            { 
                                // An invalid code blanks the colour row with an empty string
                                // rather than a Color. The page and cell categories use "", while
                                // links, table and horizontal line use null.
                                editorRowPageBgColor.Properties.Value = ""; 
                            } 
                        }
                        else if (this.vGridControl1.FocusedRow.Name == "editorRowPageBgColor")
                        {
                            // ToHtml gives "#RRGGBB" for an unnamed colour, so (0, 128, 255)
                            // yields "#0080FF", but a known named colour comes back as its name,
                            // such as "Red". If the colour row still holds the blank left by an
                            // invalid code, the cast throws and the catch skips SetPageProperties.
                            editorRowPageBgColorHtmlCode.Properties.Value = ColorTranslator.ToHtml((System.Drawing.Color)editorRowPageBgColor.Properties.Value);
                        }
                        // These are separate if chains, but because every row name differs, at
                        // most one branch in the category fires per edit.
                        if (this.vGridControl1.FocusedRow.Name == "editorRowPageFontColorHtmlCode")
                        {
                            if (IsValidHtmlColorCode(this.editorRowPageFontColorHtmlCode))
                            {
                                this.editorRowPageFontColor.Properties.Value = ColorTranslator.FromHtml(editorRowPageFontColorHtmlCode.Properties.Value.ToString());
                            }
                            else
                            { 
                                this.editorRowPageFontColor.Properties.Value = "";
                            }
                        }
                        else if (this.vGridControl1.FocusedRow.Name == "editorRowPageFontColor")
                        {
                            this.editorRowPageFontColorHtmlCode.Properties.Value = ColorTranslator.ToHtml((System.Drawing.Color)editorRowPageFontColor.Properties.Value);
                        }
                        // The link, visited, rollover and active colours share one else-if chain.
                        // Each pair follows the same text-to-colour and colour-to-text pattern as
                        // the background pair.
                        if (this.vGridControl1.FocusedRow.Name == "editorRowPageLinkColorHtml")
                        {
                            if (IsValidHtmlColorCode(this.editorRowPageLinkColorHtml))
                            {
                                this.editorRowPageLinkColor.Properties.Value = ColorTranslator.FromHtml(editorRowPageLinkColorHtml.Properties.Value.ToString());
                            }
                            else
                            { 
                                this.editorRowPageLinkColor.Properties.Value = "";
                            }
                        }
                        else if (this.vGridControl1.FocusedRow.Name == "editorRowPageLinkColor")
                        {
                            this.editorRowPageLinkColorHtml.Properties.Value = ColorTranslator.ToHtml((System.Drawing.Color)editorRowPageLinkColor.Properties.Value);
                        }
                        else if (this.vGridControl1.FocusedRow.Name == "editorRowPageLinkVisitedColor")
                        { 
                            // The visited pair's text row is
                            // editorRowPageLinkVisitedLinkColorHtml, so both names in this pair
                            // must be kept together when rows are renamed.
                            this.editorRowPageLinkVisitedLinkColorHtml.Properties.Value = ColorTranslator.ToHtml((System.Drawing.Color)editorRowPageLinkVisitedColor.Properties.Value);
                        }
                        else if (this.vGridControl1.FocusedRow.Name == "editorRowPageLinkVisitedLinkColorHtml")
                        {
                            if (IsValidHtmlColorCode(this.editorRowPageLinkVisitedLinkColorHtml))
                            {
                                this.editorRowPageLinkVisitedColor.Properties.Value = ColorTranslator.FromHtml(editorRowPageLinkVisitedLinkColorHtml.Properties.Value.ToString());
                            }
                            else
                            {
                                this.editorRowPageLinkVisitedColor.Properties.Value = "";
                            }
                        }
                        else if(this.vGridControl1.FocusedRow.Name == "editorRowPageLinkRollover")
                        {
                            this.editorRowPageLinkRolloverColorHtmlCode.Properties.Value = ColorTranslator.ToHtml((System.Drawing.Color)editorRowPageLinkRollover.Properties.Value);
                        }
                        else if (this.vGridControl1.FocusedRow.Name == "editorRowPageLinkRolloverColorHtmlCode")
                        {
                           if (IsValidHtmlColorCode(this.editorRowPageLinkRolloverColorHtmlCode))
                            {
                                this.editorRowPageLinkRollover.Properties.Value = ColorTranslator.FromHtml(editorRowPageLinkRolloverColorHtmlCode.Properties.Value.ToString());
                            }
                            else
                            {
                                this.editorRowPageLinkRollover.Properties.Value = "";
                            }
                        }
                        else if (this.vGridControl1.FocusedRow.Name == "editorRowPageLinkActiveColor")
                        { 
                            this.editorRowPageLinkActiveHtmlCode.Properties.Value = ColorTranslator.ToHtml((System.Drawing.Color)editorRowPageLinkActiveColor.Properties.Value);
                        }
                        else if (this.vGridControl1.FocusedRow.Name == "editorRowPageLinkActiveHtmlCode")
                        { 
                            if (IsValidHtmlColorCode(this.editorRowPageLinkActiveHtmlCode))
                            {
                                this.editorRowPageLinkActiveColor.Properties.Value = ColorTranslator.FromHtml(editorRowPageLinkActiveHtmlCode.Properties.Value.ToString());
                            }
                            else
                            {
                                this.editorRowPageLinkActiveColor.Properties.Value = "";
                            }
                        }
                        // Runs after the sync, so it reads the partner row that was just updated.
                        // It is reached for every page-category edit, including edits to rows that
                        // are not colours.
                        SetPageProperties();
                        
                        break;

                    // Links have a single colour pair, and an invalid code clears the colour row
                    // to null.
                    case "categoryRowLinks":
                        if (this.vGridControl1.FocusedRow.Name == "editorRowLinkHtmlColorCode")
                        {
                            if (IsValidHtmlColorCode(this.editorRowLinkHtmlColorCode))
                            {
                                editorRowlinkColor.Properties.Value = ColorTranslator.FromHtml(editorRowLinkHtmlColorCode.Properties.Value.ToString());
                            }
                            else
                            {
                                editorRowlinkColor.Properties.Value = null;
                            }
                        }
                        else if (this.vGridControl1.FocusedRow.Name == "editorRowlinkColor")
                        {
                            // Same colour-to-text copy as the page pairs. Because it runs before
                            // SetLinkProperties, the writer sees matching values.
                            editorRowLinkHtmlColorCode.Properties.Value = ColorTranslator.ToHtml((System.Drawing.Color)editorRowlinkColor.Properties.Value); 
                        }
                        SetLinkProperties();
                        break;
                    // The table has four colour pairs: background, border, dark border and light
                    // border. Each pair has its own if chain.
                    case "categoryRowTable":
                        if (this.vGridControl1.FocusedRow.Name == "editorRowTableBgColorHtmlCode")
                        { 
                            if (IsValidHtmlColorCode(this.editorRowTableBgColorHtmlCode))
                            {
                                this.editorRowTableBgColor.Properties.Value = ColorTranslator.FromHtml(editorRowTableBgColorHtmlCode.Properties.Value.ToString());
                            }
                            else
                            {
                                this.editorRowTableBgColor.Properties.Value = null;
                            }
                        }
                        else if (this.vGridControl1.FocusedRow.Name == "editorRowTableBgColor")
                        {
                            this.editorRowTableBgColorHtmlCode.Properties.Value = ColorTranslator.ToHtml((System.Drawing.Color)editorRowTableBgColor.Properties.Value);
                        }
                        if (this.vGridControl1.FocusedRow.Name == "editorRowTableBorderColorHtmlCode")
                        {
                            if (IsValidHtmlColorCode(this.editorRowTableBorderColorHtmlCode))
                            {
                                this.editorRowTableBorderColor.Properties.Value = ColorTranslator.FromHtml(editorRowTableBorderColorHtmlCode.Properties.Value.ToString());
                            }
                            else
                            {
                                this.editorRowTableBorderColor.Properties.Value = null;
                            }
                        }
                        else if (this.vGridControl1.FocusedRow.Name == "editorRowTableBorderColor")
                        {
                            this.editorRowTableBorderColorHtmlCode.Properties.Value = ColorTranslator.ToHtml((System.Drawing.Color)editorRowTableBorderColor.Properties.Value);
                        }
                        if (this.vGridControl1.FocusedRow.Name == "editorRowTableBorderColorDarkHtmlCode")
                        {
                            if (IsValidHtmlColorCode(this.editorRowTableBorderColorDarkHtmlCode))
                            {
                                this.editorRowTableBorderColorDark.Properties.Value = ColorTranslator.FromHtml(editorRowTableBorderColorDarkHtmlCode.Properties.Value.ToString());
                            }
                            else
                            { 
                                this.editorRowTableBorderColorDark.Properties.Value = null;
                            }
                        }
                        else if (this.vGridControl1.FocusedRow.Name == "editorRowTableBorderColorDark")
                        {
                            this.editorRowTableBorderColorDarkHtmlCode.Properties.Value = ColorTranslator.ToHtml((System.Drawing.Color)editorRowTableBorderColorDark.Properties.Value);
                        }
                        if (this.vGridControl1.FocusedRow.Name == "editorRowTableBorderColorLightHtmlCode")
                        {
                            if (IsValidHtmlColorCode(this.editorRowTableBorderColorLightHtmlCode))
                            {
                                this.editorRowTableBorderColorLight.Properties.Value = ColorTranslator.FromHtml(editorRowTableBorderColorLightHtmlCode.Properties.Value.ToString());
                            }
                            else
                            { 
                                this.editorRowTableBorderColorLight.Properties.Value = null;
                            }
                        }
                        else if (this.vGridControl1.FocusedRow.Name == "editorRowTableBorderColorLight")
                        {
                            this.editorRowTableBorderColorLightHtmlCode.Properties.Value = ColorTranslator.ToHtml((System.Drawing.Color)editorRowTableBorderColorLight.Properties.Value);
                        }
                        // Writes every table row from the grid, not just the edited one, onto the
                        // current table.
                        SetTableProperties();
                        break;
                    // The cell background pairs with editorRowCellHtmColorCodeDB, and the light
                    // border colour pairs with editorRowBorderColorLightHtmlCode. These names
                    // break the pattern of the other pairs and must stay matched with the
                    // designer.
                    case "categoryRowCellProperties":
                        if (this.vGridControl1.FocusedRow.Name == "editorRowCellHtmColorCodeDB")
                        { 
                            if (IsValidHtmlColorCode(this.editorRowCellHtmColorCodeDB))
                            {
                                this.editorRowCellBgColor.Properties.Value = ColorTranslator.FromHtml(editorRowCellHtmColorCodeDB.Properties.Value.ToString());
                            }
                            else
                            { 
                                editorRowCellBgColor.Properties.Value = "";       
                            }
                        }
                        else if (this.vGridControl1.FocusedRow.Name == "editorRowCellBgColor")
                        {
                            editorRowCellHtmColorCodeDB.Properties.Value = ColorTranslator.ToHtml((System.Drawing.Color)editorRowCellBgColor.Properties.Value);
                            // Only this branch posts the focused record and repaints the grid
                            // before the cell properties are written. The other pairs do neither.
                            vGridControl1.UpdateFocusedRecord();
                            vGridControl1.Refresh();
                        }

                        if (this.vGridControl1.FocusedRow.Name == "editorRowCellBorderColorHtmlCode")
                        {
                            if (IsValidHtmlColorCode(this.editorRowCellBorderColorHtmlCode))
                            {
                                this.editorRowCellBorderColor.Properties.Value = ColorTranslator.FromHtml(editorRowCellBorderColorHtmlCode.Properties.Value.ToString());
                            }
                            else
                            {
                                this.editorRowCellBorderColor.Properties.Value = "";
                            }
                        }
                        else if (this.vGridControl1.FocusedRow.Name == "editorRowCellBorderColor")
                        {
                            this.editorRowCellBorderColorHtmlCode.Properties.Value = ColorTranslator.ToHtml((System.Drawing.Color)editorRowCellBorderColor.Properties.Value);
                        }
                        if (this.vGridControl1.FocusedRow.Name == "editorRowCellBorderColorDarkHtmlCode")
                        {
                            if (IsValidHtmlColorCode(this.editorRowCellBorderColorDarkHtmlCode))
                            {
                                this.editorRowCellBorderColorDark.Properties.Value = ColorTranslator.FromHtml(editorRowCellBorderColorDarkHtmlCode.Properties.Value.ToString());
                            }
                            else
                            {
                                this.editorRowCellBorderColorDark.Properties.Value = "";
                            }
                        }
                        else if (this.vGridControl1.FocusedRow.Name == "editorRowCellBorderColorDark")
                        {
                            this.editorRowCellBorderColorDarkHtmlCode.Properties.Value = ColorTranslator.ToHtml((System.Drawing.Color)editorRowCellBorderColorDark.Properties.Value);
                        }
                        if (this.vGridControl1.FocusedRow.Name == "editorRowBorderColorLightHtmlCode")
                        {
                            if (IsValidHtmlColorCode(this.editorRowBorderColorLightHtmlCode))
                            {
                                this.editorRowCellBorderColorLight.Properties.Value = ColorTranslator.FromHtml(editorRowBorderColorLightHtmlCode.Properties.Value.ToString());
                            }
                            else
                            {
                                this.editorRowCellBorderColorLight.Properties.Value = "";
                            }
                        }
                        else if (this.vGridControl1.FocusedRow.Name == "editorRowCellBorderColorLight")
                        {
                            this.editorRowBorderColorLightHtmlCode.Properties.Value = ColorTranslator.ToHtml((System.Drawing.Color)editorRowCellBorderColorLight.Properties.Value);
                        }
                        // Reached after any cell-category edit, including one whose colour cast
                        // did not throw but matched no pair.
                        SetTableCellProperties();
                        break;
                    // The image, paragraph, list and div categories have no colour pairs here and
                    // go straight to their writers.
                    case "categoryRowImage":
                        SetImageProperties2();
                        break;
                    case "categoryRowHirizontalLine":
                        // The horizontal line has one colour pair, which is cleared to null on an
                        // invalid code before SetHorizontalLine writes the rule's settings.
                        if (this.vGridControl1.FocusedRow.Name == "editorRowHRHtmlCodeColor")
                        { 
                            if (IsValidHtmlColorCode(this.editorRowHRHtmlCodeColor))
                            {
                                this.editorRowHRColor .Properties.Value = ColorTranslator.FromHtml(editorRowHRHtmlCodeColor.Properties.Value.ToString());
                            }
                            else
                            {
                                this.editorRowHRColor.Properties.Value = null;
                            }
                        }
                        else if (this.vGridControl1.FocusedRow.Name == "editorRowHRColor")
                        {
                            this.editorRowHRHtmlCodeColor.Properties.Value = ColorTranslator.ToHtml((System.Drawing.Color)editorRowHRColor.Properties.Value);
                        }
                        SetHorizontalLine();
                        break;
                    case "categoryRowParagraph":
                        SetParagraphProperties();
                        break;
                    // List edits go to SetBulletAndNumbering, which climbs from the cursor element
                    // to the enclosing list before writing.
                    case "categoryRowLI":
                        SetBulletAndNumbering();
                        break;
                    // SetDivProperties writes only when the cursor element is a DIV.
                    case "categoryRowDiv":
                        SetDivProperties();
                        break;
                    // Rows in any other category, and rows with no category, only reach the
                    // modified flag and the focus call below.
                    default:
                        break;
                }
            }
            catch (Exception)
            { }
            // Set after the try/catch, so every edit marks the document modified, including one
            // that threw or matched no category.
            documentMidified = true;
            // Returns keyboard focus to the grid after each edit, whichever branch ran.
            this.vGridControl1.Focus();
        }
        /// <summary>
        /// Writes list settings from the grid onto the list element at or near the cursor. If the
        /// starting element is an LI, the target climbs to its UL/OL parent; otherwise an element
        /// whose grandparent is a UL/OL climbs to that grandparent. The type, id, class and style attributes are
        /// then replaced from the grid rows.
        /// </summary>
        private void SetBulletAndNumbering()
        {
            // Starts from the element at the cursor. The same variable is reused for whichever
            // element finally receives the attributes.
            mshtml.IHTMLElement li = htmlEditor1.CurrentElement;

            // The final clause admits an element whose grandparent is a list, such as inline text
            // inside a list item. Null parents are not guarded here, and an element without a
            // parent throws a NullReferenceException.
            if (li.tagName == "LI" || li.parentElement.tagName == "UL" || li.parentElement.tagName == "OL" || (li.parentElement.parentElement != null && (li.parentElement.parentElement.tagName == "UL" || li.parentElement.parentElement.tagName == "OL")))
            {
                // When the direct parent is a list, the target climbs to it. The two checks below
                // run one after the other, not as alternatives.
                if (li.parentElement != null && li.parentElement.tagName == "UL" || li.parentElement.tagName == "OL")
                {
                    if (li.parentElement.tagName == "UL")
                    {
                        li = li.parentElement;
                    }
                    // Runs after a possible climb to a UL, so it then reads that UL's own parent.
                    // An LI in a UL that sits directly inside an OL ends on the outer OL, while an
                    // LI directly inside an OL climbs once.
                    if (li.parentElement.tagName == "OL")
                    {
                        li = li.parentElement;
                    }
                }
                // Examines the grandparent only when no climb happened above, so a list item
                // inside a nested list stays on its own list.
                else if (li.parentElement.parentElement != null && li.parentElement.parentElement.tagName == "UL" || li.parentElement.parentElement.tagName == "OL")
                {
                    // Both branches make the same climb to the grandparent. For example, a B
                    // inside an LI inside an OL ends on the OL.
                    if (li.parentElement.parentElement.tagName == "OL")
                    {
                        li = li.parentElement.parentElement;
                    }
                    else if (li.parentElement.parentElement.tagName == "UL")
                    {
                        li = li.parentElement.parentElement;
                    }
                }
            }
            else
            {
                // A cursor element with no LI tag and no list parent or grandparent leaves the
                // document unchanged.
                return;
            }

            if (editorRowLiType.Properties.Value != null)
            {
                // The old type is removed first, so the switch below always writes onto a cleared
                // attribute.
                li.removeAttribute("type", 0);

                // Indexes 0 to 4 give the numbering types "1", "a", "A", "i" and "I", and 5 to 7
                // give the bullet types "disc", "circle" and "square". For example, a value of 6
                // writes type="circle".
                switch (editorRowLiType.Properties.Value.ToString())
                {
                    case "0": li.setAttribute("type", "1", 0);
                        break;
                    case "1": li.setAttribute("type", "a", 0);
                        break;
                    case "2": li.setAttribute("type", "A", 0);
                        break;
                    case "3": li.setAttribute("type", "i", 0);
                        break;
                    case "4": li.setAttribute("type", "I", 0);
                        break;
                    case "5": li.setAttribute("type", "disc", 0);
                        break;
                    case "6": li.setAttribute("type", "circle", 0);
                        break;
                    case "7": li.setAttribute("type", "square", 0);
                        break;
                    // Any value outside 0 to 7 is written unchanged as its string, so a row
                    // holding "square" also works.
                    default: li.setAttribute("type", editorRowLiType.Properties.Value.ToString(), 0);
                        break;
                }
            }
            else
            {
                // A null type leaves the list with no type attribute.
                li.removeAttribute("type", 0);
            }

            // Both null and an empty string remove the id, so id="" is never written.
            if (editorRowLIID.Properties.Value != null)
            {
                if (editorRowLIID.Properties.Value.ToString() != "")
                {
                    li.setAttribute("id", editorRowLIID.Properties.Value, 0);
                }
                else
                {
                    li.removeAttribute("id", 0);
                }
            }
            else
            {
                li.removeAttribute("id", 0);
            }
            // Unlike id, only null removes the class. An empty string is written as class="".
            if (editorRowLIClass.Properties.Value != null)
            {
                li.setAttribute("class", editorRowLIClass.Properties.Value, 0);
            }
            else
            {
                li.removeAttribute("class", 0);
            }

            // The text replaces the whole inline style string rather than merging into it. Null
            // and empty both clear it.
            if (editorRowLIStyle.Properties.Value != null)
            {
                if (editorRowLIStyle.Properties.Value.ToString() != "")
                {
                    li.style.cssText = editorRowLIStyle.Properties.Value.ToString();
                }
                else
                {
                    li.style.cssText = "";
                }
            }
            else
            {
                li.style.cssText = "";
            }
        }
        /// <summary>
        /// Applies the div rows in the grid to the DIV at the cursor. A cursor on any other element
        /// returns without writing.
        /// </summary>
        private void SetDivProperties()
        {
            mshtml.IHTMLElement editorDiv = htmlEditor1.CurrentElement;
            if (editorDiv.tagName != "DIV")
            {
                return;
            }

            // Climbs at most one level. A DIV inside two DIVs writes to its direct parent, not to
            // the outermost DIV.
            if (editorDiv.parentElement.tagName == "DIV")
            {
                editorDiv = htmlEditor1.CurrentElement.parentElement;
            }

            // Any non-null value is written as the noWrap attribute as it stands. Only null
            // removes it.
            if (editorRowDivNoWrap.Properties.Value != null)
            {
                editorDiv.setAttribute("noWrap", editorRowDivNoWrap.Properties.Value, 0);
            }
            else
            {
                editorDiv.removeAttribute("noWrap", 0);
            }

            // The id, class, style and title follow one rule: null or empty removes the attribute
            // (or clears the inline style), and any other text replaces it.
            if (editorRowDivID.Properties.Value != null && editorRowDivID.Properties.Value.ToString() != string.Empty)
            {
                editorDiv.setAttribute("id", editorRowDivID.Properties.Value, 0);
            }
            else
            {
                editorDiv.removeAttribute("id", 0);
            }

            if (editorRowDivClass.Properties.Value != null && editorRowDivClass.Properties.Value.ToString() != string.Empty)
            {
                editorDiv.setAttribute("class", editorRowDivClass.Properties.Value, 0);
            }
            else
            {
                editorDiv.removeAttribute("class", 0);
            }

            if (editorRowDivStyle.Properties.Value != null && editorRowDivStyle.Properties.Value.ToString() != string.Empty)
            {
                editorDiv.style.cssText = editorRowDivStyle.Properties.Value.ToString();
            }
            else
            {
                editorDiv.style.cssText = "";
            }

            if (editorRowDivTitle.Properties.Value != null && editorRowDivTitle.Properties.Value.ToString() != string.Empty)
            {
                editorDiv.setAttribute("title", editorRowDivTitle.Properties.Value, 0);
            }
            else
            {
                editorDiv.removeAttribute("title", 0);
            }

            if (editorRowDivAlign.Properties.Value != null)
            {
                // Matching ignores case, so "Center" writes align="center".
                switch (editorRowDivAlign.Properties.Value.ToString().ToLower())
                {
                    case "left":
                        editorDiv.setAttribute("align", "left", 0);
                        break;
                    case "center":
                        editorDiv.setAttribute("align", "center", 0);
                        break;
                    case "right":
                        editorDiv.setAttribute("align", "right", 0);
                        break;
                    case "justify":
                        editorDiv.setAttribute("align", "justify", 0);
                        break;
                    // Unrecognised text falls back to "left", as a null value does below. After
                    // this call the DIV therefore always carries an align attribute.
                    default:
                        editorDiv.setAttribute("align", "left", 0);
                        break;
                }
            }
            else
            {
                editorDiv.setAttribute("align", "left", 0);
            }
        }
        #endregion
	}
}
