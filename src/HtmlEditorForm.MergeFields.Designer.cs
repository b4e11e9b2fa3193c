namespace ZalriTro
{
    public partial class HtmlEditorForm : DevExpress.XtraEditors.XtraUserControl
    {
        #region Component Designer generated code
        
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HtmlEditorForm));
            // 
            // repositoryItemButtonEditFontHtmlColorCode
            // 
            this.repositoryItemButtonEditFontHtmlColorCode.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemButtonEditFontHtmlColorCode.Mask.MaskType")));
            this.repositoryItemButtonEditFontHtmlColorCode.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemButtonEditFontHtmlColorCode.Mask.PlaceHolder")));
            this.repositoryItemButtonEditFontHtmlColorCode.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemButtonEditFontHtmlColorCode.Mask.SaveLiteral")));
            this.repositoryItemButtonEditFontHtmlColorCode.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemButtonEditFontHtmlColorCode.Mask.ShowPlaceHolders")));
            this.repositoryItemButtonEditFontHtmlColorCode.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemButtonEditFontHtmlColorCode.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemButtonEditFontHtmlColorCode.MaxLength = 7;
            this.repositoryItemButtonEditFontHtmlColorCode.Name = "repositoryItemButtonEditFontHtmlColorCode";
            // 
            // iTool_backcolour
            // 
            this.iTool_backcolour.AccessibleDescription = null;
            this.iTool_backcolour.AccessibleName = null;
            resources.ApplyResources(this.iTool_backcolour, "iTool_backcolour");
            this.iTool_backcolour.Edit = this.repositoryItemColorEditBackColor;
            this.iTool_backcolour.Id = 27;
            this.iTool_backcolour.Name = "iTool_backcolour";
            this.iTool_backcolour.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            this.iTool_backcolour.ShowingEditor += new DevExpress.XtraBars.ItemCancelEventHandler(this.iTool_backcolour_ShowingEditor);
            this.iTool_backcolour.HiddenEditor += new DevExpress.XtraBars.ItemClickEventHandler(this.iTool_backcolour_HiddenEditor);
            this.iTool_backcolour.EditValueChanged += new System.EventHandler(this.iTool_backcolour_EditValueChanged);
            // 
            // repositoryItemColorEditBackColor
            // 
            this.repositoryItemColorEditBackColor.AccessibleDescription = null;
            this.repositoryItemColorEditBackColor.AccessibleName = null;
            resources.ApplyResources(this.repositoryItemColorEditBackColor, "repositoryItemColorEditBackColor");
            this.repositoryItemColorEditBackColor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemColorEditBackColor.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemColorEditBackColor.Mask.AutoComplete")));
            this.repositoryItemColorEditBackColor.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemColorEditBackColor.Mask.BeepOnError")));
            this.repositoryItemColorEditBackColor.Mask.EditMask = resources.GetString("repositoryItemColorEditBackColor.Mask.EditMask");
            this.repositoryItemColorEditBackColor.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemColorEditBackColor.Mask.IgnoreMaskBlank")));
            this.repositoryItemColorEditBackColor.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemColorEditBackColor.Mask.MaskType")));
            this.repositoryItemColorEditBackColor.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemColorEditBackColor.Mask.PlaceHolder")));
            this.repositoryItemColorEditBackColor.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemColorEditBackColor.Mask.SaveLiteral")));
            this.repositoryItemColorEditBackColor.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemColorEditBackColor.Mask.ShowPlaceHolders")));
            this.repositoryItemColorEditBackColor.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemColorEditBackColor.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemColorEditBackColor.Name = "repositoryItemColorEditBackColor";
            // 
            // iToolBackColor_Code
            // 
            this.iToolBackColor_Code.AccessibleDescription = null;
            this.iToolBackColor_Code.AccessibleName = null;
            resources.ApplyResources(this.iToolBackColor_Code, "iToolBackColor_Code");
            this.iToolBackColor_Code.Edit = this.repositoryItemButtonEditBackColor;
            this.iToolBackColor_Code.Id = 118;
            this.iToolBackColor_Code.Name = "iToolBackColor_Code";
            this.iToolBackColor_Code.EditValueChanged += new System.EventHandler(this.iToolBackColor_Code_EditValueChanged);
            // 
            // repositoryItemButtonEditBackColor
            // 
            this.repositoryItemButtonEditBackColor.AccessibleDescription = null;
            this.repositoryItemButtonEditBackColor.AccessibleName = null;
            resources.ApplyResources(this.repositoryItemButtonEditBackColor, "repositoryItemButtonEditBackColor");
            this.repositoryItemButtonEditBackColor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, global::ZalriTro.Properties.Resources.Pipette, null)});
            this.repositoryItemButtonEditBackColor.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemButtonEditBackColor.Mask.AutoComplete")));
            this.repositoryItemButtonEditBackColor.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemButtonEditBackColor.Mask.BeepOnError")));
            this.repositoryItemButtonEditBackColor.Mask.EditMask = resources.GetString("repositoryItemButtonEditBackColor.Mask.EditMask");
            this.repositoryItemButtonEditBackColor.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemButtonEditBackColor.Mask.IgnoreMaskBlank")));
            this.repositoryItemButtonEditBackColor.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemButtonEditBackColor.Mask.MaskType")));
            this.repositoryItemButtonEditBackColor.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemButtonEditBackColor.Mask.PlaceHolder")));
            this.repositoryItemButtonEditBackColor.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemButtonEditBackColor.Mask.SaveLiteral")));
            this.repositoryItemButtonEditBackColor.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemButtonEditBackColor.Mask.ShowPlaceHolders")));
            this.repositoryItemButtonEditBackColor.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemButtonEditBackColor.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemButtonEditBackColor.MaxLength = 7;
            this.repositoryItemButtonEditBackColor.Name = "repositoryItemButtonEditBackColor";
            // 
            // iTool_TextBackColor
            // 
            this.iTool_TextBackColor.AccessibleDescription = null;
            this.iTool_TextBackColor.AccessibleName = null;
            resources.ApplyResources(this.iTool_TextBackColor, "iTool_TextBackColor");
            this.iTool_TextBackColor.Edit = this.repositoryItemColorEditTextBackColor;
            this.iTool_TextBackColor.Id = 32;
            this.iTool_TextBackColor.Name = "iTool_TextBackColor";
            this.iTool_TextBackColor.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            this.iTool_TextBackColor.ShowingEditor += new DevExpress.XtraBars.ItemCancelEventHandler(this.iTool_TextBackColor_ShowingEditor);
            this.iTool_TextBackColor.HiddenEditor += new DevExpress.XtraBars.ItemClickEventHandler(this.iTool_TextBackColor_HiddenEditor);
            // 
            // repositoryItemColorEditTextBackColor
            // 
            this.repositoryItemColorEditTextBackColor.AccessibleDescription = null;
            this.repositoryItemColorEditTextBackColor.AccessibleName = null;
            resources.ApplyResources(this.repositoryItemColorEditTextBackColor, "repositoryItemColorEditTextBackColor");
            this.repositoryItemColorEditTextBackColor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemColorEditTextBackColor.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemColorEditTextBackColor.Mask.AutoComplete")));
            this.repositoryItemColorEditTextBackColor.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemColorEditTextBackColor.Mask.BeepOnError")));
            this.repositoryItemColorEditTextBackColor.Mask.EditMask = resources.GetString("repositoryItemColorEditTextBackColor.Mask.EditMask");
            this.repositoryItemColorEditTextBackColor.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemColorEditTextBackColor.Mask.IgnoreMaskBlank")));
            this.repositoryItemColorEditTextBackColor.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemColorEditTextBackColor.Mask.MaskType")));
            this.repositoryItemColorEditTextBackColor.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemColorEditTextBackColor.Mask.PlaceHolder")));
            this.repositoryItemColorEditTextBackColor.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemColorEditTextBackColor.Mask.SaveLiteral")));
            this.repositoryItemColorEditTextBackColor.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemColorEditTextBackColor.Mask.ShowPlaceHolders")));
            this.repositoryItemColorEditTextBackColor.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemColorEditTextBackColor.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemColorEditTextBackColor.Name = "repositoryItemColorEditTextBackColor";
            // 
            // iToolTextBgColor_HtlmCode
            // 
            this.iToolTextBgColor_HtlmCode.AccessibleDescription = null;
            this.iToolTextBgColor_HtlmCode.AccessibleName = null;
            resources.ApplyResources(this.iToolTextBgColor_HtlmCode, "iToolTextBgColor_HtlmCode");
            this.iToolTextBgColor_HtlmCode.Edit = this.repositoryItemButtonEditTextBackColor;
            this.iToolTextBgColor_HtlmCode.Id = 120;
            this.iToolTextBgColor_HtlmCode.Name = "iToolTextBgColor_HtlmCode";
            this.iToolTextBgColor_HtlmCode.EditValueChanged += new System.EventHandler(this.iToolTextBgColor_HtlmCode_EditValueChanged);
            // 
            // repositoryItemButtonEditTextBackColor
            // 
            this.repositoryItemButtonEditTextBackColor.AccessibleDescription = null;
            this.repositoryItemButtonEditTextBackColor.AccessibleName = null;
            resources.ApplyResources(this.repositoryItemButtonEditTextBackColor, "repositoryItemButtonEditTextBackColor");
            this.repositoryItemButtonEditTextBackColor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, global::ZalriTro.Properties.Resources.Pipette, null)});
            this.repositoryItemButtonEditTextBackColor.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemButtonEditTextBackColor.Mask.AutoComplete")));
            this.repositoryItemButtonEditTextBackColor.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemButtonEditTextBackColor.Mask.BeepOnError")));
            this.repositoryItemButtonEditTextBackColor.Mask.EditMask = resources.GetString("repositoryItemButtonEditTextBackColor.Mask.EditMask");
            this.repositoryItemButtonEditTextBackColor.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemButtonEditTextBackColor.Mask.IgnoreMaskBlank")));
            this.repositoryItemButtonEditTextBackColor.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemButtonEditTextBackColor.Mask.MaskType")));
            this.repositoryItemButtonEditTextBackColor.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemButtonEditTextBackColor.Mask.PlaceHolder")));
            this.repositoryItemButtonEditTextBackColor.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemButtonEditTextBackColor.Mask.SaveLiteral")));
            this.repositoryItemButtonEditTextBackColor.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemButtonEditTextBackColor.Mask.ShowPlaceHolders")));
            this.repositoryItemButtonEditTextBackColor.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemButtonEditTextBackColor.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemButtonEditTextBackColor.MaxLength = 7;
            this.repositoryItemButtonEditTextBackColor.Name = "repositoryItemButtonEditTextBackColor";
            // 
            // bar3
            // 
            this.bar3.BarName = "Custom 4";
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 2;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.iToolCharsetSelection, "", true, true, true, 151),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.iTool_SpellCheck, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iToolInsertOptOutLink, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.iToolTemplatesList, "", true, true, true, 168)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DisableClose = true;
            this.bar3.OptionsBar.DisableCustomization = true;
            this.bar3.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.bar3, "bar3");
            // 
            // iToolCharsetSelection
            // 
            this.iToolCharsetSelection.AccessibleDescription = null;
            this.iToolCharsetSelection.AccessibleName = null;
            resources.ApplyResources(this.iToolCharsetSelection, "iToolCharsetSelection");
            this.iToolCharsetSelection.Edit = this.repositoryItemComboBoxCharsetList;
            this.iToolCharsetSelection.EditValue = "Western European ISO (iso-8859-1)";
            this.iToolCharsetSelection.Id = 112;
            this.iToolCharsetSelection.Name = "iToolCharsetSelection";
            this.iToolCharsetSelection.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            this.iToolCharsetSelection.HiddenEditor += new DevExpress.XtraBars.ItemClickEventHandler(this.iToolCharsetSelection_HiddenEditor);
            // 
            // repositoryItemComboBoxCharsetList
            // 
            this.repositoryItemComboBoxCharsetList.AccessibleDescription = null;
            this.repositoryItemComboBoxCharsetList.AccessibleName = null;
            resources.ApplyResources(this.repositoryItemComboBoxCharsetList, "repositoryItemComboBoxCharsetList");
            this.repositoryItemComboBoxCharsetList.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBoxCharsetList.Items.AddRange(new object[] {
            resources.GetString("repositoryItemComboBoxCharsetList.Items"),
            resources.GetString("repositoryItemComboBoxCharsetList.Items1"),
            resources.GetString("repositoryItemComboBoxCharsetList.Items2"),
            resources.GetString("repositoryItemComboBoxCharsetList.Items3"),
            resources.GetString("repositoryItemComboBoxCharsetList.Items4"),
            resources.GetString("repositoryItemComboBoxCharsetList.Items5"),
            resources.GetString("repositoryItemComboBoxCharsetList.Items6"),
            resources.GetString("repositoryItemComboBoxCharsetList.Items7"),
            resources.GetString("repositoryItemComboBoxCharsetList.Items8"),
            resources.GetString("repositoryItemComboBoxCharsetList.Items9"),
            resources.GetString("repositoryItemComboBoxCharsetList.Items10"),
            resources.GetString("repositoryItemComboBoxCharsetList.Items11"),
            resources.GetString("repositoryItemComboBoxCharsetList.Items12"),
            resources.GetString("repositoryItemComboBoxCharsetList.Items13"),
            resources.GetString("repositoryItemComboBoxCharsetList.Items14"),
            resources.GetString("repositoryItemComboBoxCharsetList.Items15"),
            resources.GetString("repositoryItemComboBoxCharsetList.Items16"),
            resources.GetString("repositoryItemComboBoxCharsetList.Items17"),
            resources.GetString("repositoryItemComboBoxCharsetList.Items18"),
            resources.GetString("repositoryItemComboBoxCharsetList.Items19"),
            resources.GetString("repositoryItemComboBoxCharsetList.Items20"),
            resources.GetString("repositoryItemComboBoxCharsetList.Items21"),
            resources.GetString("repositoryItemComboBoxCharsetList.Items22"),
            resources.GetString("repositoryItemComboBoxCharsetList.Items23"),
            resources.GetString("repositoryItemComboBoxCharsetList.Items24"),
            resources.GetString("repositoryItemComboBoxCharsetList.Items25"),
            resources.GetString("repositoryItemComboBoxCharsetList.Items26"),
            resources.GetString("repositoryItemComboBoxCharsetList.Items27"),
            resources.GetString("repositoryItemComboBoxCharsetList.Items28"),
            resources.GetString("repositoryItemComboBoxCharsetList.Items29"),
            resources.GetString("repositoryItemComboBoxCharsetList.Items30"),
            resources.GetString("repositoryItemComboBoxCharsetList.Items31"),
            resources.GetString("repositoryItemComboBoxCharsetList.Items32"),
            resources.GetString("repositoryItemComboBoxCharsetList.Items33"),
            resources.GetString("repositoryItemComboBoxCharsetList.Items34")});
            this.repositoryItemComboBoxCharsetList.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemComboBoxCharsetList.Mask.AutoComplete")));
            this.repositoryItemComboBoxCharsetList.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemComboBoxCharsetList.Mask.BeepOnError")));
            this.repositoryItemComboBoxCharsetList.Mask.EditMask = resources.GetString("repositoryItemComboBoxCharsetList.Mask.EditMask");
            this.repositoryItemComboBoxCharsetList.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemComboBoxCharsetList.Mask.IgnoreMaskBlank")));
            this.repositoryItemComboBoxCharsetList.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemComboBoxCharsetList.Mask.MaskType")));
            this.repositoryItemComboBoxCharsetList.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemComboBoxCharsetList.Mask.PlaceHolder")));
            this.repositoryItemComboBoxCharsetList.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemComboBoxCharsetList.Mask.SaveLiteral")));
            this.repositoryItemComboBoxCharsetList.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemComboBoxCharsetList.Mask.ShowPlaceHolders")));
            this.repositoryItemComboBoxCharsetList.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemComboBoxCharsetList.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemComboBoxCharsetList.Name = "repositoryItemComboBoxCharsetList";
            // 
            // barSubItem1
            // 
            this.barSubItem1.AccessibleDescription = null;
            this.barSubItem1.AccessibleName = null;
            resources.ApplyResources(this.barSubItem1, "barSubItem1");
            this.barSubItem1.Id = 35;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem9),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem10),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem7)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // barSubItem9
            // 
            this.barSubItem9.AccessibleDescription = null;
            this.barSubItem9.AccessibleName = null;
            resources.ApplyResources(this.barSubItem9, "barSubItem9");
            this.barSubItem9.Id = 141;
            this.barSubItem9.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iField_Email),
            new DevExpress.XtraBars.LinkPersistInfo(this.iField_Title),
            new DevExpress.XtraBars.LinkPersistInfo(this.iField_Name),
            new DevExpress.XtraBars.LinkPersistInfo(this.iField_Jobtitle),
            new DevExpress.XtraBars.LinkPersistInfo(this.iField_Company),
            new DevExpress.XtraBars.LinkPersistInfo(this.iField_Memo),
            new DevExpress.XtraBars.LinkPersistInfo(this.iField_FirstName),
            new DevExpress.XtraBars.LinkPersistInfo(this.iField_LastName),
            new DevExpress.XtraBars.LinkPersistInfo(this.iField_NickName),
            new DevExpress.XtraBars.LinkPersistInfo(this.iField_Phone),
            new DevExpress.XtraBars.LinkPersistInfo(this.iField_PhoneExt),
            new DevExpress.XtraBars.LinkPersistInfo(this.iField_Fax),
            new DevExpress.XtraBars.LinkPersistInfo(this.iField_OtherPhone),
            new DevExpress.XtraBars.LinkPersistInfo(this.iField_Address),
            new DevExpress.XtraBars.LinkPersistInfo(this.iField_City),
            new DevExpress.XtraBars.LinkPersistInfo(this.iField_State),
            new DevExpress.XtraBars.LinkPersistInfo(this.iField_ZipCode),
            new DevExpress.XtraBars.LinkPersistInfo(this.iField_Country),
            new DevExpress.XtraBars.LinkPersistInfo(this.iField_Time, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iFieldToMergeDate)});
            this.barSubItem9.Name = "barSubItem9";
            // 
            // iField_Email
            // 
            this.iField_Email.AccessibleDescription = null;
            this.iField_Email.AccessibleName = null;
            resources.ApplyResources(this.iField_Email, "iField_Email");
            this.iField_Email.Id = 36;
            this.iField_Email.Name = "iField_Email";
            this.iField_Email.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iField_Email_ItemClick);
            // 
            // iField_Title
            // 
            this.iField_Title.AccessibleDescription = null;
            this.iField_Title.AccessibleName = null;
            resources.ApplyResources(this.iField_Title, "iField_Title");
            this.iField_Title.Id = 37;
            this.iField_Title.Name = "iField_Title";
            this.iField_Title.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iField_Title_ItemClick);
            // 
            // iField_Name
            // 
            this.iField_Name.AccessibleDescription = null;
            this.iField_Name.AccessibleName = null;
            resources.ApplyResources(this.iField_Name, "iField_Name");
            this.iField_Name.Id = 38;
            this.iField_Name.Name = "iField_Name";
            this.iField_Name.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iField_Name_ItemClick);
            // 
            // iField_Jobtitle
            // 
            this.iField_Jobtitle.AccessibleDescription = null;
            this.iField_Jobtitle.AccessibleName = null;
            resources.ApplyResources(this.iField_Jobtitle, "iField_Jobtitle");
            this.iField_Jobtitle.Id = 39;
            this.iField_Jobtitle.Name = "iField_Jobtitle";
            this.iField_Jobtitle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iField_Jobtitle_ItemClick);
            // 
            // iField_Company
            // 
            this.iField_Company.AccessibleDescription = null;
            this.iField_Company.AccessibleName = null;
            resources.ApplyResources(this.iField_Company, "iField_Company");
            this.iField_Company.Id = 40;
            this.iField_Company.Name = "iField_Company";
            this.iField_Company.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iField_Company_ItemClick);
            // 
            // iField_Memo
            // 
            this.iField_Memo.AccessibleDescription = null;
            this.iField_Memo.AccessibleName = null;
            resources.ApplyResources(this.iField_Memo, "iField_Memo");
            this.iField_Memo.Id = 41;
            this.iField_Memo.Name = "iField_Memo";
            this.iField_Memo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iField_Memo_ItemClick);
            // 
            // iField_FirstName
            // 
            this.iField_FirstName.AccessibleDescription = null;
            this.iField_FirstName.AccessibleName = null;
            resources.ApplyResources(this.iField_FirstName, "iField_FirstName");
            this.iField_FirstName.Id = 88;
            this.iField_FirstName.Name = "iField_FirstName";
            this.iField_FirstName.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iField_Email_ItemClick);
            // 
            // iField_LastName
            // 
            this.iField_LastName.AccessibleDescription = null;
            this.iField_LastName.AccessibleName = null;
            resources.ApplyResources(this.iField_LastName, "iField_LastName");
            this.iField_LastName.Id = 89;
            this.iField_LastName.Name = "iField_LastName";
            this.iField_LastName.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iField_Email_ItemClick);
            // 
            // iField_NickName
            // 
            this.iField_NickName.AccessibleDescription = null;
            this.iField_NickName.AccessibleName = null;
            resources.ApplyResources(this.iField_NickName, "iField_NickName");
            this.iField_NickName.Id = 90;
            this.iField_NickName.Name = "iField_NickName";
            this.iField_NickName.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iField_Email_ItemClick);
            // 
            // iField_Phone
            // 
            this.iField_Phone.AccessibleDescription = null;
            this.iField_Phone.AccessibleName = null;
            resources.ApplyResources(this.iField_Phone, "iField_Phone");
            this.iField_Phone.Id = 91;
            this.iField_Phone.Name = "iField_Phone";
            this.iField_Phone.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iField_Email_ItemClick);
            // 
            // iField_PhoneExt
            // 
            this.iField_PhoneExt.AccessibleDescription = null;
            this.iField_PhoneExt.AccessibleName = null;
            resources.ApplyResources(this.iField_PhoneExt, "iField_PhoneExt");
            this.iField_PhoneExt.Id = 92;
            this.iField_PhoneExt.Name = "iField_PhoneExt";
            this.iField_PhoneExt.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iField_Email_ItemClick);
            // 
            // iField_Fax
            // 
            this.iField_Fax.AccessibleDescription = null;
            this.iField_Fax.AccessibleName = null;
            resources.ApplyResources(this.iField_Fax, "iField_Fax");
            this.iField_Fax.Id = 94;
            this.iField_Fax.Name = "iField_Fax";
            this.iField_Fax.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iField_Email_ItemClick);
            // 
            // iField_OtherPhone
            // 
            this.iField_OtherPhone.AccessibleDescription = null;
            this.iField_OtherPhone.AccessibleName = null;
            resources.ApplyResources(this.iField_OtherPhone, "iField_OtherPhone");
            this.iField_OtherPhone.Id = 96;
            this.iField_OtherPhone.Name = "iField_OtherPhone";
            this.iField_OtherPhone.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iField_Email_ItemClick);
            // 
            // iField_Address
            // 
            this.iField_Address.AccessibleDescription = null;
            this.iField_Address.AccessibleName = null;
            resources.ApplyResources(this.iField_Address, "iField_Address");
            this.iField_Address.Id = 97;
            this.iField_Address.Name = "iField_Address";
            this.iField_Address.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iField_Email_ItemClick);
            // 
            // iField_City
            // 
            this.iField_City.AccessibleDescription = null;
            this.iField_City.AccessibleName = null;
            resources.ApplyResources(this.iField_City, "iField_City");
            this.iField_City.Id = 98;
            this.iField_City.Name = "iField_City";
            this.iField_City.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iField_Email_ItemClick);
            // 
            // iField_State
            // 
            this.iField_State.AccessibleDescription = null;
            this.iField_State.AccessibleName = null;
            resources.ApplyResources(this.iField_State, "iField_State");
            this.iField_State.Id = 99;
            this.iField_State.Name = "iField_State";
            this.iField_State.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iField_Email_ItemClick);
            // 
            // iField_ZipCode
            // 
            this.iField_ZipCode.AccessibleDescription = null;
            this.iField_ZipCode.AccessibleName = null;
            resources.ApplyResources(this.iField_ZipCode, "iField_ZipCode");
            this.iField_ZipCode.Id = 100;
            this.iField_ZipCode.Name = "iField_ZipCode";
            this.iField_ZipCode.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iField_Email_ItemClick);
            // 
            // iField_Country
            // 
            this.iField_Country.AccessibleDescription = null;
            this.iField_Country.AccessibleName = null;
            resources.ApplyResources(this.iField_Country, "iField_Country");
            this.iField_Country.Id = 101;
            this.iField_Country.Name = "iField_Country";
            this.iField_Country.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iField_Email_ItemClick);
            // 
            // iField_Time
            // 
            this.iField_Time.AccessibleDescription = null;
            this.iField_Time.AccessibleName = null;
            resources.ApplyResources(this.iField_Time, "iField_Time");
            this.iField_Time.Id = 42;
            this.iField_Time.Name = "iField_Time";
            this.iField_Time.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iField_Time_ItemClick);
            // 
            // iFieldToMergeDate
            // 
            this.iFieldToMergeDate.AccessibleDescription = null;
            this.iFieldToMergeDate.AccessibleName = null;
            resources.ApplyResources(this.iFieldToMergeDate, "iFieldToMergeDate");
            this.iFieldToMergeDate.Id = 142;
            this.iFieldToMergeDate.Name = "iFieldToMergeDate";
            this.iFieldToMergeDate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iField_FromEmail_ItemClick);
            // 
            // barSubItem2
            // 
            this.barSubItem2.AccessibleDescription = null;
            this.barSubItem2.AccessibleName = null;
            resources.ApplyResources(this.barSubItem2, "barSubItem2");
            this.barSubItem2.Id = 125;
            this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iFieldToMergeCustomerID),
            new DevExpress.XtraBars.LinkPersistInfo(this.iFieldToMergeBirthday),
            new DevExpress.XtraBars.LinkPersistInfo(this.iFieldToMergeHomeAddress, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iFieldToMergeHomeAddress2),
            new DevExpress.XtraBars.LinkPersistInfo(this.iField_Mobile),
            new DevExpress.XtraBars.LinkPersistInfo(this.iFieldToMergeHomeCity),
            new DevExpress.XtraBars.LinkPersistInfo(this.iFieldToMergeHomeState),
            new DevExpress.XtraBars.LinkPersistInfo(this.iFieldToMergeHomeZipCode),
            new DevExpress.XtraBars.LinkPersistInfo(this.iFieldToMergeHomeCountry),
            new DevExpress.XtraBars.LinkPersistInfo(this.iFieldToMergeOtherAddress, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iFieldToMergeOtherAddress2),
            new DevExpress.XtraBars.LinkPersistInfo(this.iFieldToMergeOtherCity),
            new DevExpress.XtraBars.LinkPersistInfo(this.iFieldToMergeOtheState),
            new DevExpress.XtraBars.LinkPersistInfo(this.iFieldToMergeOtherZipCode),
            new DevExpress.XtraBars.LinkPersistInfo(this.iFieldToMergeOtherCountry),
            new DevExpress.XtraBars.LinkPersistInfo(this.iFieldToMergeDateAdd, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iFieldToMergeLastSendDate),
            new DevExpress.XtraBars.LinkPersistInfo(this.iFieldToMergeTotalSent),
            new DevExpress.XtraBars.LinkPersistInfo(this.iFieldToMergeTotalViews),
            new DevExpress.XtraBars.LinkPersistInfo(this.iFieldToMergeTotalClicks)});
            this.barSubItem2.Name = "barSubItem2";
            // 
            // iFieldToMergeCustomerID
            // 
            this.iFieldToMergeCustomerID.AccessibleDescription = null;
            this.iFieldToMergeCustomerID.AccessibleName = null;
            resources.ApplyResources(this.iFieldToMergeCustomerID, "iFieldToMergeCustomerID");
            this.iFieldToMergeCustomerID.Id = 126;
            this.iFieldToMergeCustomerID.Name = "iFieldToMergeCustomerID";
            this.iFieldToMergeCustomerID.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iField_FromEmail_ItemClick);
            // 
            // iFieldToMergeBirthday
            // 
            this.iFieldToMergeBirthday.AccessibleDescription = null;
            this.iFieldToMergeBirthday.AccessibleName = null;
            resources.ApplyResources(this.iFieldToMergeBirthday, "iFieldToMergeBirthday");
            this.iFieldToMergeBirthday.Id = 127;
            this.iFieldToMergeBirthday.Name = "iFieldToMergeBirthday";
            this.iFieldToMergeBirthday.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iField_FromEmail_ItemClick);
            // 
            // iFieldToMergeHomeAddress
            // 
            this.iFieldToMergeHomeAddress.AccessibleDescription = null;
            this.iFieldToMergeHomeAddress.AccessibleName = null;
            resources.ApplyResources(this.iFieldToMergeHomeAddress, "iFieldToMergeHomeAddress");
            this.iFieldToMergeHomeAddress.Id = 128;
            this.iFieldToMergeHomeAddress.Name = "iFieldToMergeHomeAddress";
            this.iFieldToMergeHomeAddress.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iField_FromEmail_ItemClick);
            // 
            // iFieldToMergeHomeAddress2
            // 
            this.iFieldToMergeHomeAddress2.AccessibleDescription = null;
            this.iFieldToMergeHomeAddress2.AccessibleName = null;
            resources.ApplyResources(this.iFieldToMergeHomeAddress2, "iFieldToMergeHomeAddress2");
            this.iFieldToMergeHomeAddress2.Id = 129;
            this.iFieldToMergeHomeAddress2.Name = "iFieldToMergeHomeAddress2";
            this.iFieldToMergeHomeAddress2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iField_FromEmail_ItemClick);
            // 
            // iField_Mobile
            // 
            this.iField_Mobile.AccessibleDescription = null;
            this.iField_Mobile.AccessibleName = null;
            resources.ApplyResources(this.iField_Mobile, "iField_Mobile");
            this.iField_Mobile.Id = 95;
            this.iField_Mobile.Name = "iField_Mobile";
            this.iField_Mobile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iField_Email_ItemClick);
            // 
            // iFieldToMergeHomeCity
            // 
            this.iFieldToMergeHomeCity.AccessibleDescription = null;
            this.iFieldToMergeHomeCity.AccessibleName = null;
            resources.ApplyResources(this.iFieldToMergeHomeCity, "iFieldToMergeHomeCity");
            this.iFieldToMergeHomeCity.Id = 130;
            this.iFieldToMergeHomeCity.Name = "iFieldToMergeHomeCity";
            this.iFieldToMergeHomeCity.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iField_FromEmail_ItemClick);
            // 
            // iFieldToMergeHomeState
            // 
            this.iFieldToMergeHomeState.AccessibleDescription = null;
            this.iFieldToMergeHomeState.AccessibleName = null;
            resources.ApplyResources(this.iFieldToMergeHomeState, "iFieldToMergeHomeState");
            this.iFieldToMergeHomeState.Id = 131;
            this.iFieldToMergeHomeState.Name = "iFieldToMergeHomeState";
            this.iFieldToMergeHomeState.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iField_FromEmail_ItemClick);
            // 
            // iFieldToMergeHomeZipCode
            // 
            this.iFieldToMergeHomeZipCode.AccessibleDescription = null;
            this.iFieldToMergeHomeZipCode.AccessibleName = null;
            resources.ApplyResources(this.iFieldToMergeHomeZipCode, "iFieldToMergeHomeZipCode");
            this.iFieldToMergeHomeZipCode.Id = 132;
            this.iFieldToMergeHomeZipCode.Name = "iFieldToMergeHomeZipCode";
            this.iFieldToMergeHomeZipCode.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iField_FromEmail_ItemClick);
            // 
            // iFieldToMergeHomeCountry
            // 
            this.iFieldToMergeHomeCountry.AccessibleDescription = null;
            this.iFieldToMergeHomeCountry.AccessibleName = null;
            resources.ApplyResources(this.iFieldToMergeHomeCountry, "iFieldToMergeHomeCountry");
            this.iFieldToMergeHomeCountry.Id = 133;
            this.iFieldToMergeHomeCountry.Name = "iFieldToMergeHomeCountry";
            this.iFieldToMergeHomeCountry.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iField_FromEmail_ItemClick);
            // 
            // iFieldToMergeOtherAddress
            // 
            this.iFieldToMergeOtherAddress.AccessibleDescription = null;
            this.iFieldToMergeOtherAddress.AccessibleName = null;
            resources.ApplyResources(this.iFieldToMergeOtherAddress, "iFieldToMergeOtherAddress");
            this.iFieldToMergeOtherAddress.Id = 134;
            this.iFieldToMergeOtherAddress.Name = "iFieldToMergeOtherAddress";
            this.iFieldToMergeOtherAddress.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iField_FromEmail_ItemClick);
            // 
            // iFieldToMergeOtherAddress2
            // 
            this.iFieldToMergeOtherAddress2.AccessibleDescription = null;
            this.iFieldToMergeOtherAddress2.AccessibleName = null;
            resources.ApplyResources(this.iFieldToMergeOtherAddress2, "iFieldToMergeOtherAddress2");
            this.iFieldToMergeOtherAddress2.Id = 135;
            this.iFieldToMergeOtherAddress2.Name = "iFieldToMergeOtherAddress2";
            this.iFieldToMergeOtherAddress2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iField_FromEmail_ItemClick);
            // 
            // iFieldToMergeOtherCity
            // 
            this.iFieldToMergeOtherCity.AccessibleDescription = null;
            this.iFieldToMergeOtherCity.AccessibleName = null;
            resources.ApplyResources(this.iFieldToMergeOtherCity, "iFieldToMergeOtherCity");
            this.iFieldToMergeOtherCity.Id = 136;
            this.iFieldToMergeOtherCity.Name = "iFieldToMergeOtherCity";
            this.iFieldToMergeOtherCity.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iField_FromEmail_ItemClick);
            // 
            // iFieldToMergeOtheState
            // 
            this.iFieldToMergeOtheState.AccessibleDescription = null;
            this.iFieldToMergeOtheState.AccessibleName = null;
            resources.ApplyResources(this.iFieldToMergeOtheState, "iFieldToMergeOtheState");
            this.iFieldToMergeOtheState.Id = 137;
            this.iFieldToMergeOtheState.Name = "iFieldToMergeOtheState";
            this.iFieldToMergeOtheState.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iField_FromEmail_ItemClick);
            // 
            // iFieldToMergeOtherZipCode
            // 
            this.iFieldToMergeOtherZipCode.AccessibleDescription = null;
            this.iFieldToMergeOtherZipCode.AccessibleName = null;
            resources.ApplyResources(this.iFieldToMergeOtherZipCode, "iFieldToMergeOtherZipCode");
            this.iFieldToMergeOtherZipCode.Id = 138;
            this.iFieldToMergeOtherZipCode.Name = "iFieldToMergeOtherZipCode";
            this.iFieldToMergeOtherZipCode.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iField_FromEmail_ItemClick);
            // 
            // iFieldToMergeOtherCountry
            // 
            this.iFieldToMergeOtherCountry.AccessibleDescription = null;
            this.iFieldToMergeOtherCountry.AccessibleName = null;
            resources.ApplyResources(this.iFieldToMergeOtherCountry, "iFieldToMergeOtherCountry");
            this.iFieldToMergeOtherCountry.Id = 139;
            this.iFieldToMergeOtherCountry.Name = "iFieldToMergeOtherCountry";
            this.iFieldToMergeOtherCountry.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iField_FromEmail_ItemClick);
            // 
            // iFieldToMergeDateAdd
            // 
            this.iFieldToMergeDateAdd.AccessibleDescription = null;
            this.iFieldToMergeDateAdd.AccessibleName = null;
            resources.ApplyResources(this.iFieldToMergeDateAdd, "iFieldToMergeDateAdd");
            this.iFieldToMergeDateAdd.Id = 161;
            this.iFieldToMergeDateAdd.Name = "iFieldToMergeDateAdd";
            this.iFieldToMergeDateAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iField_FromEmail_ItemClick);
            // 
            // iFieldToMergeLastSendDate
            // 
            this.iFieldToMergeLastSendDate.AccessibleDescription = null;
            this.iFieldToMergeLastSendDate.AccessibleName = null;
            resources.ApplyResources(this.iFieldToMergeLastSendDate, "iFieldToMergeLastSendDate");
            this.iFieldToMergeLastSendDate.Id = 162;
            this.iFieldToMergeLastSendDate.Name = "iFieldToMergeLastSendDate";
            this.iFieldToMergeLastSendDate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iField_FromEmail_ItemClick);
            // 
            // iFieldToMergeTotalSent
            // 
            this.iFieldToMergeTotalSent.AccessibleDescription = null;
            this.iFieldToMergeTotalSent.AccessibleName = null;
            resources.ApplyResources(this.iFieldToMergeTotalSent, "iFieldToMergeTotalSent");
            this.iFieldToMergeTotalSent.Id = 163;
            this.iFieldToMergeTotalSent.Name = "iFieldToMergeTotalSent";
            this.iFieldToMergeTotalSent.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iField_FromEmail_ItemClick);
            // 
            // iFieldToMergeTotalViews
            // 
            this.iFieldToMergeTotalViews.AccessibleDescription = null;
            this.iFieldToMergeTotalViews.AccessibleName = null;
            resources.ApplyResources(this.iFieldToMergeTotalViews, "iFieldToMergeTotalViews");
            this.iFieldToMergeTotalViews.Id = 164;
            this.iFieldToMergeTotalViews.Name = "iFieldToMergeTotalViews";
            this.iFieldToMergeTotalViews.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iField_FromEmail_ItemClick);
            // 
            // iFieldToMergeTotalClicks
            // 
            this.iFieldToMergeTotalClicks.AccessibleDescription = null;
            this.iFieldToMergeTotalClicks.AccessibleName = null;
            resources.ApplyResources(this.iFieldToMergeTotalClicks, "iFieldToMergeTotalClicks");
            this.iFieldToMergeTotalClicks.Id = 165;
            this.iFieldToMergeTotalClicks.Name = "iFieldToMergeTotalClicks";
            this.iFieldToMergeTotalClicks.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iField_FromEmail_ItemClick);
            // 
            // barSubItem10
            // 
            this.barSubItem10.AccessibleDescription = null;
            this.barSubItem10.AccessibleName = null;
            resources.ApplyResources(this.barSubItem10, "barSubItem10");
            this.barSubItem10.Id = 143;
            this.barSubItem10.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iFieldToMergeCF1),
            new DevExpress.XtraBars.LinkPersistInfo(this.iFieldToMergeCF2),
            new DevExpress.XtraBars.LinkPersistInfo(this.iFieldToMergeCF3),
            new DevExpress.XtraBars.LinkPersistInfo(this.iFieldToMergeCF4),
            new DevExpress.XtraBars.LinkPersistInfo(this.iFieldToMergeCF5),
            new DevExpress.XtraBars.LinkPersistInfo(this.iFieldToMergeCF6),
            new DevExpress.XtraBars.LinkPersistInfo(this.iFieldToMergeCF7),
            new DevExpress.XtraBars.LinkPersistInfo(this.iFieldToMergeCF8),
            new DevExpress.XtraBars.LinkPersistInfo(this.iFieldToMergeCF9),
            new DevExpress.XtraBars.LinkPersistInfo(this.iFieldToMergeCF10)});
            this.barSubItem10.Name = "barSubItem10";
            // 
            // iFieldToMergeCF1
            // 
            this.iFieldToMergeCF1.AccessibleDescription = null;
            this.iFieldToMergeCF1.AccessibleName = null;
            resources.ApplyResources(this.iFieldToMergeCF1, "iFieldToMergeCF1");
            this.iFieldToMergeCF1.Id = 144;
            this.iFieldToMergeCF1.Name = "iFieldToMergeCF1";
            this.iFieldToMergeCF1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iField_FromEmail_ItemClick);
            // 
            // iFieldToMergeCF2
            // 
            this.iFieldToMergeCF2.AccessibleDescription = null;
            this.iFieldToMergeCF2.AccessibleName = null;
            resources.ApplyResources(this.iFieldToMergeCF2, "iFieldToMergeCF2");
            this.iFieldToMergeCF2.Id = 145;
            this.iFieldToMergeCF2.Name = "iFieldToMergeCF2";
            this.iFieldToMergeCF2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iField_FromEmail_ItemClick);
            // 
            // iFieldToMergeCF3
            // 
            this.iFieldToMergeCF3.AccessibleDescription = null;
            this.iFieldToMergeCF3.AccessibleName = null;
            resources.ApplyResources(this.iFieldToMergeCF3, "iFieldToMergeCF3");
            this.iFieldToMergeCF3.Id = 146;
            this.iFieldToMergeCF3.Name = "iFieldToMergeCF3";
            this.iFieldToMergeCF3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iField_FromEmail_ItemClick);
            // 
            // iFieldToMergeCF4
            // 
            this.iFieldToMergeCF4.AccessibleDescription = null;
            this.iFieldToMergeCF4.AccessibleName = null;
            resources.ApplyResources(this.iFieldToMergeCF4, "iFieldToMergeCF4");
            this.iFieldToMergeCF4.Id = 147;
            this.iFieldToMergeCF4.Name = "iFieldToMergeCF4";
            this.iFieldToMergeCF4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iField_FromEmail_ItemClick);
            // 
            // iFieldToMergeCF5
            // 
            this.iFieldToMergeCF5.AccessibleDescription = null;
            this.iFieldToMergeCF5.AccessibleName = null;
            resources.ApplyResources(this.iFieldToMergeCF5, "iFieldToMergeCF5");
            this.iFieldToMergeCF5.Id = 148;
            this.iFieldToMergeCF5.Name = "iFieldToMergeCF5";
            this.iFieldToMergeCF5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iField_FromEmail_ItemClick);
            // 
            // iFieldToMergeCF6
            // 
            this.iFieldToMergeCF6.AccessibleDescription = null;
            this.iFieldToMergeCF6.AccessibleName = null;
            resources.ApplyResources(this.iFieldToMergeCF6, "iFieldToMergeCF6");
            this.iFieldToMergeCF6.Id = 149;
        }
        
        #endregion
    }
}
