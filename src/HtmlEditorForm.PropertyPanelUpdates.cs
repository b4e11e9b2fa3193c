/*
 * Fills the editor's property-grid rows and ribbon toolbar items from the HTML element currently
 * selected in the mshtml document, one method per kind of element. Each Update method reads the
 * element's attributes, either through mshtml interfaces or through a properties wrapper built on
 * the element, and copies them into the matching rows. All but the page-properties method then
 * make their element's category row visible. UpdateFontPropeties works from the editor's selection
 * font and colors to set the font size, font name and color toolbar items. The methods share the
 * control's grid rows, toolbar items and htmlEditor1, and only UpdateParapgraphePanel hides other
 * categories.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using mshtml;
using System.Drawing.Imaging;
using System.Web;

using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using  DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraTab;

using DevExpress.XtraSpellChecker;
using QUARITIXImageLibrary;
using TA;
using TA.ElementProperties;
using DevExpress.XtraEditors.ColorGallery;
using DevExpress.XtraEditors.Controls;
using QUARITIXFileImport;

namespace ZalriTro
{
    public partial class HtmlEditorForm : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Maps a list style marker to the list-item type row. The five ordered numbering markers
        /// and the three bullet shapes pass through unchanged, and any other value clears the row.
        /// </summary>
        private void setListValue(string SelectValue)
        {
           
            switch (SelectValue)
            {
                case "1":
                    editorRowLiType.Properties.Value = "1";
                    break;
                case "a":
                    editorRowLiType.Properties.Value = "a";
                    break;
                case "A":
                    editorRowLiType.Properties.Value = "A";
                    break;
                case "i":
                    editorRowLiType.Properties.Value = "i";
                    break;
                case "I":
                    editorRowLiType.Properties.Value = "I";
                    break;
                case "disc":
                    editorRowLiType.Properties.Value = "disc";
                    break;
                case "circle":
                    editorRowLiType.Properties.Value = "circle";
                    break;
                case "square":
                    editorRowLiType.Properties.Value = "square";
                    break;
                // Reached for any unlisted marker and also for null, since a C# string switch with
                // no null case falls to default. For example, "decimal" shows a blank row.
                default:
                    editorRowLiType.Properties.Value = "";
                    break;
            }
        }

        /// <summary>
        /// The cast to IHTMLTable throws InvalidCastException if the element is not a table, so
        /// callers must pass only TABLE elements.
        /// </summary>
        private void UpdateTableElementPanel(IHTMLElement element1)
        {
            IHTMLTable tableElement = (IHTMLTable)element1;
            editorRowTableAlign.Properties.Value = tableElement.align;

            editorRowTableBackgroundImage.Properties.Value = tableElement.background;
            editorRowTableBgColor.Properties.Value = tableElement.bgColor;
            editorRowTableBorder.Properties.Value = tableElement.border;
            editorRowTableBorderColor.Properties.Value = tableElement.borderColor;
            editorRowTableBorderColorDark.Properties.Value = tableElement.borderColorDark;
            editorRowTableBorderColorLight.Properties.Value = tableElement.borderColorLight;
            editorRowTableCellPadding.Properties.Value = tableElement.cellPadding;
            editorRowTableCellSpacing.Properties.Value = tableElement.cellSpacing;
            
            editorRowTableFrame.Properties.Value = tableElement.frame;
            editorRowTableHeight.Properties.Value = tableElement.height;
            editorRowTableWidth.Properties.Value = tableElement.width;

            // The HTML code rows are written only when the matching attribute exists. A null color
            // leaves whatever value the row held from the previous selection.
            if (tableElement.bgColor != null)
            {
                editorRowTableBgColorHtmlCode.Properties.Value = tableElement.bgColor;
            }

            if (tableElement.borderColorDark != null)
            {
                editorRowTableBorderColorDarkHtmlCode.Properties.Value = tableElement.borderColorDark;
            }

            if (tableElement.borderColor != null)
            {
                editorRowTableBorderColorHtmlCode.Properties.Value = tableElement.borderColor;
            }

            if (tableElement.bgColor != null)
                iTableBack_ColorCode.EditValue = tableElement.bgColor; 
                  
            

            // Class, ID, Style and Title are read through the wrapper built on the same element,
            // because the IHTMLTable members used above do not cover them.
            HTMLTableElementProperties _tableElementProperties = new HTMLTableElementProperties(element1);
            editorRowTableClass.Properties.Value = _tableElementProperties.Class;
            editorRowTableID.Properties.Value = _tableElementProperties.ID;
            editorRowTableStyle.Properties.Value = _tableElementProperties.Style;
            editorRowTableTitle.Properties.Value = _tableElementProperties.Title;

            Color Couleur = _tableElementProperties.BgColor;

            // The toolbar table color item receives the raw bgColor value as mshtml returns it,
            // not a converted Color.
            iTool_TableColor.EditValue = tableElement.bgColor;
            categoryRowTable.Visible = true;
        }

        /// <summary>
        /// Fills the cell category and enables the cell and table selection toolbar items. The
        /// background color is resolved in this order: the cell's own bgColor; otherwise the
        /// bgColor attribute of a TR or TD parent; otherwise the cell's own empty color when the
        /// element is a TD.
        /// </summary>
        private void UpdateTableCellElementPanel(IHTMLElement element1)
        {
            iTool_SelectCell.Enabled = true;
            iTool_TableSelect.Enabled = true;
            string _idElement;
            string _styleElement;
            string _classElement;
            if (element1.id != null)
            {
                _idElement = element1.id.ToString();
            }
            if (element1.style.ToString() != null)
            {
                _styleElement = element1.style.ToString();
            }

            if (element1.className != null)
            {
                _classElement = element1.className;
            }

            HTMLTDElementProperties _tdElementProperties = new HTMLTDElementProperties(element1);

            // An empty Color from the wrapper means the cell has no background of its own, so the
            // parent is consulted instead.
            if (_tdElementProperties.BgColor.IsEmpty)
            {
                
                if (element1.parentElement != null)
                {
                    if (element1.parentElement.tagName == "TR" || element1.parentElement.tagName == "TD")
                    {
                        // Example: a parent TR with bgColor "#FF0000" puts "#FF0000" in the code
                        // rows and the parsed Color from ColorTranslator.FromHtml in the color row
                        // and toolbar item.
                        object _parentElement = element1.parentElement.getAttribute("bgColor", 0);
                        if (_parentElement != null)
                        {
                            editorRowCellHtmColorCodeDB.Properties.Value = _parentElement.ToString();
                            editorRowCellBgColor.Properties.Value = ColorTranslator.FromHtml(_parentElement.ToString());
                            iTool_CellColor.EditValue =ColorTranslator.FromHtml(_parentElement.ToString());
                            iTool_CellBackColorHtmlCode.EditValue = _parentElement.ToString();

                        }

                        else
                        {
                            // The parent has no color either. For a TD, the cell's own empty color
                            // is written so the rows are reset rather than left showing the
                            // previous cell's color.
                            if (element1.tagName == "TD")
                            {
                                editorRowCellBgColor.Properties.Value =  _tdElementProperties.BgColor;
                                editorRowCellHtmColorCodeDB.Properties.Value = ColorTranslator.ToHtml(_tdElementProperties.BgColor);
                                iTool_CellColor.EditValue = _tdElementProperties.BgColor;
                                iTool_CellBackColorHtmlCode.EditValue = ColorTranslator.ToHtml(_tdElementProperties.BgColor);
                            }
                        }
                    }
                    else
                    {
                        // The parent is not a TR or TD, so the toolbar items copy what the grid
                        // rows already hold. They therefore mirror the last values shown.
                        iTool_CellColor.EditValue = editorRowCellBgColor.Properties.Value;
                        iTool_CellBackColorHtmlCode.EditValue = editorRowCellHtmColorCodeDB.Properties.Value;
                    }
                }
            }
            else
            {
                // The cell has its own background, which overrides anything on the parent. The
                // HTML code comes from ColorTranslator.ToHtml, which turns a color built from RGB
                // 255,0,0 into "#FF0000".
                editorRowCellBgColor.Properties.Value = _tdElementProperties.BgColor;

                editorRowCellHtmColorCodeDB.Properties.Value = ColorTranslator.ToHtml(_tdElementProperties.BgColor);
                iTool_CellColor.EditValue = _tdElementProperties.BgColor;
                iTool_CellBackColorHtmlCode.EditValue = ColorTranslator.ToHtml(_tdElementProperties.BgColor);
            }

                // These rows are written on every call, whichever background branch ran above.
                editorRowCellID.Properties.Value = _tdElementProperties.ID;
                editorRowCellValign.Properties.Value = _tdElementProperties.vAlign.ToString();
                editorRowCellAlign.Properties.Value = _tdElementProperties.Align.ToString();
                editorRowCellHeight.Properties.Value = _tdElementProperties.Height;
                editorRowCellWidth.Properties.Value = _tdElementProperties.Width;
                editorRowCellBorderColor.Properties.Value = _tdElementProperties.BorderColor;
                // Each border color is paired with its HTML code via ColorTranslator.ToHtml, so
                // the color row and the code row always show the same source value.
                editorRowCellBorderColorHtmlCode.Properties.Value = ColorTranslator.ToHtml(_tdElementProperties.BorderColor);
                editorRowCellBorderColorLight.Properties.Value = _tdElementProperties.BorderColorLight;
                editorRowBorderColorLightHtmlCode.Properties.Value = ColorTranslator.ToHtml(_tdElementProperties.BorderColorLight);
                editorRowCellBorderColorDark.Properties.Value = _tdElementProperties.BorderColorDark;
                editorRowCellBorderColorDarkHtmlCode.Properties.Value = ColorTranslator.ToHtml(_tdElementProperties.BorderColorDark);
                editorRowCellStyle.Properties.Value = _tdElementProperties.Style;
                editorRowCellRowSpan.Properties.Value = _tdElementProperties.RowSpan;
                editorRowCellColSpan.Properties.Value = _tdElementProperties.ColSpan;

            editorRowCellClass.Properties.Value = _tdElementProperties.Class;
                editorRowCellWrapText.Properties.Value = _tdElementProperties.NoWrap;
                editorRowCellBackgroundImage.Properties.Value = _tdElementProperties.Background;
                categoryRowCellProperties.Visible = true;
            
        }

        /// <summary>
        /// Copies the div wrapper's values straight into the div rows. No value is checked for null
        /// or converted.
        /// </summary>
        private void UpdateDivPanel(IHTMLElement element1)
        {
            HTMLDIVElementProperties _divProperties = new HTMLDIVElementProperties(element1);

            editorRowDivID.Properties.Value = _divProperties.ID;
            editorRowDivNoWrap.Properties.Value = _divProperties.NoWrap;
            editorRowDivStyle.Properties.Value = _divProperties.Style;
            editorRowDivTitle.Properties.Value = _divProperties.Title;
            editorRowDivAlign.Properties.Value = _divProperties.Align;
            editorRowDivHideFocus.Properties.Value = _divProperties.HideFocus;
            editorRowDivClass.Properties.Value = _divProperties.Class;
            categoryRowDiv.Visible = true;
        }

        /// <summary>
        /// Copies the horizontal rule wrapper's values. The rule color is also rendered as an HTML
        /// code so the color row and the code row agree.
        /// </summary>
        private void UpdateHirzontalRulePanel(IHTMLElement element1)
        {
            HTMLHRElementProperties _hrProperties = new HTMLHRElementProperties(element1);

            editorRowHRClass.Properties.Value = _hrProperties.Class;
            editorRowHRColor.Properties.Value = _hrProperties.Color;
            editorRowHRId.Properties.Value = _hrProperties.ID;
            editorRowHRStyle.Properties.Value = _hrProperties.Style;
            editorRowHRWidth.Properties.Value = _hrProperties.Width;
            editorRowHRSize.Properties.Value = _hrProperties.Size;         

            editorRowHRHtmlCodeColor.Properties.Value = ColorTranslator.ToHtml( _hrProperties.Color);
            categoryRowHirizontalLine.Visible = true;
        }
        /// <summary>
        /// Both locals refer to the same body object. One is cast to IHTMLBodyElement for body
        /// attributes such as margins and colors, and the other is kept as IHTMLElement for its
        /// inline style.
        /// </summary>
        private void UpdatePagePropertiesPanel()
        {
            IHTMLBodyElement _bodyElement = (IHTMLBodyElement)((DispHTMLDocument)htmlEditor1.Document).body;
            IHTMLElement _parentBody = ((DispHTMLDocument)htmlEditor1.Document).body;

            // A background image takes precedence. When it is set, none of the page color rows or
            // the toolbar back color item are touched.
            if (_bodyElement.background != null)
            {
                editorRowPageBackgroundImage.Properties.Value = _bodyElement.background;
            }
            else
            {
                if (_bodyElement.bgColor != null)
                {
                    editorRowPageBgColor.Properties.Value = ColorTranslator.FromHtml(_bodyElement.bgColor.ToString());
                    editorRowPageBgColorHtmlCode.Properties.Value = _bodyElement.bgColor.ToString();
                    // The comparison ignores case, so "#ffffff" and "#FFFFFF" count as equal and
                    // the toolbar item is not reassigned. It relies on
                    // iToolBackColor_Code.EditValue being non-null, because ToString is called on
                    // it.
                    if (_bodyElement.bgColor.ToString().ToLower() != iToolBackColor_Code.EditValue.ToString().ToLower())
                    {
                        iToolBackColor_Code.EditValue = _bodyElement.bgColor;
                    }
                }
                else if (_parentBody.style != null && _parentBody.style.background != null)
                {
                    // This is the inline CSS fallback. The color row is parsed from
                    // style.backgroundColor, while the code row and the toolbar item take the
                    // style.background shorthand.
                    editorRowPageBgColor.Properties.Value = ColorTranslator.FromHtml(Convert.ToString(_parentBody.style.backgroundColor));
                    editorRowPageBgColorHtmlCode.Properties.Value = (string)_parentBody.style.background;
                    iToolBackColor_Code.EditValue = _parentBody.style.background;
                }
                else
                {
                    // No color is found in attributes or style, so all three color targets are
                    // cleared.
                    editorRowPageBgColor.Properties.Value = "";
                    editorRowPageBgColorHtmlCode.Properties.Value = "";
                    iToolBackColor_Code.EditValue = "";
                }
            }


            
            // When the body has no bottomMargin attribute, the row shows 15. The left margin
            // defaults to 10 and the top margin to an empty value, while the right margin is
            // copied as it is.
            if (_bodyElement.bottomMargin != null)
            {
                editorRowPageBottomMargin.Properties.Value = _bodyElement.bottomMargin;
            }
            else
            {
                editorRowPageBottomMargin.Properties.Value = 15;
            }
            
            // The link color comes from the document, not the body, and is shown both as a parsed
            // Color and as its raw HTML string.
            if (((DispHTMLDocument)htmlEditor1.Document).linkColor != null)
            {
                editorRowPageLinkColor.Properties.Value = ColorTranslator.FromHtml(((DispHTMLDocument)htmlEditor1.Document).linkColor.ToString());
                editorRowPageLinkColorHtml.Properties.Value = ((DispHTMLDocument)htmlEditor1.Document).linkColor.ToString();
            }
            else
            {
                editorRowPageLinkColor.Properties.Value = "";
                editorRowPageLinkColorHtml.Properties.Value = "";
            }

            // The body text attribute holds the page font color, shown as a parsed Color and as
            // its raw code.
            if (_bodyElement.text != null)
            {
                editorRowPageFontColor.Properties.Value = ColorTranslator.FromHtml(_bodyElement.text.ToString());
                editorRowPageFontColorHtmlCode.Properties.Value = _bodyElement.text.ToString();
            }
            else
            {
                editorRowPageFontColor.Properties.Value = "";
                editorRowPageFontColorHtmlCode.Properties.Value = "";
            }
            

            // The body's inline CSS is written into the same style row that UpdateParapgraphePanel
            // fills, so whichever method runs last decides what that row shows.
            if (_parentBody.style != null)
            {
                editorRowParaStyle.Properties.Value = _parentBody.style.cssText;
            }
            else
            {
                editorRowParaStyle.Properties.Value = "";
            }

            if (_bodyElement.leftMargin != null)
            {
                editorRowPageLeftMarging.Properties.Value = _bodyElement.leftMargin;
            }
            else
            {
                editorRowPageLeftMarging.Properties.Value = 10;

            }

            editorRowPageRightMarging.Properties.Value = _bodyElement.rightMargin;

            if (((DispHTMLDocument)htmlEditor1.Document).title != null)
            {
                editorRowPageTitle.Properties.Value = ((DispHTMLDocument)htmlEditor1.Document).title;
            }
            else
            {
                editorRowPageTitle.Properties.Value = "";
            }

            if (_bodyElement.topMargin != null)
            {
                editorRowPageTopMarging.Properties.Value = _bodyElement.topMargin;
            }
            else
            {
                editorRowPageTopMarging.Properties.Value = "";
            }
        }
        /// <summary>
        /// elementType is a full mshtml COM class name string. It picks which cast reads the
        /// alignment: for example, "mshtml.HTMLParaElementClass" selects the P cast.
        /// </summary>
        private void UpdateParapgraphePanel(IHTMLElement element1,string elementType)
        {
            switch (elementType)
            {
                case "mshtml.HTMLBlockElementClass":
                    HTMLBlockElementClass _blockElement = (HTMLBlockElementClass)element1;
                    // Generic block elements are read through getAttribute with flag 0 instead of
                    // an align property.
                    editorRowParaAlign.Properties.Value = _blockElement.getAttribute("align", 0);
                    break;
                case "mshtml.HTMLHeaderElementClass":
                    HTMLHeaderElementClass _headerElement = (HTMLHeaderElementClass)element1;
                    editorRowParaAlign.Properties.Value = _headerElement.align;                    
                    break;
                case "mshtml.HTMLParaElementClass":
                    HTMLParaElementClass _paraElement = (HTMLParaElementClass)element1;
                    editorRowParaAlign.Properties.Value = _paraElement.align;
                    break;
                // Any other class name leaves the align row as it was, but class, ID and style are
                // still filled below.
                default:
                    break;
            }

            editorRowParaClass.Properties.Value = element1.className;
            editorRowParaID.Properties.Value = element1.id;
            editorRowParaStyle.Properties.Value = element1.style.cssText;

            // Only these four categories are hidden. The table, cell, link and page categories
            // keep their current visibility.
            categoryRowHirizontalLine.Visible = false;
            categoryRowImage.Visible = false;
            categoryRowDiv.Visible = false;
            categoryRowLI.Visible = false;
            categoryRowParagraph.Visible = true;
        }

        /// <summary>
        /// Hands the LI, UL and OL details to three helpers in that order, then fills the list
        /// class and ID rows.
        /// </summary>
        private void UpdateBulletPanel(IHTMLElement element1)
        {
            GetLiElements(element1);
            GetUlListElements(element1);
            GetOLListElements(element1);

            // The class row is written only when className is non-null, so the previous class can
            // remain on screen. The ID row is always overwritten.
            if (element1.className != null)
                editorRowLIClass.Properties.Value = element1.className;
            editorRowLIID.Properties.Value = element1.id;
            categoryRowLI.Visible = true;
        }

        /// <summary>
        /// Casts the element to HTMLAnchorElement, which throws if it is not an anchor. Each of
        /// href, display text, name and rel shows an empty value instead of null.
        /// </summary>
        private void UpdateLinkPanel(IHTMLElement element1)
        {
            HTMLAnchorElement linkElement = (HTMLAnchorElement)element1;

            if (linkElement.href != null)
            {
                editorRowLinkHRef.Properties.Value =( linkElement.href);
            }
            else
            {
                editorRowLinkHRef.Properties.Value = "";
            }

            // The display text comes from outerText, which gives the rendered text of the anchor
            // and its contents without markup.
            if (element1.outerText != null)
            {
                editorRowLinkDisplayText.Properties.Value = (element1.outerText);
            }
            else
            {
                editorRowLinkDisplayText.Properties.Value = "";
            } 
            if (linkElement.name != null)
            {
                editorRowLinkName.Properties.Value = (linkElement.name);
            }
            else
            {
                editorRowLinkName.Properties.Value = "";
            } 
            if (linkElement.rel != null)
            {
                editorRowLinkRel.Properties.Value = (linkElement.rel);
            }
            else
            {
                editorRowLinkRel.Properties.Value = "";
            }
            // getAttribute can return null, and calling ToString on null throws. The empty catch
            // absorbs that, leaving HTMLcolor null so the link color rows keep their previous
            // values.
            string HTMLcolor =null;
            try
            {
                HTMLcolor = element1.getAttribute("color", 0).ToString();
            }
            catch { }
            if (HTMLcolor != null)
            {

                editorRowlinkColor.Properties.Value = ColorTranslator.FromHtml(HTMLcolor);
                editorRowLinkHtmlColorCode.Properties.Value = HTMLcolor;
            }

            categoryRowLinks.Visible = true;
            // Makes the hyperlink properties toolbar item visible.
            itoolHypertlinkProperties.Visibility = BarItemVisibility.Always;
        }

        /// <summary>
        /// Shows the picture properties item and fills the image rows from a wrapper that receives
        /// both the editor and the element.
        /// </summary>
        private void UpdateImagePanel(IHTMLElement element1)
        {
            itoolsPictureProperties.Visibility = BarItemVisibility.Always;

            HTMLImgElementProperties _imgProperties = new HTMLImgElementProperties(htmlEditor1,element1);

            editorRowImageAlign.Properties.Value = _imgProperties.Align.ToString();

            // The source is read from the editor's current element rather than element1, so the
            // current element is expected to be this image. ToString throws if the attribute is
            // missing.
            string _src = htmlEditor1.CurrentElement.getAttribute("src", 0).ToString();

            editorRowImageAlternateText.Properties.Value = _imgProperties.Alt;
            editorRowImageBorderThickness.Properties.Value = _imgProperties.Border;
            editorRowImageClass.Properties.Value = _imgProperties.Class;
            editorRowImageHeight.Properties.Value = _imgProperties.Height;
            editorRowImageHotizontalSpacing.Properties.Value = _imgProperties.HSpace;
            editorRowImageID.Properties.Value = _imgProperties.ID;
            editorRowImageVerticalSpacing.Properties.Value = _imgProperties.VSpace;
            editorRowImageSource.Properties.Value = _src;
            editorRowImageStyle.Properties.Value = _imgProperties.Style;
            editorRowImageWidth.Properties.Value = _imgProperties.Width;
            categoryRowImage.Visible = true;
            itoolsPictureProperties.Visibility = BarItemVisibility.Always;
        } 

        /// <summary>
        /// Sets the font size, font name and color toolbar items from the current selection and its
        /// element. An empty FontSize command value forces _size to 0, which switches off the two
        /// size mappings below that depend on the selection font.
        /// </summary>
        private void UpdateFontPropeties()
        {
            System.Drawing.Font _font = htmlEditor1.SelectionFont;

            float _size = _font.Size;

            string _sizeV = htmlEditor1.HtmlDocument2.queryCommandValue("FontSize").ToString();

            if (_sizeV == "")
                _size = 0;

            IHTMLElement currentElem = htmlEditor1.CurrentElement;

            if (currentElem != null)
            {
                try
                {
                    // For TD, DIV, SPAN and P elements, the inline style size is used. The pc, pt
                    // and px suffixes are stripped and the rest is parsed, so "14px" becomes 14
                    // and maps to size 3. A failed parse, such as "1.5em", leaves 0 and maps to
                    // size 1.
                    if (currentElem.tagName == "TD" || currentElem.tagName == "DIV" || currentElem.tagName == "SPAN" || currentElem.tagName == "P")
                    {
                        float _fontSize = 0;
                        string _sizeInPx = currentElem.style.fontSize.ToString().Replace("pc", "").Replace("pt", "").Replace("px", "");
                        Single.TryParse(_sizeInPx , out _fontSize);

                        // Values above 48 match no branch, so the size item keeps its previous
                        // value. A null style fontSize throws at ToString and is absorbed by the
                        // empty catch.
                        if (_fontSize <= 10)
                        {
                            iTool_Size.EditValue = 1;
                        }
                        else if (_fontSize <= 12)
                        {
                            iTool_Size.EditValue = 2;
                        }
                        else if (_fontSize <= 18)
                        {
                            iTool_Size.EditValue = 3;
                        }
                        else if (_fontSize <= 24)
                        {
                            iTool_Size.EditValue = 4;
                        }
                        else if (_fontSize <= 36)
                        {
                            iTool_Size.EditValue = 5;
                        }
                        else if (_fontSize <= 48)
                        {
                            iTool_Size.EditValue = 6;
                        }
                    }
                    else if (_font != null && _size > 0 && currentElem.tagName == "FONT")
                    {

                        // FONT elements use the selection font in points, with thresholds one step
                        // lower than the style mapping above. For example, 14pt maps to size 4
                        // here, while a 14 style size maps to 3.
                        if (_font.SizeInPoints <= 8)
                            iTool_Size.EditValue = 1;
                        else if (_font.SizeInPoints <= 10)
                            iTool_Size.EditValue = 2;
                        else if (_font.SizeInPoints <= 12)
                            iTool_Size.EditValue = 3;
                        else if (_font.SizeInPoints <= 18)
                            iTool_Size.EditValue = 4;
                        else if (_font.SizeInPoints <= 24)
                            iTool_Size.EditValue = 5;
                        else if (_font.SizeInPoints <= 36)
                            iTool_Size.EditValue = 6;
                        else
                            iTool_Size.EditValue = 7;
                    }

                }
                catch
                {
                }
            }
            else
            {
                // With no current element, the same point mapping applies to the selection font.
                // Without a usable font or size, the item shows "None".
                if (_font != null && _size > 0)
                {

                    if (_font.SizeInPoints <= 8)
                        iTool_Size.EditValue = 1;
                    else if (_font.SizeInPoints <= 10)
                        iTool_Size.EditValue = 2;
                    else if (_font.SizeInPoints <= 12)
                        iTool_Size.EditValue = 3;
                    else if (_font.SizeInPoints <= 18)
                        iTool_Size.EditValue = 4;
                    else if (_font.SizeInPoints <= 24)
                        iTool_Size.EditValue = 5;
                    else if (_font.SizeInPoints <= 36)
                        iTool_Size.EditValue = 6;
                    else
                        iTool_Size.EditValue = 7;
                }
                else
                {
                    iTool_Size.EditValue = "None";
                }
            }

            if (_font != null)
                iTool_Font1.EditValue = _font.Name.ToString();

            // Reads the color attribute of the current element. The empty catch absorbs failures,
            // such as a null CurrentElement, and leaves the value null.
            Object _fontColorHtmlCode = null;
            try
            {
                _fontColorHtmlCode = htmlEditor1.CurrentElement.getAttribute("color", 0);
            }catch { }

            if (_fontColorHtmlCode != null)
            {
                string _CurrentColorCode = _fontColorHtmlCode.ToString();
                // A non-empty color attribute wins and is parsed for the color item. Otherwise
                // both font color items fall back to the selection's foreground color. The text
                // back color item always takes the selection's background color.
                if(_CurrentColorCode != "")
                {
                    iToolFontColor_Code.EditValue = _CurrentColorCode;
                    iTool_FontColor.EditValue = ColorTranslator.FromHtml(_fontColorHtmlCode.ToString());
                    iTool_TextBackColor.EditValue = htmlEditor1.SelectionBackColor;
                }else
                {
                    iTool_FontColor.EditValue = htmlEditor1.SelectionForeColor;
                    iToolFontColor_Code.EditValue = ColorTranslator.ToHtml(htmlEditor1.SelectionForeColor);
                    iTool_TextBackColor.EditValue = htmlEditor1.SelectionBackColor;
                }
                 
            }
            else
            {
                iTool_FontColor.EditValue = htmlEditor1.SelectionForeColor;
                iToolFontColor_Code.EditValue = ColorTranslator.ToHtml(htmlEditor1.SelectionForeColor);
                iTool_TextBackColor.EditValue = htmlEditor1.SelectionBackColor;
            }
        }
        
        
        private void UpdateSpanPanel()
        {
            
        }

        
    }
}
