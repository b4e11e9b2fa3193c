using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraVerticalGrid.Rows;
namespace ZalriTro
{
    public partial class HtmlEditorForm : DevExpress.XtraEditors.XtraUserControl
    {
        private void SetTableProperties()
        {
            mshtml.IHTMLElement currentElement = this.htmlEditor1.CurrentElement;
            if (currentElement.parentElement != null)
            {
                if (currentElement.parentElement.tagName == "TABLE")
                {
                    currentElement = currentElement.parentElement;
                }
                else if (currentElement.tagName != "TABLE")
                {
                    return;
                }
            }
            if (this.editorRowTableAlign.Properties.Value != null)
            {
                switch (this.editorRowTableAlign.Properties.Value.ToString().ToLower())
                {
                    case "left":
                        currentElement.setAttribute("align", "left", 0);
                        break;
                    case "center":
                        currentElement.setAttribute("align", "center", 0);
                        break;
                    case "right":
                        currentElement.setAttribute("align", "right", 0);
                        break;
                    case "top":
                        currentElement.removeAttribute("align", 0);
                        break;
                    default:
                        currentElement.removeAttribute("align", 0);
                        break;
                }
            }
            else
            {
                currentElement.removeAttribute("align", 0);
                this.editorRowTableAlign.Properties.Value = "Default";
            }

            if (this.editorRowTableBackgroundImage.Properties.Value != null)
            {

                if (this.editorRowTableBackgroundImage.Properties.Value.ToString() != "")
                {
                    currentElement.setAttribute("background", this.editorRowTableBackgroundImage.Properties.Value, 0);
                }
                else
                {
                    currentElement.removeAttribute("background", 0);
                }
            }
            else
            {
                currentElement.removeAttribute("background", 0);
            }

            if (this.editorRowTableBgColor.Properties.Value != null)
            {
                if (this.editorRowTableBgColorHtmlCode.Properties.Value.ToString() != "")
                {
                    currentElement.setAttribute("bgColor", this.editorRowTableBgColorHtmlCode.Properties.Value.ToString(), 1);
                }
                else
                {
                    currentElement.removeAttribute("bgColor", 0);
                }
            }
            else
            {
                currentElement.removeAttribute("bgColor", 0);
            }

            if (this.editorRowTableBorder.Properties.Value != null)
            {
                if (this.editorRowTableBorder.Properties.Value.ToString() != "")
                {
                    currentElement.setAttribute("border", this.editorRowTableBorder.Properties.Value, 0);
                }
                else
                {
                    currentElement.removeAttribute("border", 0);
                }
            }
            else
            {
                currentElement.removeAttribute("border", 0);
            }

            if (this.editorRowTableBorderColor.Properties.Value != null)
            {
                if (this.editorRowTableBorderColor.Properties.Value.ToString() != "")
                {
                    currentElement.setAttribute("borderColor", System.Drawing.ColorTranslator.ToHtml((System.Drawing.Color)this.editorRowTableBorderColor.Properties.Value), 0);
                }
                else
                {
                    currentElement.removeAttribute("borderColor", 0);
                }
            }
            else
            {
                currentElement.removeAttribute("borderColor", 0);
            }

            if (this.editorRowTableBorderColorDark.Properties.Value != null)
            {
                currentElement.setAttribute("borderColorDark", System.Drawing.ColorTranslator.ToHtml((System.Drawing.Color)this.editorRowTableBorderColorDark.Properties.Value), 0);
            }
            else
            {
                currentElement.removeAttribute("borderColorDark", 0);
            }

            if (this.editorRowTableBorderColorLight.Properties.Value != null)
            {
                currentElement.setAttribute("borderColorLight", System.Drawing.ColorTranslator.ToHtml((System.Drawing.Color)this.editorRowTableBorderColorLight.Properties.Value), 0);
            }
            else
            {
                currentElement.removeAttribute("borderColorLight", 0);
            }


            if (this.editorRowTableCellPadding.Properties.Value != null)
            {
                currentElement.setAttribute("cellPadding", this.editorRowTableCellPadding.Properties.Value, 0);
            }
            else
            {
                currentElement.removeAttribute("cellPadding", 0);
            }

            if (this.editorRowTableCellSpacing.Properties.Value != null)
            {

                if (this.editorRowTableCellSpacing.Properties.Value.ToString() != "")
                {

                    currentElement.setAttribute("cellSpacing", this.editorRowTableCellSpacing.Properties.Value, 0);

                }
                else
                {
                    currentElement.removeAttribute("cellSpacing", 0);
                }
            }
            else
            {
                currentElement.removeAttribute("cellSpacing", 0);
            }

            // Class
            if (this.editorRowTableClass.Properties.Value != null)
            {
                currentElement.setAttribute("class", this.editorRowTableClass.Properties.Value, 0);
            }
            else
            {
                currentElement.removeAttribute("class", 0);
            }

            if (this.editorRowTableFrame.Properties.Value != null)
            {
                currentElement.setAttribute("frame", this.editorRowTableFrame.Properties.Value, 0);
            }
            else
            {
                currentElement.removeAttribute("frame", 0);
            }

            if (this.editorRowTableHeight.Properties.Value != null)
            {
                if (this.editorRowTableHeight.Properties.Value.ToString() != "")
                {
                    currentElement.setAttribute("height", this.editorRowTableHeight.Properties.Value, 0);
                }
                else
                {
                    currentElement.removeAttribute("height", 0);
                }
            }
            else
            {
                currentElement.removeAttribute("height", 0);
            }

            if (this.editorRowTableID.Properties.Value != null)
            {
                if (this.editorRowTableID.Properties.Value.ToString() != "")
                {
                    currentElement.setAttribute("id", this.editorRowTableID.Properties.Value, 0);
                }
                else
                {
                    currentElement.removeAttribute("id", 0);
                }
            }
            else
            {
                currentElement.removeAttribute("id", 0);
            }


            if (this.editorRowTableStyle.Properties.Value != null)
            {
                if (this.editorRowTableStyle.Properties.Value.ToString() != "")
                {
                    currentElement.style.cssText = this.editorRowTableStyle.Properties.Value.ToString();
                }
                else
                {
                    currentElement.style.cssText = "";
                }
            }
            else
            {
                currentElement.removeAttribute("style", 0);
            }

            if (this.editorRowTableTitle.Properties.Value != null)
            {
                currentElement.setAttribute("title", this.editorRowTableTitle.Properties.Value, 0);
            }
            else
            {
                currentElement.removeAttribute("title", 0);
            }

            if (this.editorRowTableWidth.Properties.Value != null)
            {
                if (this.editorRowTableWidth.Properties.Value.ToString() != "")
                {
                    currentElement.setAttribute("width", this.editorRowTableWidth.Properties.Value.ToString(), 0);

                }
                else
                {
                    currentElement.removeAttribute("width", 0);
                }
            }
            else
            {
                currentElement.removeAttribute("width", 0);
            }


        }


        private bool IsValidHtmlColorCode(EditorRow HtmlStringRow)
        {
            bool isvalid = false;
            try
            {
                if (HtmlStringRow.Properties.Value.ToString() != "")
                {
                    System.Drawing.ColorTranslator.FromHtml(HtmlStringRow.Properties.Value.ToString());
                    isvalid = true;
                }
                else
                {
                    isvalid = false;
                }
            }
            catch (System.Exception)
            {
                isvalid = false;
            }
            return isvalid;
        }

        private bool IsValidColor(EditorRow RowName)
        {
            bool isvalid = false;
            try
            {
                System.Drawing.Color x = (System.Drawing.Color)RowName.Properties.Value;
                isvalid = true;
            }
            catch (System.Exception)
            {
                isvalid = false;
            }
            return isvalid;
        }

        #region "Template Methods"

        public bool LoadTemplateNow(EmailSender.TemplateMSGList[] selectedTemplate)
        {
            if (this.htmlEditor1.BodyHtml != string.Empty || this.htmlEditor1.BodyHtml != "")
            {
                DialogResult choice = System.Windows.Forms.MessageBox.Show(this, Properties.Resources.ConfirmUseTemplate, Properties.Resources.Confirm, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (choice == DialogResult.Yes)
                {
                    System.Windows.Forms.Application.DoEvents();
                    AddHtmlToEditor(selectedTemplate);
                    return true;
                }
                return false;
            }
            else
            {

                AddHtmlToEditor(selectedTemplate);
                return true;
            }




        }

        void TemplatesList_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            AddToolTipToTemplateList();
        }


        private void AddHtmlToEditor(EmailSender.TemplateMSGList[] selectedTemplate)
        {
            try
            {
                this.iToolTemplatesList.EditValue = this.TemplatesList.SelectedValue;

                string testStr = selectedTemplate[this.TemplatesList.SelectedIndex].TemplateHTMLCode;
                HtmlAgilityPack.HtmlDocument doc = new HtmlAgilityPack.HtmlDocument();
                string encoding = "utf-8";
                try
                {
                    encoding = doc.DetectEncodingHtml(testStr).BodyName;
                }
                catch
                {
                }
                this.htmlEditor1.LoadDocument(testStr, encoding);
                this.SwitchView();
                LoadUrlPage(null, null, encoding);
                while (HtmlEditorReadyStateComplete == false)
                {
                    System.Windows.Forms.Application.DoEvents();
                }

            }
            catch
            {

            }

        }


        public void AddAndEditTemplatesList(EmailSender.TemplateMSGList[] myTemplates)
        {
            if (this.repositoryItemPopupContainerEdit1.OwnerEdit != null)
            {
                this.repositoryItemPopupContainerEdit1.OwnerEdit.ClosePopup();
            }

            TemplatesToolTips = new Dictionary<int, string>();
            this.TemplatesList.Items.Clear();
            int count = 0;
            foreach (EmailSender.TemplateMSGList item in myTemplates)
            {
                this.TemplatesList.Items.Add(item.TemplateName);
                TemplatesToolTips.Add(count, item.TemplateDescription);
                count++;
            }


        }

        public void AddToolTipToTemplateList()
        {
            if (TemplatesToolTips != null)
            {
                string tmpDesc = "";
                this.TemplatesList.ToolTipTitle = ZalriTro.Properties.Resources.Description;
                this.TemplatesList.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
                this.TemplatesToolTips.TryGetValue(this.TemplatesList.SelectedIndex, out tmpDesc);
                this.TemplatesList.ToolTip = tmpDesc;
                if (tmpDesc == "")
                {
                    this.TemplatesList.ToolTipTitle = "";
                    this.TemplatesList.ToolTipIconType = DevExpress.Utils.ToolTipIconType.None;
                }
            }
        }



        #endregion

        private void btnStyleEditor_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void iToolSimpleTable_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            TablePicker tPicker = new TablePicker();
            tPicker.Location = Control.MousePosition;
            tPicker.Show();
            while (tPicker.Visible)
            {
                System.Windows.Forms.Application.DoEvents();
                System.Threading.Thread.Sleep(0);
            }
            if (tPicker.Cancel == false)
            {

                try
                {
                    HtmlTableProperty props = new HtmlTableProperty();

                    props.TableColumns = byte.Parse(tPicker.SelectedColumns.ToString());
                    props.TableRows = byte.Parse(tPicker.SelectedRows.ToString());
                    props.TableWidth = 100;
                    props.CellPadding = 10;
                    props.CellSpacing = 2;
                    props.TableBorderSizeTop = "1";
                    props.TableBorderSizeLeft = "1";
                    props.TableBorderSizeRight = "1";
                    props.TableBorderSizeBottom = "1";
                    props.TableBorderColorHtmlCodeLeft = "#3F3F3F";
                    props.TableBorderColorHtmlCodeTop = "#3F3F3F";
                    props.TableBorderColorHtmlCodeBottom = "#3F3F3F";
                    props.TableBorderColorHtmlCodeRight = "#3F3F3F";
                    props.TableBorderTopStyle = "solid";
                    props.TableBorderLeftStyle = "solid";
                    props.TableBorderRightStyle = "solid";
                    props.TableBorderBottomStyle = "solid";
                    props.TableHeightMeasurement = MeasurementOption.Percent;
                    props.TableWidthMeasurement = MeasurementOption.Percent;
                    this.htmlEditor1.InsertTable(props);
                    this.ShowOrHideZeroDorder();
                    this.SwitchView();
                }
                catch (System.Exception)
                {
                }
            }
        }

        public void ShowPropeties()
        {

        }

        public void SetPropertiesPanelVisible()
        {
            this.dockPanel1.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
        }

        public string GetSelectHtmlCode()
        {
            if (htmlEditor1.SelectedHTML == "")
            {
                if (this.htmlEditor1.CurrentElement.innerHTML != "")
                {
                    return this.htmlEditor1.CurrentElement.innerHTML;
                }
                else
                {
                    if (htmlEditor1.CurrentElement.parentElement != null)
                    {
                        return htmlEditor1.CurrentElement.parentElement.innerHTML;
                    }
                    else
                    {
                        return this.htmlEditor1.CurrentElement.innerHTML;
                    }
                }
            }
            else
            {
                return htmlEditor1.SelectedHTML;
            }
        }

        public int GetHtmlEditorLineNumber()
        {
            this.htmlEditor1.GetLineNumber();
            return this.htmlEditor1.HtmlLineNumber_Y;
        }

        private void iTools_ImagesMenu_Popup(object sender, System.EventArgs e)
        {
            SetImagePropertiesMenuItemVisible();
        }

        private void itoolsPictureProperties_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                mshtml.IHTMLElement currElement = this.htmlEditor1.CurrentElement;

                if (currElement.tagName == "IMG")
                {
                    EditSeletedImage(currElement);
                }

            }
            catch
            {

            }

        }

        private void itool_TableMenu_Popup(object sender, System.EventArgs e)
        {
        }


        private void UpdateToolbarButtons(mshtml.IHTMLElement currentElement)
        {
            // Get copy, paste, cut buttons
            this.iTool_Copy.Enabled = this.htmlEditor1.CanCopy();
            this.iTool_Cut.Enabled = this.htmlEditor1.CanCut();
            this.iTool_Paste.Enabled = this.htmlEditor1.CanPaste();

            // Show state of basic formatting buttons

            this.buttonIsUpdating = true;

            if (this.htmlEditor1.IsBold())
            {
                this.iTool_Bold.Checked = true;
            }
            else
            {
                this.iTool_Bold.Checked = false;
            }

            if (this.htmlEditor1.IsUnderline())
            {
                this.iTool_Underline.Checked = true;
            }
            else
            {
                this.iTool_Underline.Checked = false;
            }

            if (this.htmlEditor1.IsItalic())
            {
                this.iTool_Italic.Checked = true;
            }
            else
            {
                this.iTool_Italic.Checked = false;
            }

            if (this.htmlEditor1.IsJustifyLeft())
            {
                this.iTool_AlignLeft.Checked = true;
            }
            else
            {
                this.iTool_AlignLeft.Checked = false;
            }

            if (this.htmlEditor1.IsStrikeThrough())
            {
                this.iTool_Barred.Checked = true;
            }
            else
            {
                this.iTool_Barred.Checked = false;
            }

            if (this.htmlEditor1.IsJustifyCenter())
            {
                this.iTool_AlignCenter.Checked = true;
            }
            else
            {
                this.iTool_AlignCenter.Checked = false;
            }
            if (this.htmlEditor1.IsJustifyRight())
            {
                this.iTool_AlignRight.Checked = true;
            }
            else
            {
                this.iTool_AlignRight.Checked = false;
            }
            if (this.htmlEditor1.IsJustifyFull())
            {
                this.iTool_AlignJustify.Checked = true;
            }
            else
            {
                this.iTool_AlignJustify.Checked = false;
            }

            if (this.htmlEditor1.IsSubscript())
            {
                this.iTool_Subscript.Checked = true;
            }
            else
            {
                this.iTool_Subscript.Checked = false;
            }

            if (this.htmlEditor1.IsSuperscript())
            {
                this.iTool_Superscript.Checked = true;
            }
            else
            {
                this.iTool_Superscript.Checked = false;
            }

            if (this.htmlEditor1.IsOrderedList())
            {
                this.iTool_Numbering.Checked = true;
            }
            else
            {
                this.iTool_Numbering.Checked = false;
            }

            if (this.htmlEditor1.IsUnorderedList())
            {
                this.iTool_Bullets.Checked = true;
            }
            else
            {
                this.iTool_Bullets.Checked = false;
            }


            if (currentElement == null)
            {
                currentElement = this.htmlEditor1.GetTextSelectionParentElement();
            }


            if (currentElement != null)
            {
                string currentElementType = currentElement.tagName;


                if (currentElementType == "FONT")
                {
                    if (currentElement.parentElement != null)
                    {
                        currentElementType = currentElement.parentElement.tagName;
                    }
                }

                if (currentElementType != null)
                {
                    switch (currentElementType)
                    {
                        case "H1":
                            iTool_Format.EditValue = "Heading 1";
                            break;
                        case "H2":
                            iTool_Format.EditValue = "Heading 2";
                            break;
                        case "H3":
                            iTool_Format.EditValue = "Heading 3";
                            break;
                        case "H4":
                            iTool_Format.EditValue = "Heading 4";
                            break;
                        case "H5":
                            iTool_Format.EditValue = "Heading 5";
                            break;
                        case "H6":
                            iTool_Format.EditValue = "Heading 6";
                            break;
                        case "PRE":
                            iTool_Format.EditValue = "Preformatted Text";
                            break;
                        case "P":
                            iTool_Format.EditValue = "Paragraph";
                            break;
                        case "BODY":
                            iTool_Format.EditValue = "None";
                            break;
                        default:
                            iTool_Format.EditValue = "None";
                            break;
                    }
                }
            }
        }

        private string getTheCurrentElementStyle(mshtml.IHTMLElement element)
        {
            System.Text.StringBuilder _result = new System.Text.StringBuilder();

            if (element.style.background != null)
            {
                _result.Append("background: " + element.style.background);
            }
            if (element.style.backgroundAttachment != null)
            {
                _result.Append("backgroundAttachment: " + element.style.backgroundAttachment);
            }
            if (element.style.backgroundColor != null)
            {
                _result.Append("backgroundColor: " + element.style.backgroundColor);
            }
            if (element.style.backgroundImage != null)
            {
                _result.Append("backgroundImage: " + element.style.backgroundImage);
            }
            if (element.style.backgroundPosition != null)
            {
                _result.Append("backgroundPosition: " + element.style.backgroundPosition);
            }
            if (element.style.backgroundPositionX != null)
            {
                _result.Append("backgroundPositionX: " + element.style.backgroundPositionX);
            }
            if (element.style.backgroundPositionY != null)
            {
                _result.Append("backgroundPositionY: " + element.style.backgroundPositionY);
            }
            if (element.style.backgroundRepeat != null)
            {
                _result.Append("backgroundRepeat: " + element.style.backgroundRepeat);
            }
            if (element.style.border != null)
            {
                if (element.style.border != "")
                {
                    _result.Append("border: " + element.style.border);
                }
            }
            if (element.style.borderBottom != null)
            {
                if (element.style.borderBottom != "")
                {
                    _result.Append("borderBottom: " + element.style.borderBottom);
                }
            }
            if (element.style.borderBottomColor != null)
            {
                _result.Append("borderBottomColor: " + element.style.borderBottomColor);
            }
            if (element.style.borderBottomStyle != null)
            {
                _result.Append("borderBottomStyle: " + element.style.borderBottomStyle);
            }
            if (element.style.borderBottomWidth != null)
            {
                _result.Append("borderBottomWidth: " + element.style.borderBottomWidth);
            }
            if (element.style.borderColor != null)
            {
                _result.Append("borderColor: " + element.style.borderColor);
            }
            if (element.style.borderLeft != null)
            {
                if (element.style.borderLeft != "")
                {
                    _result.Append("borderLeft: " + element.style.borderLeft);
                }
            }
            if (element.style.borderLeftColor != null)
            {
                _result.Append("borderLeftColor: " + element.style.borderLeftColor);
            }
            if (element.style.borderLeftStyle != null)
            {
                _result.Append("borderLeftStyle: " + element.style.borderLeftStyle);
            }
            if (element.style.borderLeftWidth != null)
            {
                _result.Append("borderLeftWidth: " + element.style.borderLeftWidth);
            }
            if (element.style.borderRight != null)
            {
                if (element.style.borderRight != "")
                {
                    _result.Append("borderRight: " + element.style.borderRight);
                }
            }
            if (element.style.borderRightColor != null)
            {
                _result.Append("borderRightColor: " + element.style.borderRightColor);
            }
            if (element.style.borderRightStyle != null)
            {
                _result.Append("borderRightStyle: " + element.style.borderRightStyle);
            }
            if (element.style.borderRightWidth != null)
            {
                _result.Append("borderRightWidth: " + element.style.borderRightWidth);
            }
            if (element.style.borderStyle != null)
            {
                _result.Append("borderStyle: " + element.style.borderStyle);
            }
            if (element.style.borderTop != null)
            {
                if (element.style.borderTop != "")
                {
                    _result.Append("borderTop: " + element.style.borderTop);
                }
            }
            if (element.style.borderTopColor != null)
            {
                _result.Append("borderTopColor: " + element.style.borderTopColor);
            }
            if (element.style.borderTopStyle != null)
            {
                _result.Append("borderTopStyle: " + element.style.borderTopStyle);
            }
            if (element.style.borderTopWidth != null)
            {
                _result.Append("borderTopWidth: " + element.style.borderTopWidth);
            }
            if (element.style.borderWidth != null)
            {
                _result.Append("borderWidth: " + element.style.borderWidth);
            }
            if (element.style.color != null)
            {
                _result.Append("color: " + element.style.color);
            }
            if (element.style.cssText != null)
            {
                _result.Append("cssText: " + element.style.cssText);
            }
            if (element.style.display != null)
            {
                _result.Append("display: " + element.style.display);
            }
            if (element.style.font != null)
            {
                if (element.style.font != "")
                {
                    _result.Append("font: " + element.style.font);
                }
            }
            if (element.style.fontFamily != null)
            {
                _result.Append("fontFamily: " + element.style.fontFamily);
            }
            if (element.style.fontSize != null)
            {
                _result.Append("fontSize: " + element.style.fontSize);
            }
            if (element.style.fontStyle != null)
            {
                _result.Append("fontStyle: " + element.style.fontStyle);
            }
            if (element.style.left != null)
            {
                _result.Append("left: " + element.style.left);
            }

            return _result.ToString();
        }

        private void SetCellUIValues(mshtml.IHTMLElement element1)
        {
            this.iTool_SelectCell.Enabled = true;
            this.iTool_TableSelect.Enabled = true;

            if (element1.parentElement.tagName == "TD")
            {
                element1 = element1.parentElement;
            }

            TA.ElementProperties.HTMLTDElementProperties props = new TA.ElementProperties.HTMLTDElementProperties(element1);

            this.editorRowCellID.Properties.Value = props.ID;
            this.editorRowCellBgColor.Properties.Value = props.BgColor;
            this.editorRowCellHtmColorCodeDB.Properties.Value = System.Drawing.ColorTranslator.ToHtml(props.BgColor);

            this.editorRowCellValign.Properties.Value = props.vAlign.ToString();
            this.editorRowCellAlign.Properties.Value = props.Align.ToString();
            this.editorRowCellHeight.Properties.Value = props.Height;
            this.editorRowCellWidth.Properties.Value = props.Width;

            this.editorRowCellBorderColor.Properties.Value = props.BorderColor;
            this.editorRowCellBorderColorHtmlCode.Properties.Value = System.Drawing.ColorTranslator.ToHtml(props.BorderColor);

            this.editorRowCellBorderColorLight.Properties.Value = props.BorderColorLight;
            this.editorRowBorderColorLightHtmlCode.Properties.Value = System.Drawing.ColorTranslator.ToHtml(props.BorderColorLight);

            this.editorRowCellBorderColorDark.Properties.Value = props.BorderColorDark;
            this.editorRowCellBorderColorDarkHtmlCode.Properties.Value = System.Drawing.ColorTranslator.ToHtml(props.BorderColorDark);

            this.editorRowCellStyle.Properties.Value = props.Style;
            this.editorRowCellRowSpan.Properties.Value = props.RowSpan;
            this.editorRowCellColSpan.Properties.Value = props.ColSpan;
            this.editorRowCellClass.Properties.Value = props.Class;
            this.editorRowCellWrapText.Properties.Value = props.NoWrap;

            this.iTool_CellColor.EditValue = props.BgColor;
            this.editorRowCellBackgroundImage.Properties.Value = props.Background;

            this.categoryRowCellProperties.Visible = true;

            this.categoryRowImage.Visible = false;
            this.categoryRowTable.Visible = false;
            this.categoryRowDiv.Visible = false;
        }


        private void GetLiElements(mshtml.IHTMLElement element1)
        {
            try
            {
                mshtml.HTMLLIElementClass li = (mshtml.HTMLLIElementClass)element1;
                setListValue(li.type);
                this.editorRowLIStyle.Properties.Value = li.style.cssText;
            }
            catch (System.Exception)
            {

            }
        }

        private void GetOLListElements(mshtml.IHTMLElement element1)
        {
            try
            {
                mshtml.HTMLOListElementClass li = (mshtml.HTMLOListElementClass)element1;
                setListValue(li.type);
                this.editorRowLIStyle.Properties.Value = li.style.cssText;
            }
            catch (System.Exception)
            {

            }
        }


        private void GetUlListElements(mshtml.IHTMLElement element1)
        {
            try
            {
                mshtml.HTMLUListElementClass li = (mshtml.HTMLUListElementClass)element1;
                setListValue(li.type);
                this.editorRowLIStyle.Properties.Value = li.style.cssText;
            }
            catch (System.Exception)
            {
            }

        }

    }
}
