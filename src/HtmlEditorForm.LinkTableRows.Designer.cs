namespace ZalriTro
{
    partial class HtmlEditorForm {
        private void InitializeComponentPart5() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HtmlEditorForm));
            // 
            // repositoryItemButtonEditInsertImage
            // 
            this.repositoryItemButtonEditInsertImage.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemButtonEditInsertImage.Mask.PlaceHolder")));
            this.repositoryItemButtonEditInsertImage.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemButtonEditInsertImage.Mask.SaveLiteral")));
            this.repositoryItemButtonEditInsertImage.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemButtonEditInsertImage.Mask.ShowPlaceHolders")));
            this.repositoryItemButtonEditInsertImage.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemButtonEditInsertImage.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemButtonEditInsertImage.Name = "repositoryItemButtonEditInsertImage";
            // 
            // repositoryItemTextEditTXT
            // 
            this.repositoryItemTextEditTXT.AccessibleDescription = null;
            this.repositoryItemTextEditTXT.AccessibleName = null;
            resources.ApplyResources(this.repositoryItemTextEditTXT, "repositoryItemTextEditTXT");
            this.repositoryItemTextEditTXT.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemTextEditTXT.Mask.AutoComplete")));
            this.repositoryItemTextEditTXT.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemTextEditTXT.Mask.BeepOnError")));
            this.repositoryItemTextEditTXT.Mask.EditMask = resources.GetString("repositoryItemTextEditTXT.Mask.EditMask");
            this.repositoryItemTextEditTXT.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemTextEditTXT.Mask.IgnoreMaskBlank")));
            this.repositoryItemTextEditTXT.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTextEditTXT.Mask.MaskType")));
            this.repositoryItemTextEditTXT.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemTextEditTXT.Mask.PlaceHolder")));
            this.repositoryItemTextEditTXT.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemTextEditTXT.Mask.SaveLiteral")));
            this.repositoryItemTextEditTXT.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemTextEditTXT.Mask.ShowPlaceHolders")));
            this.repositoryItemTextEditTXT.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemTextEditTXT.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemTextEditTXT.Name = "repositoryItemTextEditTXT";
            // 
            // repositoryItemButtonEditStyle
            // 
            this.repositoryItemButtonEditStyle.AccessibleDescription = null;
            this.repositoryItemButtonEditStyle.AccessibleName = null;
            resources.ApplyResources(this.repositoryItemButtonEditStyle, "repositoryItemButtonEditStyle");
            this.repositoryItemButtonEditStyle.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEditStyle.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemButtonEditStyle.Mask.AutoComplete")));
            this.repositoryItemButtonEditStyle.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemButtonEditStyle.Mask.BeepOnError")));
            this.repositoryItemButtonEditStyle.Mask.EditMask = resources.GetString("repositoryItemButtonEditStyle.Mask.EditMask");
            this.repositoryItemButtonEditStyle.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemButtonEditStyle.Mask.IgnoreMaskBlank")));
            this.repositoryItemButtonEditStyle.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemButtonEditStyle.Mask.MaskType")));
            this.repositoryItemButtonEditStyle.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemButtonEditStyle.Mask.PlaceHolder")));
            this.repositoryItemButtonEditStyle.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemButtonEditStyle.Mask.SaveLiteral")));
            this.repositoryItemButtonEditStyle.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemButtonEditStyle.Mask.ShowPlaceHolders")));
            this.repositoryItemButtonEditStyle.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemButtonEditStyle.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemButtonEditStyle.Name = "repositoryItemButtonEditStyle";
            // 
            // repositoryItemButtonEditColorHtmlCode
            // 
            this.repositoryItemButtonEditColorHtmlCode.AccessibleDescription = null;
            this.repositoryItemButtonEditColorHtmlCode.AccessibleName = null;
            resources.ApplyResources(this.repositoryItemButtonEditColorHtmlCode, "repositoryItemButtonEditColorHtmlCode");
            this.repositoryItemButtonEditColorHtmlCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, global::ZalriTro.Properties.Resources.Pipette, null)});
            this.repositoryItemButtonEditColorHtmlCode.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemButtonEditColorHtmlCode.Mask.AutoComplete")));
            this.repositoryItemButtonEditColorHtmlCode.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemButtonEditColorHtmlCode.Mask.BeepOnError")));
            this.repositoryItemButtonEditColorHtmlCode.Mask.EditMask = resources.GetString("repositoryItemButtonEditColorHtmlCode.Mask.EditMask");
            this.repositoryItemButtonEditColorHtmlCode.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemButtonEditColorHtmlCode.Mask.IgnoreMaskBlank")));
            this.repositoryItemButtonEditColorHtmlCode.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemButtonEditColorHtmlCode.Mask.MaskType")));
            this.repositoryItemButtonEditColorHtmlCode.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemButtonEditColorHtmlCode.Mask.PlaceHolder")));
            this.repositoryItemButtonEditColorHtmlCode.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemButtonEditColorHtmlCode.Mask.SaveLiteral")));
            this.repositoryItemButtonEditColorHtmlCode.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemButtonEditColorHtmlCode.Mask.ShowPlaceHolders")));
            this.repositoryItemButtonEditColorHtmlCode.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemButtonEditColorHtmlCode.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemButtonEditColorHtmlCode.Name = "repositoryItemButtonEditColorHtmlCode";
            // 
            // repositoryItemComboBoxType
            // 
            this.repositoryItemComboBoxType.AccessibleDescription = null;
            this.repositoryItemComboBoxType.AccessibleName = null;
            resources.ApplyResources(this.repositoryItemComboBoxType, "repositoryItemComboBoxType");
            this.repositoryItemComboBoxType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBoxType.Items.AddRange(new object[] {
            resources.GetString("repositoryItemComboBoxType.Items"),
            resources.GetString("repositoryItemComboBoxType.Items1"),
            resources.GetString("repositoryItemComboBoxType.Items2"),
            resources.GetString("repositoryItemComboBoxType.Items3"),
            resources.GetString("repositoryItemComboBoxType.Items4"),
            resources.GetString("repositoryItemComboBoxType.Items5"),
            resources.GetString("repositoryItemComboBoxType.Items6"),
            resources.GetString("repositoryItemComboBoxType.Items7")});
            this.repositoryItemComboBoxType.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemComboBoxType.Mask.AutoComplete")));
            this.repositoryItemComboBoxType.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemComboBoxType.Mask.BeepOnError")));
            this.repositoryItemComboBoxType.Mask.EditMask = resources.GetString("repositoryItemComboBoxType.Mask.EditMask");
            this.repositoryItemComboBoxType.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemComboBoxType.Mask.IgnoreMaskBlank")));
            this.repositoryItemComboBoxType.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemComboBoxType.Mask.MaskType")));
            this.repositoryItemComboBoxType.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemComboBoxType.Mask.PlaceHolder")));
            this.repositoryItemComboBoxType.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemComboBoxType.Mask.SaveLiteral")));
            this.repositoryItemComboBoxType.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemComboBoxType.Mask.ShowPlaceHolders")));
            this.repositoryItemComboBoxType.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemComboBoxType.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemComboBoxType.Name = "repositoryItemComboBoxType";
            // 
            // categoryRowLinks
            // 
            this.categoryRowLinks.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.editorRowLinkHRef, 
            this.editorRowLinkDisplayText, 
            this.editorRowLinkName, 
            this.editorRowLinkRel, 
            this.editorRowlinkColor, 
            this.editorRowLinkHtmlColorCode});
            resources.ApplyResources(this.categoryRowLinks, "categoryRowLinks");
            this.categoryRowLinks.Properties.Caption = resources.GetString("categoryRowLinks.Properties.Caption");
            this.categoryRowLinks.Properties.ImageIndex = ((int)(resources.GetObject("categoryRowLinks.Properties.ImageIndex")));
            this.categoryRowLinks.Properties.RowEdit = null;
            this.categoryRowLinks.Properties.Value = null;
            this.categoryRowLinks.Tag = null;
            // 
            // editorRowLinkHRef
            // 
            this.editorRowLinkHRef.Appearance.Options.UseTextOptions = true;
            this.editorRowLinkHRef.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.editorRowLinkHRef, "editorRowLinkHRef");
            this.editorRowLinkHRef.Properties.Caption = resources.GetString("editorRowLinkHRef.Properties.Caption");
            this.editorRowLinkHRef.Properties.ImageIndex = ((int)(resources.GetObject("editorRowLinkHRef.Properties.ImageIndex")));
            this.editorRowLinkHRef.Properties.ReadOnly = ((bool)(resources.GetObject("editorRowLinkHRef.Properties.ReadOnly")));
            this.editorRowLinkHRef.Properties.RowEdit = null;
            this.editorRowLinkHRef.Properties.Value = null;
            this.editorRowLinkHRef.Tag = null;
            // 
            // editorRowLinkDisplayText
            // 
            this.editorRowLinkDisplayText.Appearance.Options.UseTextOptions = true;
            this.editorRowLinkDisplayText.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.editorRowLinkDisplayText, "editorRowLinkDisplayText");
            this.editorRowLinkDisplayText.Properties.Caption = resources.GetString("editorRowLinkDisplayText.Properties.Caption");
            this.editorRowLinkDisplayText.Properties.ImageIndex = ((int)(resources.GetObject("editorRowLinkDisplayText.Properties.ImageIndex")));
            this.editorRowLinkDisplayText.Properties.ReadOnly = ((bool)(resources.GetObject("editorRowLinkDisplayText.Properties.ReadOnly")));
            this.editorRowLinkDisplayText.Properties.RowEdit = null;
            this.editorRowLinkDisplayText.Properties.Value = null;
            this.editorRowLinkDisplayText.Tag = null;
            // 
            // editorRowLinkName
            // 
            this.editorRowLinkName.Appearance.Options.UseTextOptions = true;
            this.editorRowLinkName.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.editorRowLinkName, "editorRowLinkName");
            this.editorRowLinkName.Properties.Caption = resources.GetString("editorRowLinkName.Properties.Caption");
            this.editorRowLinkName.Properties.ImageIndex = ((int)(resources.GetObject("editorRowLinkName.Properties.ImageIndex")));
            this.editorRowLinkName.Properties.ReadOnly = ((bool)(resources.GetObject("editorRowLinkName.Properties.ReadOnly")));
            this.editorRowLinkName.Properties.RowEdit = null;
            this.editorRowLinkName.Properties.Value = null;
            this.editorRowLinkName.Tag = null;
            // 
            // editorRowLinkRel
            // 
            this.editorRowLinkRel.Appearance.Options.UseTextOptions = true;
            this.editorRowLinkRel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.editorRowLinkRel, "editorRowLinkRel");
            this.editorRowLinkRel.Properties.Caption = resources.GetString("editorRowLinkRel.Properties.Caption");
            this.editorRowLinkRel.Properties.ImageIndex = ((int)(resources.GetObject("editorRowLinkRel.Properties.ImageIndex")));
            this.editorRowLinkRel.Properties.ReadOnly = ((bool)(resources.GetObject("editorRowLinkRel.Properties.ReadOnly")));
            this.editorRowLinkRel.Properties.RowEdit = null;
            this.editorRowLinkRel.Properties.Value = null;
            this.editorRowLinkRel.Tag = null;
            // 
            // editorRowlinkColor
            // 
            this.editorRowlinkColor.Appearance.Options.UseTextOptions = true;
            this.editorRowlinkColor.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.editorRowlinkColor, "editorRowlinkColor");
            this.editorRowlinkColor.Properties.Caption = resources.GetString("editorRowlinkColor.Properties.Caption");
            this.editorRowlinkColor.Properties.ImageIndex = ((int)(resources.GetObject("editorRowlinkColor.Properties.ImageIndex")));
            this.editorRowlinkColor.Properties.ReadOnly = ((bool)(resources.GetObject("editorRowlinkColor.Properties.ReadOnly")));
            this.editorRowlinkColor.Properties.RowEdit = this.repositoryItemColorEdit1;
            this.editorRowlinkColor.Properties.Value = null;
            this.editorRowlinkColor.Tag = null;
            // 
            // editorRowLinkHtmlColorCode
            // 
            this.editorRowLinkHtmlColorCode.Appearance.Options.UseTextOptions = true;
            this.editorRowLinkHtmlColorCode.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.editorRowLinkHtmlColorCode, "editorRowLinkHtmlColorCode");
            this.editorRowLinkHtmlColorCode.Properties.Caption = resources.GetString("editorRowLinkHtmlColorCode.Properties.Caption");
            this.editorRowLinkHtmlColorCode.Properties.ImageIndex = ((int)(resources.GetObject("editorRowLinkHtmlColorCode.Properties.ImageIndex")));
            this.editorRowLinkHtmlColorCode.Properties.ReadOnly = ((bool)(resources.GetObject("editorRowLinkHtmlColorCode.Properties.ReadOnly")));
            this.editorRowLinkHtmlColorCode.Properties.RowEdit = this.repositoryItemButtonEditColorHtmlCode;
            this.editorRowLinkHtmlColorCode.Properties.Value = null;
            this.editorRowLinkHtmlColorCode.Tag = null;
            // 
            // categoryRowTable
            // 
            this.categoryRowTable.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.editorRowTableID, 
            this.editorRowTableTitle, 
            this.editorRowTableAlign, 
            this.editorRowTableBorder, 
            this.editorRowTableBgColor, 
            this.editorRowTableBgColorHtmlCode, 
            this.editorRowTableBackgroundImage, 
            this.editorRowTableCellPadding, 
            this.editorRowTableCellSpacing, 
            this.editorRowTableClass, 
            this.editorRowTableFrame, 
            this.editorRowTableStyle, 
            this.editorRowTableWidth, 
            this.editorRowTableHeight, 
            this.editorRowTableBorderColor, 
            this.editorRowTableBorderColorHtmlCode, 
            this.editorRowTableBorderColorLight, 
            this.editorRowTableBorderColorLightHtmlCode, 
            this.editorRowTableBorderColorDark, 
            this.editorRowTableBorderColorDarkHtmlCode});
            resources.ApplyResources(this.categoryRowTable, "categoryRowTable");
            this.categoryRowTable.Properties.Caption = resources.GetString("categoryRowTable.Properties.Caption");
            this.categoryRowTable.Properties.ImageIndex = ((int)(resources.GetObject("categoryRowTable.Properties.ImageIndex")));
            this.categoryRowTable.Properties.RowEdit = null;
            this.categoryRowTable.Properties.Value = null;
            this.categoryRowTable.Tag = null;
            // 
            // editorRowTableID
            // 
            this.editorRowTableID.Appearance.Options.UseTextOptions = true;
            this.editorRowTableID.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.editorRowTableID, "editorRowTableID");
            this.editorRowTableID.Properties.Caption = resources.GetString("editorRowTableID.Properties.Caption");
            this.editorRowTableID.Properties.ImageIndex = ((int)(resources.GetObject("editorRowTableID.Properties.ImageIndex")));
            this.editorRowTableID.Properties.ReadOnly = ((bool)(resources.GetObject("editorRowTableID.Properties.ReadOnly")));
            this.editorRowTableID.Properties.RowEdit = null;
            this.editorRowTableID.Properties.Value = null;
            this.editorRowTableID.Tag = null;
            // 
            // editorRowTableTitle
            // 
            this.editorRowTableTitle.Appearance.Options.UseTextOptions = true;
            this.editorRowTableTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.editorRowTableTitle, "editorRowTableTitle");
            this.editorRowTableTitle.Properties.Caption = resources.GetString("editorRowTableTitle.Properties.Caption");
            this.editorRowTableTitle.Properties.ImageIndex = ((int)(resources.GetObject("editorRowTableTitle.Properties.ImageIndex")));
            this.editorRowTableTitle.Properties.ReadOnly = ((bool)(resources.GetObject("editorRowTableTitle.Properties.ReadOnly")));
            this.editorRowTableTitle.Properties.RowEdit = null;
            this.editorRowTableTitle.Properties.Value = null;
            this.editorRowTableTitle.Tag = null;
            // 
            // editorRowTableAlign
            // 
            this.editorRowTableAlign.Appearance.Options.UseTextOptions = true;
            this.editorRowTableAlign.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.editorRowTableAlign, "editorRowTableAlign");
            this.editorRowTableAlign.Properties.Caption = resources.GetString("editorRowTableAlign.Properties.Caption");
            this.editorRowTableAlign.Properties.ImageIndex = ((int)(resources.GetObject("editorRowTableAlign.Properties.ImageIndex")));
            this.editorRowTableAlign.Properties.ReadOnly = ((bool)(resources.GetObject("editorRowTableAlign.Properties.ReadOnly")));
            this.editorRowTableAlign.Properties.RowEdit = this.repositoryItemComboBoxTableAlign;
            this.editorRowTableAlign.Properties.Value = null;
            this.editorRowTableAlign.Tag = null;
            // 
            // editorRowTableBorder
            // 
            this.editorRowTableBorder.Appearance.Options.UseTextOptions = true;
            this.editorRowTableBorder.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.editorRowTableBorder, "editorRowTableBorder");
            this.editorRowTableBorder.Properties.Caption = resources.GetString("editorRowTableBorder.Properties.Caption");
            this.editorRowTableBorder.Properties.ImageIndex = ((int)(resources.GetObject("editorRowTableBorder.Properties.ImageIndex")));
            this.editorRowTableBorder.Properties.ReadOnly = ((bool)(resources.GetObject("editorRowTableBorder.Properties.ReadOnly")));
            this.editorRowTableBorder.Properties.RowEdit = null;
            this.editorRowTableBorder.Properties.Value = null;
            this.editorRowTableBorder.Tag = null;
            // 
            // editorRowTableBgColor
            // 
            this.editorRowTableBgColor.Appearance.Options.UseTextOptions = true;
            this.editorRowTableBgColor.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.editorRowTableBgColor, "editorRowTableBgColor");
            this.editorRowTableBgColor.Properties.Caption = resources.GetString("editorRowTableBgColor.Properties.Caption");
            this.editorRowTableBgColor.Properties.ImageIndex = ((int)(resources.GetObject("editorRowTableBgColor.Properties.ImageIndex")));
            this.editorRowTableBgColor.Properties.ReadOnly = ((bool)(resources.GetObject("editorRowTableBgColor.Properties.ReadOnly")));
            this.editorRowTableBgColor.Properties.RowEdit = this.repositoryItemColorEdit1;
            this.editorRowTableBgColor.Properties.Value = null;
            this.editorRowTableBgColor.Tag = null;
            // 
            // editorRowTableBgColorHtmlCode
            // 
            this.editorRowTableBgColorHtmlCode.Appearance.Options.UseTextOptions = true;
            this.editorRowTableBgColorHtmlCode.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.editorRowTableBgColorHtmlCode, "editorRowTableBgColorHtmlCode");
            this.editorRowTableBgColorHtmlCode.Properties.Caption = resources.GetString("editorRowTableBgColorHtmlCode.Properties.Caption");
            this.editorRowTableBgColorHtmlCode.Properties.ImageIndex = ((int)(resources.GetObject("editorRowTableBgColorHtmlCode.Properties.ImageIndex")));
            this.editorRowTableBgColorHtmlCode.Properties.ReadOnly = ((bool)(resources.GetObject("editorRowTableBgColorHtmlCode.Properties.ReadOnly")));
            this.editorRowTableBgColorHtmlCode.Properties.RowEdit = this.repositoryItemButtonEditColorHtmlCode;
            this.editorRowTableBgColorHtmlCode.Properties.Value = null;
            this.editorRowTableBgColorHtmlCode.Tag = null;
            // 
            // editorRowTableBackgroundImage
            // 
            this.editorRowTableBackgroundImage.Appearance.Options.UseTextOptions = true;
            this.editorRowTableBackgroundImage.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.editorRowTableBackgroundImage, "editorRowTableBackgroundImage");
            this.editorRowTableBackgroundImage.Properties.Caption = resources.GetString("editorRowTableBackgroundImage.Properties.Caption");
            this.editorRowTableBackgroundImage.Properties.ImageIndex = ((int)(resources.GetObject("editorRowTableBackgroundImage.Properties.ImageIndex")));
            this.editorRowTableBackgroundImage.Properties.ReadOnly = ((bool)(resources.GetObject("editorRowTableBackgroundImage.Properties.ReadOnly")));
            this.editorRowTableBackgroundImage.Properties.RowEdit = this.repositoryItemButtonEditGetImage;
            this.editorRowTableBackgroundImage.Properties.Value = null;
            this.editorRowTableBackgroundImage.Tag = null;
            // 
            // editorRowTableCellPadding
            // 
            this.editorRowTableCellPadding.Appearance.Options.UseTextOptions = true;
            this.editorRowTableCellPadding.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.editorRowTableCellPadding, "editorRowTableCellPadding");
            this.editorRowTableCellPadding.Properties.Caption = resources.GetString("editorRowTableCellPadding.Properties.Caption");
            this.editorRowTableCellPadding.Properties.ImageIndex = ((int)(resources.GetObject("editorRowTableCellPadding.Properties.ImageIndex")));
            this.editorRowTableCellPadding.Properties.ReadOnly = ((bool)(resources.GetObject("editorRowTableCellPadding.Properties.ReadOnly")));
            this.editorRowTableCellPadding.Properties.RowEdit = null;
            this.editorRowTableCellPadding.Properties.Value = null;
            this.editorRowTableCellPadding.Tag = null;
            // 
            // editorRowTableCellSpacing
            // 
            this.editorRowTableCellSpacing.Appearance.Options.UseTextOptions = true;
            this.editorRowTableCellSpacing.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.editorRowTableCellSpacing, "editorRowTableCellSpacing");
            this.editorRowTableCellSpacing.Properties.Caption = resources.GetString("editorRowTableCellSpacing.Properties.Caption");
            this.editorRowTableCellSpacing.Properties.ImageIndex = ((int)(resources.GetObject("editorRowTableCellSpacing.Properties.ImageIndex")));
            this.editorRowTableCellSpacing.Properties.ReadOnly = ((bool)(resources.GetObject("editorRowTableCellSpacing.Properties.ReadOnly")));
            this.editorRowTableCellSpacing.Properties.RowEdit = null;
            this.editorRowTableCellSpacing.Properties.Value = null;
            this.editorRowTableCellSpacing.Tag = null;
            // 
            // editorRowTableClass
            // 
            resources.ApplyResources(this.editorRowTableClass, "editorRowTableClass");
            this.editorRowTableClass.Properties.Caption = resources.GetString("editorRowTableClass.Properties.Caption");
            this.editorRowTableClass.Properties.ImageIndex = ((int)(resources.GetObject("editorRowTableClass.Properties.ImageIndex")));
            this.editorRowTableClass.Properties.ReadOnly = ((bool)(resources.GetObject("editorRowTableClass.Properties.ReadOnly")));
            this.editorRowTableClass.Properties.RowEdit = null;
            this.editorRowTableClass.Properties.Value = null;
            this.editorRowTableClass.Tag = null;
            // 
            // editorRowTableFrame
            // 
            resources.ApplyResources(this.editorRowTableFrame, "editorRowTableFrame");
            this.editorRowTableFrame.Properties.Caption = resources.GetString("editorRowTableFrame.Properties.Caption");
            this.editorRowTableFrame.Properties.ImageIndex = ((int)(resources.GetObject("editorRowTableFrame.Properties.ImageIndex")));
            this.editorRowTableFrame.Properties.ReadOnly = ((bool)(resources.GetObject("editorRowTableFrame.Properties.ReadOnly")));
            this.editorRowTableFrame.Properties.RowEdit = null;
            this.editorRowTableFrame.Properties.Value = null;
            this.editorRowTableFrame.Tag = null;
            // 
            // editorRowTableStyle
            // 
            this.editorRowTableStyle.Appearance.Options.UseTextOptions = true;
            this.editorRowTableStyle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.editorRowTableStyle, "editorRowTableStyle");
            this.editorRowTableStyle.Properties.Caption = resources.GetString("editorRowTableStyle.Properties.Caption");
            this.editorRowTableStyle.Properties.ImageIndex = ((int)(resources.GetObject("editorRowTableStyle.Properties.ImageIndex")));
            this.editorRowTableStyle.Properties.ReadOnly = ((bool)(resources.GetObject("editorRowTableStyle.Properties.ReadOnly")));
            this.editorRowTableStyle.Properties.RowEdit = this.repositoryItemButtonEditStyle;
            this.editorRowTableStyle.Properties.Value = null;
            this.editorRowTableStyle.Tag = null;
            // 
            // editorRowTableWidth
            // 
            this.editorRowTableWidth.Appearance.Options.UseTextOptions = true;
            this.editorRowTableWidth.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.editorRowTableWidth, "editorRowTableWidth");
            this.editorRowTableWidth.Properties.Caption = resources.GetString("editorRowTableWidth.Properties.Caption");
            this.editorRowTableWidth.Properties.ImageIndex = ((int)(resources.GetObject("editorRowTableWidth.Properties.ImageIndex")));
            this.editorRowTableWidth.Properties.ReadOnly = ((bool)(resources.GetObject("editorRowTableWidth.Properties.ReadOnly")));
            this.editorRowTableWidth.Properties.RowEdit = null;
            this.editorRowTableWidth.Properties.Value = null;
            this.editorRowTableWidth.Tag = null;
            // 
            // editorRowTableHeight
            // 
            this.editorRowTableHeight.Appearance.Options.UseTextOptions = true;
            this.editorRowTableHeight.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.editorRowTableHeight, "editorRowTableHeight");
            this.editorRowTableHeight.Properties.Caption = resources.GetString("editorRowTableHeight.Properties.Caption");
            this.editorRowTableHeight.Properties.ImageIndex = ((int)(resources.GetObject("editorRowTableHeight.Properties.ImageIndex")));
            this.editorRowTableHeight.Properties.ReadOnly = ((bool)(resources.GetObject("editorRowTableHeight.Properties.ReadOnly")));
            this.editorRowTableHeight.Properties.RowEdit = null;
            this.editorRowTableHeight.Properties.Value = null;
            this.editorRowTableHeight.Tag = null;
            // 
            // editorRowTableBorderColor
            // 
            this.editorRowTableBorderColor.Appearance.Options.UseTextOptions = true;
            this.editorRowTableBorderColor.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.editorRowTableBorderColor, "editorRowTableBorderColor");
            this.editorRowTableBorderColor.Properties.Caption = resources.GetString("editorRowTableBorderColor.Properties.Caption");
            this.editorRowTableBorderColor.Properties.ImageIndex = ((int)(resources.GetObject("editorRowTableBorderColor.Properties.ImageIndex")));
            this.editorRowTableBorderColor.Properties.ReadOnly = ((bool)(resources.GetObject("editorRowTableBorderColor.Properties.ReadOnly")));
            this.editorRowTableBorderColor.Properties.RowEdit = this.repositoryItemColorEdit1;
            this.editorRowTableBorderColor.Properties.Value = null;
            this.editorRowTableBorderColor.Tag = null;
            // 
            // editorRowTableBorderColorHtmlCode
            // 
            this.editorRowTableBorderColorHtmlCode.Appearance.Options.UseTextOptions = true;
            this.editorRowTableBorderColorHtmlCode.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.editorRowTableBorderColorHtmlCode, "editorRowTableBorderColorHtmlCode");
            this.editorRowTableBorderColorHtmlCode.Properties.Caption = resources.GetString("editorRowTableBorderColorHtmlCode.Properties.Caption");
            this.editorRowTableBorderColorHtmlCode.Properties.ImageIndex = ((int)(resources.GetObject("editorRowTableBorderColorHtmlCode.Properties.ImageIndex")));
            this.editorRowTableBorderColorHtmlCode.Properties.ReadOnly = ((bool)(resources.GetObject("editorRowTableBorderColorHtmlCode.Properties.ReadOnly")));
            this.editorRowTableBorderColorHtmlCode.Properties.RowEdit = this.repositoryItemButtonEditColorHtmlCode;
            this.editorRowTableBorderColorHtmlCode.Properties.Value = null;
            this.editorRowTableBorderColorHtmlCode.Tag = null;
            // 
            // editorRowTableBorderColorLight
            // 
            this.editorRowTableBorderColorLight.Appearance.Options.UseTextOptions = true;
            this.editorRowTableBorderColorLight.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.editorRowTableBorderColorLight, "editorRowTableBorderColorLight");
            this.editorRowTableBorderColorLight.Properties.Caption = resources.GetString("editorRowTableBorderColorLight.Properties.Caption");
            this.editorRowTableBorderColorLight.Properties.ImageIndex = ((int)(resources.GetObject("editorRowTableBorderColorLight.Properties.ImageIndex")));
            this.editorRowTableBorderColorLight.Properties.ReadOnly = ((bool)(resources.GetObject("editorRowTableBorderColorLight.Properties.ReadOnly")));
            this.editorRowTableBorderColorLight.Properties.RowEdit = this.repositoryItemColorEdit1;
            this.editorRowTableBorderColorLight.Properties.Value = null;
            this.editorRowTableBorderColorLight.Tag = null;
            // 
            // editorRowTableBorderColorLightHtmlCode
            // 
            this.editorRowTableBorderColorLightHtmlCode.Appearance.Options.UseTextOptions = true;
            this.editorRowTableBorderColorLightHtmlCode.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.editorRowTableBorderColorLightHtmlCode, "editorRowTableBorderColorLightHtmlCode");
            this.editorRowTableBorderColorLightHtmlCode.Properties.Caption = resources.GetString("editorRowTableBorderColorLightHtmlCode.Properties.Caption");
            this.editorRowTableBorderColorLightHtmlCode.Properties.ImageIndex = ((int)(resources.GetObject("editorRowTableBorderColorLightHtmlCode.Properties.ImageIndex")));
            this.editorRowTableBorderColorLightHtmlCode.Properties.ReadOnly = ((bool)(resources.GetObject("editorRowTableBorderColorLightHtmlCode.Properties.ReadOnly")));
            this.editorRowTableBorderColorLightHtmlCode.Properties.RowEdit = this.repositoryItemButtonEditColorHtmlCode;
            this.editorRowTableBorderColorLightHtmlCode.Properties.Value = null;
            this.editorRowTableBorderColorLightHtmlCode.Tag = null;
            // 
            // editorRowTableBorderColorDark
            // 
            this.editorRowTableBorderColorDark.Appearance.Options.UseTextOptions = true;
            this.editorRowTableBorderColorDark.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.editorRowTableBorderColorDark, "editorRowTableBorderColorDark");
            this.editorRowTableBorderColorDark.Properties.Caption = resources.GetString("editorRowTableBorderColorDark.Properties.Caption");
            this.editorRowTableBorderColorDark.Properties.ImageIndex = ((int)(resources.GetObject("editorRowTableBorderColorDark.Properties.ImageIndex")));
            this.editorRowTableBorderColorDark.Properties.ReadOnly = ((bool)(resources.GetObject("editorRowTableBorderColorDark.Properties.ReadOnly")));
            this.editorRowTableBorderColorDark.Properties.RowEdit = this.repositoryItemColorEdit1;
            this.editorRowTableBorderColorDark.Properties.Value = null;
            this.editorRowTableBorderColorDark.Tag = null;
            // 
            // editorRowTableBorderColorDarkHtmlCode
            // 
            this.editorRowTableBorderColorDarkHtmlCode.Appearance.Options.UseTextOptions = true;
            this.editorRowTableBorderColorDarkHtmlCode.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.editorRowTableBorderColorDarkHtmlCode, "editorRowTableBorderColorDarkHtmlCode");
            this.editorRowTableBorderColorDarkHtmlCode.Properties.Caption = resources.GetString("editorRowTableBorderColorDarkHtmlCode.Properties.Caption");
            this.editorRowTableBorderColorDarkHtmlCode.Properties.ImageIndex = ((int)(resources.GetObject("editorRowTableBorderColorDarkHtmlCode.Properties.ImageIndex")));
            this.editorRowTableBorderColorDarkHtmlCode.Properties.ReadOnly = ((bool)(resources.GetObject("editorRowTableBorderColorDarkHtmlCode.Properties.ReadOnly")));
            this.editorRowTableBorderColorDarkHtmlCode.Properties.RowEdit = this.repositoryItemButtonEditColorHtmlCode;
            this.editorRowTableBorderColorDarkHtmlCode.Properties.Value = null;
            this.editorRowTableBorderColorDarkHtmlCode.Tag = null;
            // 
            // categoryRowCellProperties
            // 
            this.categoryRowCellProperties.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.editorRowCellID, 
            this.editorRowCellAlign, 
            this.editorRowCellValign, 
            this.editorRowCellBgColor, 
            this.editorRowCellHtmColorCodeDB, 
            this.editorRowCellBackgroundImage, 
            this.editorRowCellRowSpan, 
            this.editorRowCellColSpan, 
            this.editorRowCellWidth, 
            this.editorRowCellHeight, 
            this.editorRowCellWrapText, 
            this.editorRowCellStyle, 
            this.editorRowCellBorder, 
            this.editorRowCellBorderColor, 
            this.editorRowCellBorderColorHtmlCode, 
            this.editorRowCellBorderColorLight, 
            this.editorRowBorderColorLightHtmlCode, 
            this.editorRowCellBorderColorDark, 
            this.editorRowCellBorderColorDarkHtmlCode, 
            this.editorRowCellClass});
            resources.ApplyResources(this.categoryRowCellProperties, "categoryRowCellProperties");
            this.categoryRowCellProperties.Properties.Caption = resources.GetString("categoryRowCellProperties.Properties.Caption");
            this.categoryRowCellProperties.Properties.ImageIndex = ((int)(resources.GetObject("categoryRowCellProperties.Properties.ImageIndex")));
            this.categoryRowCellProperties.Properties.RowEdit = null;
            this.categoryRowCellProperties.Properties.Value = null;
            this.categoryRowCellProperties.Tag = null;
            // 
            // editorRowCellID
            // 
            this.editorRowCellID.Appearance.Options.UseTextOptions = true;
            this.editorRowCellID.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.editorRowCellID, "editorRowCellID");
            this.editorRowCellID.Properties.Caption = resources.GetString("editorRowCellID.Properties.Caption");
            this.editorRowCellID.Properties.ImageIndex = ((int)(resources.GetObject("editorRowCellID.Properties.ImageIndex")));
            this.editorRowCellID.Properties.ReadOnly = ((bool)(resources.GetObject("editorRowCellID.Properties.ReadOnly")));
            this.editorRowCellID.Properties.RowEdit = null;
            this.editorRowCellID.Properties.Value = null;
            this.editorRowCellID.Tag = null;
            // 
            // editorRowCellAlign
            // 
            this.editorRowCellAlign.Appearance.Options.UseTextOptions = true;
            this.editorRowCellAlign.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.editorRowCellAlign, "editorRowCellAlign");
            this.editorRowCellAlign.Properties.Caption = resources.GetString("editorRowCellAlign.Properties.Caption");
            this.editorRowCellAlign.Properties.ImageIndex = ((int)(resources.GetObject("editorRowCellAlign.Properties.ImageIndex")));
            this.editorRowCellAlign.Properties.ReadOnly = ((bool)(resources.GetObject("editorRowCellAlign.Properties.ReadOnly")));
            this.editorRowCellAlign.Properties.RowEdit = this.repositoryItemComboBoxAlign;
            this.editorRowCellAlign.Properties.Value = null;
            this.editorRowCellAlign.Tag = null;
            // 
            // editorRowCellValign
            // 
            this.editorRowCellValign.Appearance.Options.UseTextOptions = true;
            this.editorRowCellValign.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.editorRowCellValign, "editorRowCellValign");
            this.editorRowCellValign.Properties.Caption = resources.GetString("editorRowCellValign.Properties.Caption");
            this.editorRowCellValign.Properties.ImageIndex = ((int)(resources.GetObject("editorRowCellValign.Properties.ImageIndex")));
            this.editorRowCellValign.Properties.ReadOnly = ((bool)(resources.GetObject("editorRowCellValign.Properties.ReadOnly")));
            this.editorRowCellValign.Properties.RowEdit = this.repositoryItemComboBoxValign;
            this.editorRowCellValign.Properties.Value = null;
            this.editorRowCellValign.Tag = null;
            // 
            // editorRowCellBgColor
            // 
            this.editorRowCellBgColor.Appearance.Options.UseTextOptions = true;
            this.editorRowCellBgColor.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.editorRowCellBgColor, "editorRowCellBgColor");
            this.editorRowCellBgColor.Properties.Caption = resources.GetString("editorRowCellBgColor.Properties.Caption");
            this.editorRowCellBgColor.Properties.ImageIndex = ((int)(resources.GetObject("editorRowCellBgColor.Properties.ImageIndex")));
            this.editorRowCellBgColor.Properties.ReadOnly = ((bool)(resources.GetObject("editorRowCellBgColor.Properties.ReadOnly")));
            this.editorRowCellBgColor.Properties.RowEdit = this.repositoryItemColorEdit1;
            this.editorRowCellBgColor.Properties.Value = null;
            this.editorRowCellBgColor.Tag = null;
            // 
            // editorRowCellHtmColorCodeDB
            // 
            this.editorRowCellHtmColorCodeDB.Appearance.Options.UseTextOptions = true;
            this.editorRowCellHtmColorCodeDB.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.editorRowCellHtmColorCodeDB, "editorRowCellHtmColorCodeDB");
            this.editorRowCellHtmColorCodeDB.Properties.Caption = resources.GetString("editorRowCellHtmColorCodeDB.Properties.Caption");
            this.editorRowCellHtmColorCodeDB.Properties.ImageIndex = ((int)(resources.GetObject("editorRowCellHtmColorCodeDB.Properties.ImageIndex")));
            this.editorRowCellHtmColorCodeDB.Properties.ReadOnly = ((bool)(resources.GetObject("editorRowCellHtmColorCodeDB.Properties.ReadOnly")));
            this.editorRowCellHtmColorCodeDB.Properties.RowEdit = this.repositoryItemButtonEditColorHtmlCode;
            this.editorRowCellHtmColorCodeDB.Properties.Value = null;
        }
    }
}
