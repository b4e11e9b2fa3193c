/*
 * Finishes the control's setup: it configures toolbar items, editors, the HTML editor, its context
 * menu, spell checker and rulers, then closes their initialization.
 */
using System.ComponentModel;
using System.Text;
using DevExpress.XtraBars;
using HtmlEditor = TA.HtmlEditor;
using TA.Core;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid.Rows;
using DevExpress.XtraGrid;
using mshtml;
using System.Drawing;
using System.Windows.Forms;

namespace ZalriTro
{
    public partial class HtmlEditorForm : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Settings and event hookups come first, and the EndInit and ResumeLayout calls at the end
        /// close the batch, so new assignments belong above them.
        /// </summary>
        private void InitializeComponentPart8()
        {
        DevExpress.XtraSpellChecker.OptionsSpelling optionsSpelling1 = new DevExpress.XtraSpellChecker.OptionsSpelling();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HtmlEditorForm));
        // 
        // barSubItem5
        // 
        this.barSubItem5.AccessibleDescription = null;
        this.barSubItem5.AccessibleName = null;
        resources.ApplyResources(this.barSubItem5, "barSubItem5");
        this.barSubItem5.Id = 70;
        this.barSubItem5.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iTool_Link),
            new DevExpress.XtraBars.LinkPersistInfo(this.iTool_InsertEmailLinkForm),
            new DevExpress.XtraBars.LinkPersistInfo(this.iTool_CreateBookMark, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iTool_RemoveLink, true)});
        this.barSubItem5.Name = "barSubItem5";
        // 
        // iTool_InsertEmailLinkForm
        // 
        this.iTool_InsertEmailLinkForm.AccessibleDescription = null;
        this.iTool_InsertEmailLinkForm.AccessibleName = null;
        resources.ApplyResources(this.iTool_InsertEmailLinkForm, "iTool_InsertEmailLinkForm");
        this.iTool_InsertEmailLinkForm.Id = 71;
        this.iTool_InsertEmailLinkForm.Name = "iTool_InsertEmailLinkForm";
        this.iTool_InsertEmailLinkForm.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
        // 
        // iTool_CreateBookMark1
        // 
        this.iTool_CreateBookMark1.AccessibleDescription = null;
        this.iTool_CreateBookMark1.AccessibleName = null;
        resources.ApplyResources(this.iTool_CreateBookMark1, "iTool_CreateBookMark1");
        this.iTool_CreateBookMark1.Id = 72;
        this.iTool_CreateBookMark1.Name = "iTool_CreateBookMark1";
        // 
        // iTool_MesurementType
        // 
        this.iTool_MesurementType.AccessibleDescription = null;
        this.iTool_MesurementType.AccessibleName = null;
        resources.ApplyResources(this.iTool_MesurementType, "iTool_MesurementType");
        this.iTool_MesurementType.Edit = this.repositoryItemComboBox4;
        this.iTool_MesurementType.Id = 73;
        this.iTool_MesurementType.Name = "iTool_MesurementType";
        this.iTool_MesurementType.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
        // 
        // repositoryItemComboBox4
        // 
        this.repositoryItemComboBox4.AccessibleDescription = null;
        this.repositoryItemComboBox4.AccessibleName = null;
        resources.ApplyResources(this.repositoryItemComboBox4, "repositoryItemComboBox4");
        this.repositoryItemComboBox4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.repositoryItemComboBox4.Items.AddRange(new object[] {
            resources.GetString("repositoryItemComboBox4.Items"),
            resources.GetString("repositoryItemComboBox4.Items1"),
            resources.GetString("repositoryItemComboBox4.Items2"),
            resources.GetString("repositoryItemComboBox4.Items3"),
            resources.GetString("repositoryItemComboBox4.Items4"),
            resources.GetString("repositoryItemComboBox4.Items5"),
            resources.GetString("repositoryItemComboBox4.Items6"),
            resources.GetString("repositoryItemComboBox4.Items7")});
        this.repositoryItemComboBox4.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemComboBox4.Mask.AutoComplete")));
        this.repositoryItemComboBox4.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemComboBox4.Mask.BeepOnError")));
        this.repositoryItemComboBox4.Mask.EditMask = resources.GetString("repositoryItemComboBox4.Mask.EditMask");
        this.repositoryItemComboBox4.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemComboBox4.Mask.IgnoreMaskBlank")));
        this.repositoryItemComboBox4.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemComboBox4.Mask.MaskType")));
        this.repositoryItemComboBox4.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemComboBox4.Mask.PlaceHolder")));
        this.repositoryItemComboBox4.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemComboBox4.Mask.SaveLiteral")));
        this.repositoryItemComboBox4.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemComboBox4.Mask.ShowPlaceHolders")));
        this.repositoryItemComboBox4.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemComboBox4.Mask.UseMaskAsDisplayFormat")));
        this.repositoryItemComboBox4.Name = "repositoryItemComboBox4";
        // 
        // iTool_PageTitle
        // 
        this.iTool_PageTitle.AccessibleDescription = null;
        this.iTool_PageTitle.AccessibleName = null;
        resources.ApplyResources(this.iTool_PageTitle, "iTool_PageTitle");
        this.iTool_PageTitle.Edit = this.repositoryItemTextEdit1;
        this.iTool_PageTitle.Id = 74;
        this.iTool_PageTitle.Name = "iTool_PageTitle";
        this.iTool_PageTitle.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
        // 
        // repositoryItemTextEdit1
        // 
        this.repositoryItemTextEdit1.AccessibleDescription = null;
        this.repositoryItemTextEdit1.AccessibleName = null;
        resources.ApplyResources(this.repositoryItemTextEdit1, "repositoryItemTextEdit1");
        this.repositoryItemTextEdit1.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemTextEdit1.Mask.AutoComplete")));
        this.repositoryItemTextEdit1.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemTextEdit1.Mask.BeepOnError")));
        this.repositoryItemTextEdit1.Mask.EditMask = resources.GetString("repositoryItemTextEdit1.Mask.EditMask");
        this.repositoryItemTextEdit1.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemTextEdit1.Mask.IgnoreMaskBlank")));
        this.repositoryItemTextEdit1.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTextEdit1.Mask.MaskType")));
        this.repositoryItemTextEdit1.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemTextEdit1.Mask.PlaceHolder")));
        this.repositoryItemTextEdit1.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemTextEdit1.Mask.SaveLiteral")));
        this.repositoryItemTextEdit1.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemTextEdit1.Mask.ShowPlaceHolders")));
        this.repositoryItemTextEdit1.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemTextEdit1.Mask.UseMaskAsDisplayFormat")));
        this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
        // 
        // iTool_PageStyle
        // 
        this.iTool_PageStyle.AccessibleDescription = null;
        this.iTool_PageStyle.AccessibleName = null;
        resources.ApplyResources(this.iTool_PageStyle, "iTool_PageStyle");
        this.iTool_PageStyle.Edit = this.repositoryItemComboBoxStyle;
        this.iTool_PageStyle.Id = 75;
        this.iTool_PageStyle.Name = "iTool_PageStyle";
        this.iTool_PageStyle.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
        // 
        // repositoryItemComboBoxStyle
        // 
        this.repositoryItemComboBoxStyle.AccessibleDescription = null;
        this.repositoryItemComboBoxStyle.AccessibleName = null;
        resources.ApplyResources(this.repositoryItemComboBoxStyle, "repositoryItemComboBoxStyle");
        this.repositoryItemComboBoxStyle.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.repositoryItemComboBoxStyle.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemComboBoxStyle.Mask.AutoComplete")));
        this.repositoryItemComboBoxStyle.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemComboBoxStyle.Mask.BeepOnError")));
        this.repositoryItemComboBoxStyle.Mask.EditMask = resources.GetString("repositoryItemComboBoxStyle.Mask.EditMask");
        this.repositoryItemComboBoxStyle.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemComboBoxStyle.Mask.IgnoreMaskBlank")));
        this.repositoryItemComboBoxStyle.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemComboBoxStyle.Mask.MaskType")));
        this.repositoryItemComboBoxStyle.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemComboBoxStyle.Mask.PlaceHolder")));
        this.repositoryItemComboBoxStyle.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemComboBoxStyle.Mask.SaveLiteral")));
        this.repositoryItemComboBoxStyle.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemComboBoxStyle.Mask.ShowPlaceHolders")));
        this.repositoryItemComboBoxStyle.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemComboBoxStyle.Mask.UseMaskAsDisplayFormat")));
        this.repositoryItemComboBoxStyle.Name = "repositoryItemComboBoxStyle";
        this.repositoryItemComboBoxStyle.SelectedIndexChanged += new System.EventHandler(this.repositoryItemComboBoxStyle_SelectedIndexChanged);
        // 
        // iTool_EditorProperties
        // 
        this.iTool_EditorProperties.AccessibleDescription = null;
        this.iTool_EditorProperties.AccessibleName = null;
        resources.ApplyResources(this.iTool_EditorProperties, "iTool_EditorProperties");
        this.iTool_EditorProperties.Id = 76;
        this.iTool_EditorProperties.Name = "iTool_EditorProperties";
        this.iTool_EditorProperties.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
        // 
        // iToolTableColors
        // 
        this.iToolTableColors.AccessibleDescription = null;
        this.iToolTableColors.AccessibleName = null;
        resources.ApplyResources(this.iToolTableColors, "iToolTableColors");
        this.iToolTableColors.Id = 77;
        this.iToolTableColors.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.iTool_TableColor, "", false, true, true, 51),
            new DevExpress.XtraBars.LinkPersistInfo(this.iTool_CellColor)});
        this.iToolTableColors.Name = "iToolTableColors";
        // 
        // iTool_TableBackColor
        // 
        this.iTool_TableBackColor.AccessibleDescription = null;
        this.iTool_TableBackColor.AccessibleName = null;
        resources.ApplyResources(this.iTool_TableBackColor, "iTool_TableBackColor");
        this.iTool_TableBackColor.Id = 78;
        this.iTool_TableBackColor.Name = "iTool_TableBackColor";
        // 
        // iTool_CellBackColor
        // 
        this.iTool_CellBackColor.AccessibleDescription = null;
        this.iTool_CellBackColor.AccessibleName = null;
        resources.ApplyResources(this.iTool_CellBackColor, "iTool_CellBackColor");
        this.iTool_CellBackColor.Id = 79;
        this.iTool_CellBackColor.Name = "iTool_CellBackColor";
        // 
        // iField_HomePhone
        // 
        this.iField_HomePhone.AccessibleDescription = null;
        this.iField_HomePhone.AccessibleName = null;
        resources.ApplyResources(this.iField_HomePhone, "iField_HomePhone");
        this.iField_HomePhone.Id = 93;
        this.iField_HomePhone.Name = "iField_HomePhone";
        this.iField_HomePhone.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iField_Email_ItemClick);
        // 
        // barLargeButtonItem2
        // 
        this.barLargeButtonItem2.AccessibleDescription = null;
        this.barLargeButtonItem2.AccessibleName = null;
        resources.ApplyResources(this.barLargeButtonItem2, "barLargeButtonItem2");
        this.barLargeButtonItem2.Glyph = global::ZalriTro.Properties.Resources.InsertPictureHS;
        this.barLargeButtonItem2.Id = 108;
        this.barLargeButtonItem2.Name = "barLargeButtonItem2";
        // 
        // iTool_AlignMiddle
        // 
        this.iTool_AlignMiddle.AccessibleDescription = null;
        this.iTool_AlignMiddle.AccessibleName = null;
        resources.ApplyResources(this.iTool_AlignMiddle, "iTool_AlignMiddle");
        this.iTool_AlignMiddle.Id = 113;
        this.iTool_AlignMiddle.Name = "iTool_AlignMiddle";
        // 
        // iTool_AlignBaseline
        // 
        this.iTool_AlignBaseline.AccessibleDescription = null;
        this.iTool_AlignBaseline.AccessibleName = null;
        resources.ApplyResources(this.iTool_AlignBaseline, "iTool_AlignBaseline");
        this.iTool_AlignBaseline.Id = 115;
        this.iTool_AlignBaseline.Name = "iTool_AlignBaseline";
        // 
        // iTool_HorizontalAlign
        // 
        this.iTool_HorizontalAlign.AccessibleDescription = null;
        this.iTool_HorizontalAlign.AccessibleName = null;
        resources.ApplyResources(this.iTool_HorizontalAlign, "iTool_HorizontalAlign");
        this.iTool_HorizontalAlign.Id = 116;
        this.iTool_HorizontalAlign.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iTool_AlignLeft),
            new DevExpress.XtraBars.LinkPersistInfo(this.iTool_AlignCenter),
            new DevExpress.XtraBars.LinkPersistInfo(this.iTool_AlignRight),
            new DevExpress.XtraBars.LinkPersistInfo(this.iTool_AlignJustify)});
        this.iTool_HorizontalAlign.Name = "iTool_HorizontalAlign";
        // 
        // iFieldToMergeCMExt
        // 
        this.iFieldToMergeCMExt.AccessibleDescription = null;
        this.iFieldToMergeCMExt.AccessibleName = null;
        resources.ApplyResources(this.iFieldToMergeCMExt, "iFieldToMergeCMExt");
        this.iFieldToMergeCMExt.Id = 157;
        this.iFieldToMergeCMExt.Name = "iFieldToMergeCMExt";
        this.iFieldToMergeCMExt.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iField_FromEmail_ItemClick);
        // 
        // btnStyleEditor
        // 
        this.btnStyleEditor.AccessibleDescription = null;
        this.btnStyleEditor.AccessibleName = null;
        resources.ApplyResources(this.btnStyleEditor, "btnStyleEditor");
        this.btnStyleEditor.Glyph = global::ZalriTro.Properties.Resources.BorderStyle;
        this.btnStyleEditor.Id = 167;
        this.btnStyleEditor.Name = "btnStyleEditor";
        this.btnStyleEditor.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
        this.btnStyleEditor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStyleEditor_ItemClick);
        // 
        // itoolHypertlinkProperties
        // 
        this.itoolHypertlinkProperties.AccessibleDescription = null;
        this.itoolHypertlinkProperties.AccessibleName = null;
        resources.ApplyResources(this.itoolHypertlinkProperties, "itoolHypertlinkProperties");
        this.itoolHypertlinkProperties.Glyph = global::ZalriTro.Properties.Resources.link;
        this.itoolHypertlinkProperties.Id = 170;
        this.itoolHypertlinkProperties.Name = "itoolHypertlinkProperties";
        this.itoolHypertlinkProperties.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
        this.itoolHypertlinkProperties.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iTool_ItemClick);
        // 
        // itoolSTableProperties
        // 
        this.itoolSTableProperties.AccessibleDescription = null;
        this.itoolSTableProperties.AccessibleName = null;
        resources.ApplyResources(this.itoolSTableProperties, "itoolSTableProperties");
        this.itoolSTableProperties.Id = 171;
        this.itoolSTableProperties.Name = "itoolSTableProperties";
        this.itoolSTableProperties.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
        this.itoolSTableProperties.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iTool_ItemClick);
        // 
        // itoolCellProperties
        // 
        this.itoolCellProperties.AccessibleDescription = null;
        this.itoolCellProperties.AccessibleName = null;
        resources.ApplyResources(this.itoolCellProperties, "itoolCellProperties");
        this.itoolCellProperties.Id = 172;
        this.itoolCellProperties.Name = "itoolCellProperties";
        this.itoolCellProperties.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
        // 
        // repositoryItemButtonEdit1
        // 
        this.repositoryItemButtonEdit1.AccessibleDescription = null;
        this.repositoryItemButtonEdit1.AccessibleName = null;
        resources.ApplyResources(this.repositoryItemButtonEdit1, "repositoryItemButtonEdit1");
        this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
        this.repositoryItemButtonEdit1.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemButtonEdit1.Mask.AutoComplete")));
        this.repositoryItemButtonEdit1.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemButtonEdit1.Mask.BeepOnError")));
        this.repositoryItemButtonEdit1.Mask.EditMask = resources.GetString("repositoryItemButtonEdit1.Mask.EditMask");
        this.repositoryItemButtonEdit1.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemButtonEdit1.Mask.IgnoreMaskBlank")));
        this.repositoryItemButtonEdit1.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemButtonEdit1.Mask.MaskType")));
        this.repositoryItemButtonEdit1.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemButtonEdit1.Mask.PlaceHolder")));
        this.repositoryItemButtonEdit1.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemButtonEdit1.Mask.SaveLiteral")));
        this.repositoryItemButtonEdit1.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemButtonEdit1.Mask.ShowPlaceHolders")));
        this.repositoryItemButtonEdit1.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemButtonEdit1.Mask.UseMaskAsDisplayFormat")));
        this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
        // 
        // repositoryItemTextEdit2
        // 
        this.repositoryItemTextEdit2.AccessibleDescription = null;
        this.repositoryItemTextEdit2.AccessibleName = null;
        resources.ApplyResources(this.repositoryItemTextEdit2, "repositoryItemTextEdit2");
        this.repositoryItemTextEdit2.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemTextEdit2.Mask.AutoComplete")));
        this.repositoryItemTextEdit2.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemTextEdit2.Mask.BeepOnError")));
        this.repositoryItemTextEdit2.Mask.EditMask = resources.GetString("repositoryItemTextEdit2.Mask.EditMask");
        this.repositoryItemTextEdit2.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemTextEdit2.Mask.IgnoreMaskBlank")));
        this.repositoryItemTextEdit2.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTextEdit2.Mask.MaskType")));
        this.repositoryItemTextEdit2.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemTextEdit2.Mask.PlaceHolder")));
        this.repositoryItemTextEdit2.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemTextEdit2.Mask.SaveLiteral")));
        this.repositoryItemTextEdit2.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemTextEdit2.Mask.ShowPlaceHolders")));
        this.repositoryItemTextEdit2.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemTextEdit2.Mask.UseMaskAsDisplayFormat")));
        this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
				// 
				// htmlEditor1
				// 
				this.htmlEditor1.AcceptsTab = true;
				this.htmlEditor1.AccessibleDescription = null;
				this.htmlEditor1.AccessibleName = null;
				resources.ApplyResources(this.htmlEditor1, "htmlEditor1");
				this.htmlEditor1.BackgroundColor = Color.Empty;
				this.htmlEditor1.BackgroundImage = null;
				this.htmlEditor1.BodyBackColor = System.Drawing.Color.Empty;
				this.htmlEditor1.charset = "uft-8";
				this.htmlEditor1.CurrentElement = null;
				this.htmlEditor1.DefaultComposeSettings.BackColor = System.Drawing.Color.White;
				this.htmlEditor1.DefaultComposeSettings.DefaultFont = new System.Drawing.Font("Arial", 10F);
				this.htmlEditor1.DefaultComposeSettings.Enabled = false;
				this.htmlEditor1.DefaultComposeSettings.ForeColor = System.Drawing.Color.Black;
				this.htmlEditor1.DefaultDTD = DTD.XHTML10_Strict;
				this.htmlEditor1.DefaultEncoding = "utf-8";
				this.htmlEditor1.DefaultFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
				this.htmlEditor1.DefaultPreamble = EncodingType.Unicode;
				this.htmlEditor1.DocumentDTD = DTD.XHTML10_Strict;
				this.htmlEditor1.DocumentEncoding = EncodingType.UTF8;
				this.htmlEditor1.EnableVisualStyles = true;
				this.htmlEditor1.Font = null;
				this.htmlEditor1.ForegroundColor = Color.Empty;
				this.htmlEditor1.GetTempFilename = "C:\\Documents and Settings\\CyneRo1\\Local Settings\\Temp\\QUARITIXEmlEditotfile.html";
				this.htmlEditor1.GetTempFolder = "C:\\Documents and Settings\\CyneRo1\\Local Settings\\Temp\\";
				this.htmlEditor1.GlyphsAreVisible = false;
				this.htmlEditor1.GridColor = System.Drawing.Color.Silver;
				this.htmlEditor1.GridSpacing = 50;
				this.htmlEditor1.GridStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                this.htmlEditor1.ImageFolder = null;
                this.htmlEditor1.IsActiveContentEnabled = false;
                this.htmlEditor1.IsContextMenuEnabled = false;
                this.htmlEditor1.IsTabToNextControl = false;
                this.htmlEditor1.IsUrlDetectionEnabled = true;
                this.htmlEditor1.Name = "htmlEditor1";
                this.barManager1.SetPopupContextMenu(this.htmlEditor1, this.popupMenu1);
                this.htmlEditor1.SavedHtmlDirectory = null;
                this.htmlEditor1.SavedHtmlFilePath = null;
                this.htmlEditor1.SelectedHTML = null;
                this.htmlEditor1.SelectionAlignment = HorizontalAlignment.Left;
                this.htmlEditor1.SelectionBackColor = Color.Empty;
                this.htmlEditor1.SelectionBullets = false;
                this.htmlEditor1.SelectionFont = null;
                this.htmlEditor1.SelectionFontSize = null;
                this.htmlEditor1.SelectionForeColor = Color.Empty;
                this.htmlEditor1.SelectionNumbering = false;
                this.htmlEditor1.SnapRectOn = false;
                this.htmlEditor1.Style = HtmlEditor.EditorStyle.ViewAndCode;
                this.htmlEditor1.UseBRTags = true;
                this.htmlEditor1.UseCSSStyles = false;
                this.htmlEditor1.TextChanged += new System.EventHandler(this.htmlEditor1_TextChanged);
                // 
                // popupMenu1
                // 
                this.popupMenu1.LinksPersistInfo.AddRange(
                    new LinkPersistInfo[] {
            new LinkPersistInfo(this.barSubItem1, true),
            new LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Caption, this.itool_TableMenu, "Table", true),
            new LinkPersistInfo(this.iToolTableColors),
            new LinkPersistInfo(this.barSubItem6), 
            new LinkPersistInfo(this.iTool_Cut, true), 
            new LinkPersistInfo(this.iTool_Copy), 
            new LinkPersistInfo(this.iTool_Paste), 
            new LinkPersistInfo(this.barSubItem3, true), 
            new LinkPersistInfo(this.iTool_HorizontalAlign), 
            new LinkPersistInfo(this.iToolVerticalAlign),
            new LinkPersistInfo(this.iTool_FontDialog, true), 
            new LinkPersistInfo(this.iTool_SpellCheck, true), 
            new LinkPersistInfo(this.barSubItem5, true), 
            new LinkPersistInfo(this.iTool_EditorProperties, true), 
            new LinkPersistInfo(this.itoolsPictureProperties, true), 
            new LinkPersistInfo(this.itoolHypertlinkProperties, true), 
            new LinkPersistInfo(this.itoolSTableProperties, true)});
                this.popupMenu1.Manager = this.barManager1;
                this.popupMenu1.Name = "popupMenu1";
                this.popupMenu1.BeforePopup += new System.ComponentModel.CancelEventHandler(this.popupMenu1_BeforePopup);
                this.popupMenu1.Popup += new System.EventHandler(this.popupMenu1_Popup);
                // 
                // defaultBarAndDockingController1.Controller
                // 
                this.defaultBarAndDockingController1.Controller.LookAndFeel.SkinName = "Black";
                this.defaultBarAndDockingController1.Controller.PaintStyleName = "Skin";
                // 
                // spellChecker1
                // 
                this.spellChecker1.Culture = new System.Globalization.CultureInfo("fr");
                this.spellChecker1.ParentContainer = null;
                this.spellChecker1.AfterCheckWord += new DevExpress.XtraSpellChecker.AfterCheckWordEventHandler(this.spellChecker1_AfterCheckWord);
                this.spellChecker1.AfterCheck += new System.EventHandler(this.spellChecker1_AfterCheck);
                // 
                // memoEditSpellCheck
                // 
                resources.ApplyResources(this.memoEditSpellCheck, "memoEditSpellCheck");
                this.memoEditSpellCheck.BackgroundImage = null;
                this.memoEditSpellCheck.EditValue = null;
                this.memoEditSpellCheck.Name = "memoEditSpellCheck";
                this.memoEditSpellCheck.Properties.AccessibleDescription = null;
                this.memoEditSpellCheck.Properties.AccessibleName = null;
                this.spellChecker1.SetShowSpellCheckMenu(this.memoEditSpellCheck, true);
                this.spellChecker1.SetSpellCheckerOptions(this.memoEditSpellCheck, optionsSpelling1);
                // 
                // rulerControlTop
                // 
                this.rulerControlTop.AccessibleDescription = null;
                this.rulerControlTop.AccessibleName = null;
                this.rulerControlTop.ActualSize = true;
                resources.ApplyResources(this.rulerControlTop, "rulerControlTop");
                this.rulerControlTop.BackgroundImage = null;
                this.rulerControlTop.DivisionMarkFactor = 5;
                this.rulerControlTop.Divisions = 10;
                this.rulerControlTop.Font = null;
                this.rulerControlTop.ForeColor = System.Drawing.Color.Black;
                this.rulerControlTop.MajorInterval = 50;
                this.rulerControlTop.MiddleMarkFactor = 3;
                this.rulerControlTop.MouseTrackingOn = false;
                this.rulerControlTop.Name = "rulerControlTop";
                this.rulerControlTop.Orientation = enumOrientation.Horizontal;
                this.rulerControlTop.RulerAlignment = enumRulerAlignment.Top;
                this.rulerControlTop.ScaleMode = enumScaleMode.Millimeter;
                this.rulerControlTop.StartValue = 0D;
                this.rulerControlTop.VerticalNumbers = false;
                this.rulerControlTop.ZoomFactor = 1D;
                // 
                // rulerControlLeft
                // 
                this.rulerControlLeft.AccessibleDescription = null;
                this.rulerControlLeft.AccessibleName = null;
                this.rulerControlLeft.ActualSize = true;
                resources.ApplyResources(this.rulerControlLeft, "rulerControlLeft");
                this.rulerControlLeft.BackgroundImage = null;
                this.rulerControlLeft.DivisionMarkFactor = 5;
                this.rulerControlLeft.Divisions = 10;
                this.rulerControlLeft.Font = null;
                this.rulerControlLeft.ForeColor = System.Drawing.Color.Black;
                this.rulerControlLeft.MajorInterval = 50;
                this.rulerControlLeft.MiddleMarkFactor = 3;
                this.rulerControlLeft.MouseTrackingOn = false;
                this.rulerControlLeft.Name = "rulerControlLeft";
                this.rulerControlLeft.Orientation = enumOrientation.Vertical;
                this.rulerControlLeft.RulerAlignment = enumRulerAlignment.Top;
                this.rulerControlLeft.ScaleMode = enumScaleMode.Millimeter;
                this.rulerControlLeft.StartValue = 0D;
                this.rulerControlLeft.VerticalNumbers = true;
                this.rulerControlLeft.ZoomFactor = 1D;
                // 
                // panelControlRulerTop
                // 
                this.panelControlRulerTop.AccessibleDescription = null;
                this.panelControlRulerTop.AccessibleName = null;
                resources.ApplyResources(this.panelControlRulerTop, "panelControlRulerTop");
                this.panelControlRulerTop.BackgroundImage = null;
                this.panelControlRulerTop.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                this.panelControlRulerTop.Controls.Add(this.rulerControlTop);
                this.panelControlRulerTop.Controls.Add(this.pictureBox1);
                this.panelControlRulerTop.Name = "panelControlRulerTop";
                // 
                // pictureBox1
                // 
                this.pictureBox1.AccessibleDescription = null;
                this.pictureBox1.AccessibleName = null;
                resources.ApplyResources(this.pictureBox1, "pictureBox1");
                this.pictureBox1.BackgroundImage = null;
                this.pictureBox1.Font = null;
                this.pictureBox1.ImageLocation = null;
                this.pictureBox1.Name = "pictureBox1";
                this.pictureBox1.TabStop = false;
                // 
                // $this
                // 
                this.AccessibleDescription = null;
                this.AccessibleName = null;
                resources.ApplyResources(this, "$this");
                this.BackgroundImage = null;
                this.Controls.Add(this.popupContainerControl1);
                this.Controls.Add(this.htmlEditor1);
                this.Controls.Add(this.rulerControlLeft);
                this.Controls.Add(this.panelControlRulerTop);
                this.Controls.Add(this.memoEditSpellCheck);
                this.Controls.Add(this.dockPanel1);
                this.Controls.Add(this.barDockControlLeft);
                this.Controls.Add(this.barDockControlRight);
                this.Controls.Add(this.barDockControlBottom);
                this.Controls.Add(this.barDockControlTop);
                this.Name = "HtmlEditorForm";
                this.Load += new System.EventHandler(this.HtmlEditorForm_Load);
                ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEditTableColor)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditTableBackColorCode)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEditCellBackColor)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditCellColorCode)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxFormat)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxFont)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxFontSize)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEditFont)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditFontHtmlColorCode)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEditBackColor)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditBackColor)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEditTextBackColor)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditTextBackColor)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxCharsetList)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit1)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).EndInit();
                this.popupContainerControl1.ResumeLayout(false);
                ((System.ComponentModel.ISupportInitialize)(this.TemplatesList)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
                this.dockPanel1.ResumeLayout(false);
                this.dockPanel1_Container.ResumeLayout(false);
                ((System.ComponentModel.ISupportInitialize)(this.vGridControl1)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit1)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxValign)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxImageAligment)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditGetImage)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.repositoryItemFontEdit1)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxBgImageRepeat)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxDTD)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxDocumentEncoding)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxLinkStyle)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxFontSizeProperty)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxAlign)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxTableAlign)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditInsertImage)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditTXT)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditStyle)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditColorHtmlCode)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxType)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox4)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxStyle)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.defaultBarAndDockingController1.Controller)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.memoEditSpellCheck.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.panelControlRulerTop)).EndInit();
                this.panelControlRulerTop.ResumeLayout(false);
                ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
                this.ResumeLayout(false);
        }
    }
}
