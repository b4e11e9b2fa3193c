using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace ZalriTro
{
    public partial class HtmlEditorForm : DevExpress.XtraEditors.XtraUserControl
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HtmlEditorForm));
            this.iFieldToMergeCF6.Name = "iFieldToMergeCF6";
            this.iFieldToMergeCF6.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iField_FromEmail_ItemClick);
            this.iFieldToMergeCF7.AccessibleDescription = null;
            this.iFieldToMergeCF7.AccessibleName = null;
            resources.ApplyResources(this.iFieldToMergeCF7, "iFieldToMergeCF7");
            this.iFieldToMergeCF7.Id = 150;
            this.iFieldToMergeCF7.Name = "iFieldToMergeCF7";
            this.iFieldToMergeCF7.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iField_FromEmail_ItemClick);
            this.iFieldToMergeCF8.AccessibleDescription = null;
            this.iFieldToMergeCF8.AccessibleName = null;
            resources.ApplyResources(this.iFieldToMergeCF8, "iFieldToMergeCF8");
            this.iFieldToMergeCF8.Id = 151;
            this.iFieldToMergeCF8.Name = "iFieldToMergeCF8";
            this.iFieldToMergeCF8.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iField_FromEmail_ItemClick);
            this.iFieldToMergeCF9.AccessibleDescription = null;
            this.iFieldToMergeCF9.AccessibleName = null;
            resources.ApplyResources(this.iFieldToMergeCF9, "iFieldToMergeCF9");
            this.iFieldToMergeCF9.Id = 152;
            this.iFieldToMergeCF9.Name = "iFieldToMergeCF9";
            this.iFieldToMergeCF9.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iField_FromEmail_ItemClick);
            this.iFieldToMergeCF10.AccessibleDescription = null;
            this.iFieldToMergeCF10.AccessibleName = null;
            resources.ApplyResources(this.iFieldToMergeCF10, "iFieldToMergeCF10");
            this.iFieldToMergeCF10.Id = 153;
            this.iFieldToMergeCF10.Name = "iFieldToMergeCF10";
            this.iFieldToMergeCF10.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iField_FromEmail_ItemClick);
            this.barSubItem7.AccessibleDescription = null;
            this.barSubItem7.AccessibleName = null;
            resources.ApplyResources(this.barSubItem7, "barSubItem7");
            this.barSubItem7.Id = 140;
            this.barSubItem7.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iField_FromEmail),
            new DevExpress.XtraBars.LinkPersistInfo(this.iField_FromName),
            new DevExpress.XtraBars.LinkPersistInfo(this.iField_ReplyEmail),
            new DevExpress.XtraBars.LinkPersistInfo(this.iFieldToMergeCMFullName, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iFieldToMergeCMPhone),
            new DevExpress.XtraBars.LinkPersistInfo(this.iFieldToMergeCMFromEmail),
            new DevExpress.XtraBars.LinkPersistInfo(this.iFieldToMergeCMReplyEmail),
            new DevExpress.XtraBars.LinkPersistInfo(this.iFieldToMergeCMMobile)});
            this.barSubItem7.Name = "barSubItem7";
            this.iField_FromEmail.AccessibleDescription = null;
            this.iField_FromEmail.AccessibleName = null;
            resources.ApplyResources(this.iField_FromEmail, "iField_FromEmail");
            this.iField_FromEmail.Id = 43;
            this.iField_FromEmail.Name = "iField_FromEmail";
            this.iField_FromEmail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iField_FromEmail_ItemClick);
            this.iField_FromName.AccessibleDescription = null;
            this.iField_FromName.AccessibleName = null;
            resources.ApplyResources(this.iField_FromName, "iField_FromName");
            this.iField_FromName.Id = 44;
            this.iField_FromName.Name = "iField_FromName";
            this.iField_FromName.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iField_FromName_ItemClick);
            this.iField_ReplyEmail.AccessibleDescription = null;
            this.iField_ReplyEmail.AccessibleName = null;
            resources.ApplyResources(this.iField_ReplyEmail, "iField_ReplyEmail");
            this.iField_ReplyEmail.Id = 45;
            this.iField_ReplyEmail.Name = "iField_ReplyEmail";
            this.iField_ReplyEmail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iField_ReplyEmail_ItemClick);
            this.iFieldToMergeCMFullName.AccessibleDescription = null;
            this.iFieldToMergeCMFullName.AccessibleName = null;
            resources.ApplyResources(this.iFieldToMergeCMFullName, "iFieldToMergeCMFullName");
            this.iFieldToMergeCMFullName.Id = 155;
            this.iFieldToMergeCMFullName.Name = "iFieldToMergeCMFullName";
            this.iFieldToMergeCMFullName.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iField_FromEmail_ItemClick);
            this.iFieldToMergeCMPhone.AccessibleDescription = null;
            this.iFieldToMergeCMPhone.AccessibleName = null;
            resources.ApplyResources(this.iFieldToMergeCMPhone, "iFieldToMergeCMPhone");
            this.iFieldToMergeCMPhone.Id = 156;
            this.iFieldToMergeCMPhone.Name = "iFieldToMergeCMPhone";
            this.iFieldToMergeCMPhone.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iField_FromEmail_ItemClick);
            this.iFieldToMergeCMFromEmail.AccessibleDescription = null;
            this.iFieldToMergeCMFromEmail.AccessibleName = null;
            resources.ApplyResources(this.iFieldToMergeCMFromEmail, "iFieldToMergeCMFromEmail");
            this.iFieldToMergeCMFromEmail.Id = 158;
            this.iFieldToMergeCMFromEmail.Name = "iFieldToMergeCMFromEmail";
            this.iFieldToMergeCMFromEmail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iField_FromEmail_ItemClick);
            this.iFieldToMergeCMReplyEmail.AccessibleDescription = null;
            this.iFieldToMergeCMReplyEmail.AccessibleName = null;
            resources.ApplyResources(this.iFieldToMergeCMReplyEmail, "iFieldToMergeCMReplyEmail");
            this.iFieldToMergeCMReplyEmail.Id = 159;
            this.iFieldToMergeCMReplyEmail.Name = "iFieldToMergeCMReplyEmail";
            this.iFieldToMergeCMReplyEmail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iField_FromEmail_ItemClick);
            this.iFieldToMergeCMMobile.AccessibleDescription = null;
            this.iFieldToMergeCMMobile.AccessibleName = null;
            resources.ApplyResources(this.iFieldToMergeCMMobile, "iFieldToMergeCMMobile");
            this.iFieldToMergeCMMobile.Id = 160;
            this.iFieldToMergeCMMobile.Name = "iFieldToMergeCMMobile";
            this.iFieldToMergeCMMobile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iField_FromEmail_ItemClick);
            this.iTool_SpellCheck.AccessibleDescription = null;
            this.iTool_SpellCheck.AccessibleName = null;
            resources.ApplyResources(this.iTool_SpellCheck, "iTool_SpellCheck");
            this.iTool_SpellCheck.Glyph = global::ZalriTro.Properties.Resources.spellcheck;
            this.iTool_SpellCheck.Id = 121;
            this.iTool_SpellCheck.Name = "iTool_SpellCheck";
            this.iTool_SpellCheck.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.iTool_SpellCheck.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iTool_SpellCheck_ItemClick);
            this.iToolInsertOptOutLink.AccessibleDescription = null;
            this.iToolInsertOptOutLink.AccessibleName = null;
            resources.ApplyResources(this.iToolInsertOptOutLink, "iToolInsertOptOutLink");
            this.iToolInsertOptOutLink.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.iToolInsertOptOutLink.Glyph = global::ZalriTro.Properties.Resources.link;
            this.iToolInsertOptOutLink.Id = 175;
            this.iToolInsertOptOutLink.Name = "iToolInsertOptOutLink";
            this.iToolInsertOptOutLink.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.iToolTemplatesList.AccessibleDescription = null;
            this.iToolTemplatesList.AccessibleName = null;
            resources.ApplyResources(this.iToolTemplatesList, "iToolTemplatesList");
            this.iToolTemplatesList.Edit = this.repositoryItemPopupContainerEdit1;
            this.iToolTemplatesList.Id = 166;
            this.iToolTemplatesList.IEBehavior = true;
            this.iToolTemplatesList.Name = "iToolTemplatesList";
            this.iToolTemplatesList.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.repositoryItemPopupContainerEdit1.AccessibleDescription = null;
            this.repositoryItemPopupContainerEdit1.AccessibleName = null;
            resources.ApplyResources(this.repositoryItemPopupContainerEdit1, "repositoryItemPopupContainerEdit1");
            this.repositoryItemPopupContainerEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemPopupContainerEdit1.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemPopupContainerEdit1.Mask.AutoComplete")));
            this.repositoryItemPopupContainerEdit1.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemPopupContainerEdit1.Mask.BeepOnError")));
            this.repositoryItemPopupContainerEdit1.Mask.EditMask = resources.GetString("repositoryItemPopupContainerEdit1.Mask.EditMask");
            this.repositoryItemPopupContainerEdit1.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemPopupContainerEdit1.Mask.IgnoreMaskBlank")));
            this.repositoryItemPopupContainerEdit1.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemPopupContainerEdit1.Mask.MaskType")));
            this.repositoryItemPopupContainerEdit1.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemPopupContainerEdit1.Mask.PlaceHolder")));
            this.repositoryItemPopupContainerEdit1.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemPopupContainerEdit1.Mask.SaveLiteral")));
            this.repositoryItemPopupContainerEdit1.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemPopupContainerEdit1.Mask.ShowPlaceHolders")));
            this.repositoryItemPopupContainerEdit1.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemPopupContainerEdit1.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemPopupContainerEdit1.Name = "repositoryItemPopupContainerEdit1";
            this.repositoryItemPopupContainerEdit1.PopupControl = this.popupContainerControl1;
            this.repositoryItemPopupContainerEdit1.PopupSizeable = false;
            this.repositoryItemPopupContainerEdit1.ShowPopupCloseButton = false;
            this.popupContainerControl1.AccessibleDescription = null;
            this.popupContainerControl1.AccessibleName = null;
            resources.ApplyResources(this.popupContainerControl1, "popupContainerControl1");
            this.popupContainerControl1.BackgroundImage = null;
            this.popupContainerControl1.Controls.Add(this.btnAddAndEdit);
            this.popupContainerControl1.Controls.Add(this.btnAddTemplate);
            this.popupContainerControl1.Controls.Add(this.TemplatesList);
            this.popupContainerControl1.Name = "popupContainerControl1";
            this.btnAddAndEdit.AccessibleDescription = null;
            this.btnAddAndEdit.AccessibleName = null;
            resources.ApplyResources(this.btnAddAndEdit, "btnAddAndEdit");
            this.btnAddAndEdit.BackgroundImage = null;
            this.btnAddAndEdit.Name = "btnAddAndEdit";
            this.btnAddTemplate.AccessibleDescription = null;
            this.btnAddTemplate.AccessibleName = null;
            resources.ApplyResources(this.btnAddTemplate, "btnAddTemplate");
            this.btnAddTemplate.BackgroundImage = null;
            this.btnAddTemplate.Name = "btnAddTemplate";
            this.TemplatesList.AccessibleDescription = null;
            this.TemplatesList.AccessibleName = null;
            resources.ApplyResources(this.TemplatesList, "TemplatesList");
            this.TemplatesList.BackgroundImage = null;
            this.TemplatesList.Name = "TemplatesList";
            this.TemplatesList.SelectedIndexChanged += new System.EventHandler(this.TemplatesList_SelectedIndexChanged);
            this.barDockControlTop.AccessibleDescription = null;
            this.barDockControlTop.AccessibleName = null;
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            this.barDockControlTop.Font = null;
            this.barDockControlBottom.AccessibleDescription = null;
            this.barDockControlBottom.AccessibleName = null;
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            this.barDockControlBottom.Font = null;
            this.barDockControlLeft.AccessibleDescription = null;
            this.barDockControlLeft.AccessibleName = null;
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            this.barDockControlLeft.Font = null;
            this.barDockControlRight.AccessibleDescription = null;
            this.barDockControlRight.AccessibleName = null;
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            this.barDockControlRight.Font = null;
            this.dockManager1.Form = this;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanel1});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            this.dockPanel1.AccessibleDescription = null;
            this.dockPanel1.AccessibleName = null;
            resources.ApplyResources(this.dockPanel1, "dockPanel1");
            this.dockPanel1.BackgroundImage = null;
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.dockPanel1.Font = null;
            this.dockPanel1.ID = new System.Guid("63962a14-1ba7-4fec-89f3-851406a08507");
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.Options.ShowCloseButton = false;
            this.dockPanel1_Container.AccessibleDescription = null;
            this.dockPanel1_Container.AccessibleName = null;
            resources.ApplyResources(this.dockPanel1_Container, "dockPanel1_Container");
            this.dockPanel1_Container.BackgroundImage = null;
            this.dockPanel1_Container.Controls.Add(this.vGridControl1);
            this.dockPanel1_Container.Font = null;
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.vGridControl1.AccessibleDescription = null;
            this.vGridControl1.AccessibleName = null;
            resources.ApplyResources(this.vGridControl1, "vGridControl1");
            this.vGridControl1.BackgroundImage = null;
            this.vGridControl1.DataSource = null;
            this.vGridControl1.Font = null;
            this.vGridControl1.ImageList = null;
            this.vGridControl1.Name = "vGridControl1";
            this.vGridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemColorEdit1,
            this.repositoryItemComboBoxValign,
            this.repositoryItemComboBoxImageAligment,
            this.repositoryItemButtonEditGetImage,
            this.repositoryItemFontEdit1,
            this.repositoryItemComboBoxBgImageRepeat,
            this.repositoryItemComboBoxDTD,
            this.repositoryItemComboBoxDocumentEncoding,
            this.repositoryItemComboBoxLinkStyle,
            this.repositoryItemComboBoxFontSizeProperty,
            this.repositoryItemComboBoxAlign,
            this.repositoryItemComboBoxTableAlign,
            this.repositoryItemButtonEditInsertImage,
            this.repositoryItemTextEditTXT,
            this.repositoryItemButtonEditStyle,
            this.repositoryItemButtonEditColorHtmlCode,
            this.repositoryItemComboBoxType});
            this.vGridControl1.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.categoryRowLinks,
            this.categoryRowTable,
            this.categoryRowCellProperties,
            this.categoryRowImage,
            this.categoryRowHirizontalLine,
            this.categoryRowDiv,
            this.categoryRowLI,
            this.categoryRowParagraph,
            this.categoryRowPageProperties});
            this.repositoryItemColorEdit1.AccessibleDescription = null;
            this.repositoryItemColorEdit1.AccessibleName = null;
            resources.ApplyResources(this.repositoryItemColorEdit1, "repositoryItemColorEdit1");
            this.repositoryItemColorEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemColorEdit1.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemColorEdit1.Mask.AutoComplete")));
            this.repositoryItemColorEdit1.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemColorEdit1.Mask.BeepOnError")));
            this.repositoryItemColorEdit1.Mask.EditMask = resources.GetString("repositoryItemColorEdit1.Mask.EditMask");
            this.repositoryItemColorEdit1.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemColorEdit1.Mask.IgnoreMaskBlank")));
            this.repositoryItemColorEdit1.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemColorEdit1.Mask.MaskType")));
            this.repositoryItemColorEdit1.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemColorEdit1.Mask.PlaceHolder")));
            this.repositoryItemColorEdit1.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemColorEdit1.Mask.SaveLiteral")));
            this.repositoryItemColorEdit1.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemColorEdit1.Mask.ShowPlaceHolders")));
            this.repositoryItemColorEdit1.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemColorEdit1.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemColorEdit1.Name = "repositoryItemColorEdit1";
            this.repositoryItemComboBoxValign.AccessibleDescription = null;
            this.repositoryItemComboBoxValign.AccessibleName = null;
            resources.ApplyResources(this.repositoryItemComboBoxValign, "repositoryItemComboBoxValign");
            this.repositoryItemComboBoxValign.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBoxValign.Items.AddRange(new object[] {
            resources.GetString("repositoryItemComboBoxValign.Items"),
            resources.GetString("repositoryItemComboBoxValign.Items1"),
            resources.GetString("repositoryItemComboBoxValign.Items2"),
            resources.GetString("repositoryItemComboBoxValign.Items3")});
            this.repositoryItemComboBoxValign.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemComboBoxValign.Mask.AutoComplete")));
            this.repositoryItemComboBoxValign.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemComboBoxValign.Mask.BeepOnError")));
            this.repositoryItemComboBoxValign.Mask.EditMask = resources.GetString("repositoryItemComboBoxValign.Mask.EditMask");
            this.repositoryItemComboBoxValign.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemComboBoxValign.Mask.IgnoreMaskBlank")));
            this.repositoryItemComboBoxValign.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemComboBoxValign.Mask.MaskType")));
            this.repositoryItemComboBoxValign.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemComboBoxValign.Mask.PlaceHolder")));
            this.repositoryItemComboBoxValign.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemComboBoxValign.Mask.SaveLiteral")));
            this.repositoryItemComboBoxValign.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemComboBoxValign.Mask.ShowPlaceHolders")));
            this.repositoryItemComboBoxValign.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemComboBoxValign.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemComboBoxValign.Name = "repositoryItemComboBoxValign";
            this.repositoryItemComboBoxImageAligment.AccessibleDescription = null;
            this.repositoryItemComboBoxImageAligment.AccessibleName = null;
            resources.ApplyResources(this.repositoryItemComboBoxImageAligment, "repositoryItemComboBoxImageAligment");
            this.repositoryItemComboBoxImageAligment.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBoxImageAligment.Items.AddRange(new object[] {
            resources.GetString("repositoryItemComboBoxImageAligment.Items"),
            resources.GetString("repositoryItemComboBoxImageAligment.Items1"),
            resources.GetString("repositoryItemComboBoxImageAligment.Items2"),
            resources.GetString("repositoryItemComboBoxImageAligment.Items3"),
            resources.GetString("repositoryItemComboBoxImageAligment.Items4"),
            resources.GetString("repositoryItemComboBoxImageAligment.Items5"),
            resources.GetString("repositoryItemComboBoxImageAligment.Items6"),
            resources.GetString("repositoryItemComboBoxImageAligment.Items7"),
            resources.GetString("repositoryItemComboBoxImageAligment.Items8")});
            this.repositoryItemComboBoxImageAligment.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemComboBoxImageAligment.Mask.AutoComplete")));
            this.repositoryItemComboBoxImageAligment.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemComboBoxImageAligment.Mask.BeepOnError")));
            this.repositoryItemComboBoxImageAligment.Mask.EditMask = resources.GetString("repositoryItemComboBoxImageAligment.Mask.EditMask");
            this.repositoryItemComboBoxImageAligment.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemComboBoxImageAligment.Mask.IgnoreMaskBlank")));
            this.repositoryItemComboBoxImageAligment.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemComboBoxImageAligment.Mask.MaskType")));
            this.repositoryItemComboBoxImageAligment.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemComboBoxImageAligment.Mask.PlaceHolder")));
            this.repositoryItemComboBoxImageAligment.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemComboBoxImageAligment.Mask.SaveLiteral")));
            this.repositoryItemComboBoxImageAligment.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemComboBoxImageAligment.Mask.ShowPlaceHolders")));
            this.repositoryItemComboBoxImageAligment.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemComboBoxImageAligment.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemComboBoxImageAligment.Name = "repositoryItemComboBoxImageAligment";
            this.repositoryItemButtonEditGetImage.AccessibleDescription = null;
            this.repositoryItemButtonEditGetImage.AccessibleName = null;
            resources.ApplyResources(this.repositoryItemButtonEditGetImage, "repositoryItemButtonEditGetImage");
            this.repositoryItemButtonEditGetImage.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.repositoryItemButtonEditGetImage.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemButtonEditGetImage.Mask.AutoComplete")));
            this.repositoryItemButtonEditGetImage.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemButtonEditGetImage.Mask.BeepOnError")));
            this.repositoryItemButtonEditGetImage.Mask.EditMask = resources.GetString("repositoryItemButtonEditGetImage.Mask.EditMask");
            this.repositoryItemButtonEditGetImage.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemButtonEditGetImage.Mask.IgnoreMaskBlank")));
            this.repositoryItemButtonEditGetImage.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemButtonEditGetImage.Mask.MaskType")));
            this.repositoryItemButtonEditGetImage.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemButtonEditGetImage.Mask.PlaceHolder")));
            this.repositoryItemButtonEditGetImage.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemButtonEditGetImage.Mask.SaveLiteral")));
            this.repositoryItemButtonEditGetImage.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemButtonEditGetImage.Mask.ShowPlaceHolders")));
            this.repositoryItemButtonEditGetImage.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemButtonEditGetImage.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemButtonEditGetImage.Name = "repositoryItemButtonEditGetImage";
            this.repositoryItemFontEdit1.AccessibleDescription = null;
            this.repositoryItemFontEdit1.AccessibleName = null;
            resources.ApplyResources(this.repositoryItemFontEdit1, "repositoryItemFontEdit1");
            this.repositoryItemFontEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemFontEdit1.Name = "repositoryItemFontEdit1";
            this.repositoryItemComboBoxBgImageRepeat.AccessibleDescription = null;
            this.repositoryItemComboBoxBgImageRepeat.AccessibleName = null;
            resources.ApplyResources(this.repositoryItemComboBoxBgImageRepeat, "repositoryItemComboBoxBgImageRepeat");
            this.repositoryItemComboBoxBgImageRepeat.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBoxBgImageRepeat.Items.AddRange(new object[] {
            resources.GetString("repositoryItemComboBoxBgImageRepeat.Items"),
            resources.GetString("repositoryItemComboBoxBgImageRepeat.Items1"),
            resources.GetString("repositoryItemComboBoxBgImageRepeat.Items2"),
            resources.GetString("repositoryItemComboBoxBgImageRepeat.Items3")});
            this.repositoryItemComboBoxBgImageRepeat.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemComboBoxBgImageRepeat.Mask.AutoComplete")));
            this.repositoryItemComboBoxBgImageRepeat.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemComboBoxBgImageRepeat.Mask.BeepOnError")));
            this.repositoryItemComboBoxBgImageRepeat.Mask.EditMask = resources.GetString("repositoryItemComboBoxBgImageRepeat.Mask.EditMask");
            this.repositoryItemComboBoxBgImageRepeat.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemComboBoxBgImageRepeat.Mask.IgnoreMaskBlank")));
            this.repositoryItemComboBoxBgImageRepeat.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemComboBoxBgImageRepeat.Mask.MaskType")));
            this.repositoryItemComboBoxBgImageRepeat.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemComboBoxBgImageRepeat.Mask.PlaceHolder")));
            this.repositoryItemComboBoxBgImageRepeat.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemComboBoxBgImageRepeat.Mask.SaveLiteral")));
            this.repositoryItemComboBoxBgImageRepeat.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemComboBoxBgImageRepeat.Mask.ShowPlaceHolders")));
            this.repositoryItemComboBoxBgImageRepeat.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemComboBoxBgImageRepeat.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemComboBoxBgImageRepeat.Name = "repositoryItemComboBoxBgImageRepeat";
            this.repositoryItemComboBoxDTD.AccessibleDescription = null;
            this.repositoryItemComboBoxDTD.AccessibleName = null;
            resources.ApplyResources(this.repositoryItemComboBoxDTD, "repositoryItemComboBoxDTD");
            this.repositoryItemComboBoxDTD.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBoxDTD.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemComboBoxDTD.Mask.AutoComplete")));
            this.repositoryItemComboBoxDTD.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemComboBoxDTD.Mask.BeepOnError")));
            this.repositoryItemComboBoxDTD.Mask.EditMask = resources.GetString("repositoryItemComboBoxDTD.Mask.EditMask");
            this.repositoryItemComboBoxDTD.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemComboBoxDTD.Mask.IgnoreMaskBlank")));
            this.repositoryItemComboBoxDTD.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemComboBoxDTD.Mask.MaskType")));
            this.repositoryItemComboBoxDTD.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemComboBoxDTD.Mask.PlaceHolder")));
            this.repositoryItemComboBoxDTD.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemComboBoxDTD.Mask.SaveLiteral")));
            this.repositoryItemComboBoxDTD.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemComboBoxDTD.Mask.ShowPlaceHolders")));
            this.repositoryItemComboBoxDTD.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemComboBoxDTD.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemComboBoxDTD.Name = "repositoryItemComboBoxDTD";
            this.repositoryItemComboBoxDocumentEncoding.AccessibleDescription = null;
            this.repositoryItemComboBoxDocumentEncoding.AccessibleName = null;
            resources.ApplyResources(this.repositoryItemComboBoxDocumentEncoding, "repositoryItemComboBoxDocumentEncoding");
            this.repositoryItemComboBoxDocumentEncoding.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBoxDocumentEncoding.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemComboBoxDocumentEncoding.Mask.AutoComplete")));
            this.repositoryItemComboBoxDocumentEncoding.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemComboBoxDocumentEncoding.Mask.BeepOnError")));
            this.repositoryItemComboBoxDocumentEncoding.Mask.EditMask = resources.GetString("repositoryItemComboBoxDocumentEncoding.Mask.EditMask");
            this.repositoryItemComboBoxDocumentEncoding.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemComboBoxDocumentEncoding.Mask.IgnoreMaskBlank")));
            this.repositoryItemComboBoxDocumentEncoding.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemComboBoxDocumentEncoding.Mask.MaskType")));
            this.repositoryItemComboBoxDocumentEncoding.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemComboBoxDocumentEncoding.Mask.PlaceHolder")));
            this.repositoryItemComboBoxDocumentEncoding.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemComboBoxDocumentEncoding.Mask.SaveLiteral")));
            this.repositoryItemComboBoxDocumentEncoding.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemComboBoxDocumentEncoding.Mask.ShowPlaceHolders")));
            this.repositoryItemComboBoxDocumentEncoding.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemComboBoxDocumentEncoding.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemComboBoxDocumentEncoding.Name = "repositoryItemComboBoxDocumentEncoding";
            this.repositoryItemComboBoxLinkStyle.AccessibleDescription = null;
            this.repositoryItemComboBoxLinkStyle.AccessibleName = null;
            resources.ApplyResources(this.repositoryItemComboBoxLinkStyle, "repositoryItemComboBoxLinkStyle");
            this.repositoryItemComboBoxLinkStyle.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBoxLinkStyle.Items.AddRange(new object[] {
            resources.GetString("repositoryItemComboBoxLinkStyle.Items"),
            resources.GetString("repositoryItemComboBoxLinkStyle.Items1"),
            resources.GetString("repositoryItemComboBoxLinkStyle.Items2"),
            resources.GetString("repositoryItemComboBoxLinkStyle.Items3")});
            this.repositoryItemComboBoxLinkStyle.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemComboBoxLinkStyle.Mask.AutoComplete")));
            this.repositoryItemComboBoxLinkStyle.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemComboBoxLinkStyle.Mask.BeepOnError")));
            this.repositoryItemComboBoxLinkStyle.Mask.EditMask = resources.GetString("repositoryItemComboBoxLinkStyle.Mask.EditMask");
            this.repositoryItemComboBoxLinkStyle.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemComboBoxLinkStyle.Mask.IgnoreMaskBlank")));
            this.repositoryItemComboBoxLinkStyle.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemComboBoxLinkStyle.Mask.MaskType")));
            this.repositoryItemComboBoxLinkStyle.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemComboBoxLinkStyle.Mask.PlaceHolder")));
            this.repositoryItemComboBoxLinkStyle.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemComboBoxLinkStyle.Mask.SaveLiteral")));
            this.repositoryItemComboBoxLinkStyle.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemComboBoxLinkStyle.Mask.ShowPlaceHolders")));
            this.repositoryItemComboBoxLinkStyle.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemComboBoxLinkStyle.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemComboBoxLinkStyle.Name = "repositoryItemComboBoxLinkStyle";
            this.repositoryItemComboBoxFontSizeProperty.AccessibleDescription = null;
            this.repositoryItemComboBoxFontSizeProperty.AccessibleName = null;
            resources.ApplyResources(this.repositoryItemComboBoxFontSizeProperty, "repositoryItemComboBoxFontSizeProperty");
            this.repositoryItemComboBoxFontSizeProperty.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBoxFontSizeProperty.Items.AddRange(new object[] {
            resources.GetString("repositoryItemComboBoxFontSizeProperty.Items"),
            resources.GetString("repositoryItemComboBoxFontSizeProperty.Items1"),
            resources.GetString("repositoryItemComboBoxFontSizeProperty.Items2"),
            resources.GetString("repositoryItemComboBoxFontSizeProperty.Items3"),
            resources.GetString("repositoryItemComboBoxFontSizeProperty.Items4"),
            resources.GetString("repositoryItemComboBoxFontSizeProperty.Items5"),
            resources.GetString("repositoryItemComboBoxFontSizeProperty.Items6"),
            resources.GetString("repositoryItemComboBoxFontSizeProperty.Items7"),
            resources.GetString("repositoryItemComboBoxFontSizeProperty.Items8"),
            resources.GetString("repositoryItemComboBoxFontSizeProperty.Items9"),
            resources.GetString("repositoryItemComboBoxFontSizeProperty.Items10"),
            resources.GetString("repositoryItemComboBoxFontSizeProperty.Items11"),
            resources.GetString("repositoryItemComboBoxFontSizeProperty.Items12"),
            resources.GetString("repositoryItemComboBoxFontSizeProperty.Items13"),
            resources.GetString("repositoryItemComboBoxFontSizeProperty.Items14"),
            resources.GetString("repositoryItemComboBoxFontSizeProperty.Items15"),
            resources.GetString("repositoryItemComboBoxFontSizeProperty.Items16")});
            this.repositoryItemComboBoxFontSizeProperty.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemComboBoxFontSizeProperty.Mask.AutoComplete")));
            this.repositoryItemComboBoxFontSizeProperty.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemComboBoxFontSizeProperty.Mask.BeepOnError")));
            this.repositoryItemComboBoxFontSizeProperty.Mask.EditMask = resources.GetString("repositoryItemComboBoxFontSizeProperty.Mask.EditMask");
            this.repositoryItemComboBoxFontSizeProperty.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemComboBoxFontSizeProperty.Mask.IgnoreMaskBlank")));
            this.repositoryItemComboBoxFontSizeProperty.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemComboBoxFontSizeProperty.Mask.MaskType")));
            this.repositoryItemComboBoxFontSizeProperty.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemComboBoxFontSizeProperty.Mask.PlaceHolder")));
            this.repositoryItemComboBoxFontSizeProperty.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemComboBoxFontSizeProperty.Mask.SaveLiteral")));
            this.repositoryItemComboBoxFontSizeProperty.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemComboBoxFontSizeProperty.Mask.ShowPlaceHolders")));
            this.repositoryItemComboBoxFontSizeProperty.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemComboBoxFontSizeProperty.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemComboBoxFontSizeProperty.Name = "repositoryItemComboBoxFontSizeProperty";
            this.repositoryItemComboBoxAlign.AccessibleDescription = null;
            this.repositoryItemComboBoxAlign.AccessibleName = null;
            resources.ApplyResources(this.repositoryItemComboBoxAlign, "repositoryItemComboBoxAlign");
            this.repositoryItemComboBoxAlign.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBoxAlign.Items.AddRange(new object[] {
            resources.GetString("repositoryItemComboBoxAlign.Items"),
            resources.GetString("repositoryItemComboBoxAlign.Items1"),
            resources.GetString("repositoryItemComboBoxAlign.Items2"),
            resources.GetString("repositoryItemComboBoxAlign.Items3"),
            resources.GetString("repositoryItemComboBoxAlign.Items4")});
            this.repositoryItemComboBoxAlign.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemComboBoxAlign.Mask.AutoComplete")));
            this.repositoryItemComboBoxAlign.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemComboBoxAlign.Mask.BeepOnError")));
            this.repositoryItemComboBoxAlign.Mask.EditMask = resources.GetString("repositoryItemComboBoxAlign.Mask.EditMask");
            this.repositoryItemComboBoxAlign.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemComboBoxAlign.Mask.IgnoreMaskBlank")));
            this.repositoryItemComboBoxAlign.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemComboBoxAlign.Mask.MaskType")));
            this.repositoryItemComboBoxAlign.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemComboBoxAlign.Mask.PlaceHolder")));
            this.repositoryItemComboBoxAlign.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemComboBoxAlign.Mask.SaveLiteral")));
            this.repositoryItemComboBoxAlign.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemComboBoxAlign.Mask.ShowPlaceHolders")));
            this.repositoryItemComboBoxAlign.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemComboBoxAlign.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemComboBoxAlign.Name = "repositoryItemComboBoxAlign";
            this.repositoryItemComboBoxTableAlign.AccessibleDescription = null;
            this.repositoryItemComboBoxTableAlign.AccessibleName = null;
            resources.ApplyResources(this.repositoryItemComboBoxTableAlign, "repositoryItemComboBoxTableAlign");
            this.repositoryItemComboBoxTableAlign.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBoxTableAlign.Items.AddRange(new object[] {
            resources.GetString("repositoryItemComboBoxTableAlign.Items"),
            resources.GetString("repositoryItemComboBoxTableAlign.Items1"),
            resources.GetString("repositoryItemComboBoxTableAlign.Items2"),
            resources.GetString("repositoryItemComboBoxTableAlign.Items3")});
            this.repositoryItemComboBoxTableAlign.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemComboBoxTableAlign.Mask.AutoComplete")));
            this.repositoryItemComboBoxTableAlign.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemComboBoxTableAlign.Mask.BeepOnError")));
            this.repositoryItemComboBoxTableAlign.Mask.EditMask = resources.GetString("repositoryItemComboBoxTableAlign.Mask.EditMask");
            this.repositoryItemComboBoxTableAlign.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemComboBoxTableAlign.Mask.IgnoreMaskBlank")));
            this.repositoryItemComboBoxTableAlign.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemComboBoxTableAlign.Mask.MaskType")));
            this.repositoryItemComboBoxTableAlign.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemComboBoxTableAlign.Mask.PlaceHolder")));
            this.repositoryItemComboBoxTableAlign.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemComboBoxTableAlign.Mask.SaveLiteral")));
            this.repositoryItemComboBoxTableAlign.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemComboBoxTableAlign.Mask.ShowPlaceHolders")));
            this.repositoryItemComboBoxTableAlign.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemComboBoxTableAlign.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemComboBoxTableAlign.Name = "repositoryItemComboBoxTableAlign";
            this.repositoryItemButtonEditInsertImage.AccessibleDescription = null;
            this.repositoryItemButtonEditInsertImage.AccessibleName = null;
            resources.ApplyResources(this.repositoryItemButtonEditInsertImage, "repositoryItemButtonEditInsertImage");
            this.repositoryItemButtonEditInsertImage.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEditInsertImage.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemButtonEditInsertImage.Mask.AutoComplete")));
            this.repositoryItemButtonEditInsertImage.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemButtonEditInsertImage.Mask.BeepOnError")));
            this.repositoryItemButtonEditInsertImage.Mask.EditMask = resources.GetString("repositoryItemButtonEditInsertImage.Mask.EditMask");
            this.repositoryItemButtonEditInsertImage.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemButtonEditInsertImage.Mask.IgnoreMaskBlank")));
            this.repositoryItemButtonEditInsertImage.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemButtonEditInsertImage.Mask.MaskType")));
        }
    }
}
