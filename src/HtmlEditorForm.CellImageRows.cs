using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;

namespace ZalriTro {
    /// <summary>
    /// Summary description for HtmlEditorForm.
    /// </summary>
	public partial class HtmlEditorForm
		: DevExpress.XtraEditors.XtraUserControl
	{
		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponentPart6() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HtmlEditorForm));
            this.editorRowCellHtmColorCodeDB.Tag = null;
            this.editorRowCellBackgroundImage.Appearance.Options.UseTextOptions = true;
            this.editorRowCellBackgroundImage.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.editorRowCellBackgroundImage, "editorRowCellBackgroundImage");
            this.editorRowCellBackgroundImage.Properties.Caption = resources.GetString("editorRowCellBackgroundImage.Properties.Caption");
            this.editorRowCellBackgroundImage.Properties.ImageIndex = ((int)(resources.GetObject("editorRowCellBackgroundImage.Properties.ImageIndex")));
            this.editorRowCellBackgroundImage.Properties.ReadOnly = ((bool)(resources.GetObject("editorRowCellBackgroundImage.Properties.ReadOnly")));
            this.editorRowCellBackgroundImage.Properties.RowEdit = this.repositoryItemButtonEditGetImage;
            this.editorRowCellBackgroundImage.Properties.Value = null;
            this.editorRowCellBackgroundImage.Tag = null;
            this.editorRowCellRowSpan.Appearance.Options.UseTextOptions = true;
            this.editorRowCellRowSpan.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.editorRowCellRowSpan, "editorRowCellRowSpan");
            this.editorRowCellRowSpan.Properties.Caption = resources.GetString("editorRowCellRowSpan.Properties.Caption");
            this.editorRowCellRowSpan.Properties.ImageIndex = ((int)(resources.GetObject("editorRowCellRowSpan.Properties.ImageIndex")));
            this.editorRowCellRowSpan.Properties.ReadOnly = ((bool)(resources.GetObject("editorRowCellRowSpan.Properties.ReadOnly")));
            this.editorRowCellRowSpan.Properties.RowEdit = null;
            this.editorRowCellRowSpan.Properties.Value = null;
            this.editorRowCellRowSpan.Tag = null;
            this.editorRowCellColSpan.Appearance.Options.UseTextOptions = true;
            this.editorRowCellColSpan.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.editorRowCellColSpan, "editorRowCellColSpan");
            this.editorRowCellColSpan.Properties.Caption = resources.GetString("editorRowCellColSpan.Properties.Caption");
            this.editorRowCellColSpan.Properties.ImageIndex = ((int)(resources.GetObject("editorRowCellColSpan.Properties.ImageIndex")));
            this.editorRowCellColSpan.Properties.ReadOnly = ((bool)(resources.GetObject("editorRowCellColSpan.Properties.ReadOnly")));
            this.editorRowCellColSpan.Properties.RowEdit = null;
            this.editorRowCellColSpan.Properties.Value = null;
            this.editorRowCellColSpan.Tag = null;
            this.editorRowCellWidth.Appearance.Options.UseTextOptions = true;
            this.editorRowCellWidth.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.editorRowCellWidth, "editorRowCellWidth");
            this.editorRowCellWidth.Properties.Caption = resources.GetString("editorRowCellWidth.Properties.Caption");
            this.editorRowCellWidth.Properties.ImageIndex = ((int)(resources.GetObject("editorRowCellWidth.Properties.ImageIndex")));
            this.editorRowCellWidth.Properties.ReadOnly = ((bool)(resources.GetObject("editorRowCellWidth.Properties.ReadOnly")));
            this.editorRowCellWidth.Properties.RowEdit = null;
            this.editorRowCellWidth.Properties.Value = null;
            this.editorRowCellWidth.Tag = null;
            this.editorRowCellHeight.Appearance.Options.UseTextOptions = true;
            this.editorRowCellHeight.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.editorRowCellHeight, "editorRowCellHeight");
            this.editorRowCellHeight.Properties.Caption = resources.GetString("editorRowCellHeight.Properties.Caption");
            this.editorRowCellHeight.Properties.ImageIndex = ((int)(resources.GetObject("editorRowCellHeight.Properties.ImageIndex")));
            this.editorRowCellHeight.Properties.ReadOnly = ((bool)(resources.GetObject("editorRowCellHeight.Properties.ReadOnly")));
            this.editorRowCellHeight.Properties.RowEdit = null;
            this.editorRowCellHeight.Properties.Value = null;
            this.editorRowCellHeight.Tag = null;
            this.editorRowCellWrapText.Appearance.Options.UseTextOptions = true;
            this.editorRowCellWrapText.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.editorRowCellWrapText, "editorRowCellWrapText");
            this.editorRowCellWrapText.Properties.Caption = resources.GetString("editorRowCellWrapText.Properties.Caption");
            this.editorRowCellWrapText.Properties.ImageIndex = ((int)(resources.GetObject("editorRowCellWrapText.Properties.ImageIndex")));
            this.editorRowCellWrapText.Properties.ReadOnly = ((bool)(resources.GetObject("editorRowCellWrapText.Properties.ReadOnly")));
            this.editorRowCellWrapText.Properties.RowEdit = null;
            this.editorRowCellWrapText.Properties.Value = resources.GetObject("editorRowCellWrapText.Properties.Value");
            this.editorRowCellWrapText.Tag = null;
            this.editorRowCellStyle.Appearance.Options.UseTextOptions = true;
            this.editorRowCellStyle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.editorRowCellStyle, "editorRowCellStyle");
            this.editorRowCellStyle.Properties.Caption = resources.GetString("editorRowCellStyle.Properties.Caption");
            this.editorRowCellStyle.Properties.ImageIndex = ((int)(resources.GetObject("editorRowCellStyle.Properties.ImageIndex")));
            this.editorRowCellStyle.Properties.ReadOnly = ((bool)(resources.GetObject("editorRowCellStyle.Properties.ReadOnly")));
            this.editorRowCellStyle.Properties.RowEdit = this.repositoryItemButtonEditStyle;
            this.editorRowCellStyle.Properties.Value = null;
            this.editorRowCellStyle.Tag = null;
            this.editorRowCellBorder.Appearance.Options.UseTextOptions = true;
            this.editorRowCellBorder.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.editorRowCellBorder, "editorRowCellBorder");
            this.editorRowCellBorder.Properties.Caption = resources.GetString("editorRowCellBorder.Properties.Caption");
            this.editorRowCellBorder.Properties.ImageIndex = ((int)(resources.GetObject("editorRowCellBorder.Properties.ImageIndex")));
            this.editorRowCellBorder.Properties.ReadOnly = ((bool)(resources.GetObject("editorRowCellBorder.Properties.ReadOnly")));
            this.editorRowCellBorder.Properties.RowEdit = null;
            this.editorRowCellBorder.Properties.Value = null;
            this.editorRowCellBorder.Tag = null;
            this.editorRowCellBorderColor.Appearance.Options.UseTextOptions = true;
            this.editorRowCellBorderColor.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.editorRowCellBorderColor, "editorRowCellBorderColor");
            this.editorRowCellBorderColor.Properties.Caption = resources.GetString("editorRowCellBorderColor.Properties.Caption");
            this.editorRowCellBorderColor.Properties.ImageIndex = ((int)(resources.GetObject("editorRowCellBorderColor.Properties.ImageIndex")));
            this.editorRowCellBorderColor.Properties.ReadOnly = ((bool)(resources.GetObject("editorRowCellBorderColor.Properties.ReadOnly")));
            this.editorRowCellBorderColor.Properties.RowEdit = this.repositoryItemColorEdit1;
            this.editorRowCellBorderColor.Properties.Value = null;
            this.editorRowCellBorderColor.Tag = null;
            this.editorRowCellBorderColorHtmlCode.Appearance.Options.UseTextOptions = true;
            this.editorRowCellBorderColorHtmlCode.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.editorRowCellBorderColorHtmlCode, "editorRowCellBorderColorHtmlCode");
            this.editorRowCellBorderColorHtmlCode.Properties.Caption = resources.GetString("editorRowCellBorderColorHtmlCode.Properties.Caption");
            this.editorRowCellBorderColorHtmlCode.Properties.ImageIndex = ((int)(resources.GetObject("editorRowCellBorderColorHtmlCode.Properties.ImageIndex")));
            this.editorRowCellBorderColorHtmlCode.Properties.ReadOnly = ((bool)(resources.GetObject("editorRowCellBorderColorHtmlCode.Properties.ReadOnly")));
            this.editorRowCellBorderColorHtmlCode.Properties.RowEdit = this.repositoryItemButtonEditColorHtmlCode;
            this.editorRowCellBorderColorHtmlCode.Properties.Value = null;
            this.editorRowCellBorderColorHtmlCode.Tag = null;
            this.editorRowCellBorderColorLight.Appearance.Options.UseTextOptions = true;
            this.editorRowCellBorderColorLight.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.editorRowCellBorderColorLight, "editorRowCellBorderColorLight");
            this.editorRowCellBorderColorLight.Properties.Caption = resources.GetString("editorRowCellBorderColorLight.Properties.Caption");
            this.editorRowCellBorderColorLight.Properties.ImageIndex = ((int)(resources.GetObject("editorRowCellBorderColorLight.Properties.ImageIndex")));
            this.editorRowCellBorderColorLight.Properties.ReadOnly = ((bool)(resources.GetObject("editorRowCellBorderColorLight.Properties.ReadOnly")));
            this.editorRowCellBorderColorLight.Properties.RowEdit = this.repositoryItemColorEdit1;
            this.editorRowCellBorderColorLight.Properties.Value = null;
            this.editorRowCellBorderColorLight.Tag = null;
            this.editorRowBorderColorLightHtmlCode.Appearance.Options.UseTextOptions = true;
            this.editorRowBorderColorLightHtmlCode.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.editorRowBorderColorLightHtmlCode, "editorRowBorderColorLightHtmlCode");
            this.editorRowBorderColorLightHtmlCode.Properties.Caption = resources.GetString("editorRowBorderColorLightHtmlCode.Properties.Caption");
            this.editorRowBorderColorLightHtmlCode.Properties.ImageIndex = ((int)(resources.GetObject("editorRowBorderColorLightHtmlCode.Properties.ImageIndex")));
            this.editorRowBorderColorLightHtmlCode.Properties.ReadOnly = ((bool)(resources.GetObject("editorRowBorderColorLightHtmlCode.Properties.ReadOnly")));
            this.editorRowBorderColorLightHtmlCode.Properties.RowEdit = this.repositoryItemButtonEditColorHtmlCode;
            this.editorRowBorderColorLightHtmlCode.Properties.Value = null;
            this.editorRowBorderColorLightHtmlCode.Tag = null;
            this.editorRowCellBorderColorDark.Appearance.Options.UseTextOptions = true;
            this.editorRowCellBorderColorDark.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.editorRowCellBorderColorDark, "editorRowCellBorderColorDark");
            this.editorRowCellBorderColorDark.Properties.Caption = resources.GetString("editorRowCellBorderColorDark.Properties.Caption");
            this.editorRowCellBorderColorDark.Properties.ImageIndex = ((int)(resources.GetObject("editorRowCellBorderColorDark.Properties.ImageIndex")));
            this.editorRowCellBorderColorDark.Properties.ReadOnly = ((bool)(resources.GetObject("editorRowCellBorderColorDark.Properties.ReadOnly")));
            this.editorRowCellBorderColorDark.Properties.RowEdit = this.repositoryItemColorEdit1;
            this.editorRowCellBorderColorDark.Properties.Value = null;
            this.editorRowCellBorderColorDark.Tag = null;
            this.editorRowCellBorderColorDarkHtmlCode.Appearance.Options.UseTextOptions = true;
            this.editorRowCellBorderColorDarkHtmlCode.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.editorRowCellBorderColorDarkHtmlCode, "editorRowCellBorderColorDarkHtmlCode");
            this.editorRowCellBorderColorDarkHtmlCode.Properties.Caption = resources.GetString("editorRowCellBorderColorDarkHtmlCode.Properties.Caption");
            this.editorRowCellBorderColorDarkHtmlCode.Properties.ImageIndex = ((int)(resources.GetObject("editorRowCellBorderColorDarkHtmlCode.Properties.ImageIndex")));
            this.editorRowCellBorderColorDarkHtmlCode.Properties.ReadOnly = ((bool)(resources.GetObject("editorRowCellBorderColorDarkHtmlCode.Properties.ReadOnly")));
            this.editorRowCellBorderColorDarkHtmlCode.Properties.RowEdit = this.repositoryItemButtonEditColorHtmlCode;
            this.editorRowCellBorderColorDarkHtmlCode.Properties.Value = null;
            this.editorRowCellBorderColorDarkHtmlCode.Tag = null;
            this.editorRowCellClass.Appearance.Options.UseTextOptions = true;
            this.editorRowCellClass.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.editorRowCellClass, "editorRowCellClass");
            this.editorRowCellClass.Properties.Caption = resources.GetString("editorRowCellClass.Properties.Caption");
            this.editorRowCellClass.Properties.ImageIndex = ((int)(resources.GetObject("editorRowCellClass.Properties.ImageIndex")));
            this.editorRowCellClass.Properties.ReadOnly = ((bool)(resources.GetObject("editorRowCellClass.Properties.ReadOnly")));
            this.editorRowCellClass.Properties.RowEdit = null;
            this.editorRowCellClass.Properties.Value = null;
            this.editorRowCellClass.Tag = null;
            this.categoryRowImage.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.editorRowImageSource,
            this.editorRowImageAlternateText,
            this.editorRowImageID,
            this.editorRowImageAlign,
            this.editorRowImageBorderThickness,
            this.editorRowImageHotizontalSpacing,
            this.editorRowImageVerticalSpacing,
            this.editorRowImageWidth,
            this.editorRowImageHeight,
            this.editorRowImageClass,
            this.editorRowImageStyle});
            resources.ApplyResources(this.categoryRowImage, "categoryRowImage");
            this.categoryRowImage.Properties.Caption = resources.GetString("categoryRowImage.Properties.Caption");
            this.categoryRowImage.Properties.ImageIndex = ((int)(resources.GetObject("categoryRowImage.Properties.ImageIndex")));
            this.categoryRowImage.Properties.RowEdit = null;
            this.categoryRowImage.Properties.Value = null;
            this.categoryRowImage.Tag = null;
            this.editorRowImageSource.Appearance.Options.UseTextOptions = true;
            this.editorRowImageSource.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.editorRowImageSource, "editorRowImageSource");
            this.editorRowImageSource.Properties.Caption = resources.GetString("editorRowImageSource.Properties.Caption");
            this.editorRowImageSource.Properties.ImageIndex = ((int)(resources.GetObject("editorRowImageSource.Properties.ImageIndex")));
            this.editorRowImageSource.Properties.ReadOnly = ((bool)(resources.GetObject("editorRowImageSource.Properties.ReadOnly")));
            this.editorRowImageSource.Properties.RowEdit = this.repositoryItemButtonEditInsertImage;
            this.editorRowImageSource.Properties.Value = null;
            this.editorRowImageSource.Tag = null;
            this.editorRowImageAlternateText.Appearance.Options.UseTextOptions = true;
            this.editorRowImageAlternateText.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.editorRowImageAlternateText, "editorRowImageAlternateText");
            this.editorRowImageAlternateText.Properties.Caption = resources.GetString("editorRowImageAlternateText.Properties.Caption");
            this.editorRowImageAlternateText.Properties.ImageIndex = ((int)(resources.GetObject("editorRowImageAlternateText.Properties.ImageIndex")));
            this.editorRowImageAlternateText.Properties.ReadOnly = ((bool)(resources.GetObject("editorRowImageAlternateText.Properties.ReadOnly")));
            this.editorRowImageAlternateText.Properties.RowEdit = null;
            this.editorRowImageAlternateText.Properties.Value = null;
            this.editorRowImageAlternateText.Tag = null;
            this.editorRowImageID.Appearance.Options.UseTextOptions = true;
            this.editorRowImageID.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.editorRowImageID, "editorRowImageID");
            this.editorRowImageID.Properties.Caption = resources.GetString("editorRowImageID.Properties.Caption");
            this.editorRowImageID.Properties.ImageIndex = ((int)(resources.GetObject("editorRowImageID.Properties.ImageIndex")));
            this.editorRowImageID.Properties.ReadOnly = ((bool)(resources.GetObject("editorRowImageID.Properties.ReadOnly")));
            this.editorRowImageID.Properties.RowEdit = this.repositoryItemTextEditTXT;
            this.editorRowImageID.Properties.Value = null;
            this.editorRowImageID.Tag = null;
            resources.ApplyResources(this.editorRowImageAlign, "editorRowImageAlign");
            this.editorRowImageAlign.Properties.Caption = resources.GetString("editorRowImageAlign.Properties.Caption");
            this.editorRowImageAlign.Properties.ImageIndex = ((int)(resources.GetObject("editorRowImageAlign.Properties.ImageIndex")));
            this.editorRowImageAlign.Properties.ReadOnly = ((bool)(resources.GetObject("editorRowImageAlign.Properties.ReadOnly")));
            this.editorRowImageAlign.Properties.RowEdit = this.repositoryItemComboBoxImageAligment;
            this.editorRowImageAlign.Properties.Value = null;
            this.editorRowImageAlign.Tag = null;
            this.editorRowImageBorderThickness.Appearance.Options.UseTextOptions = true;
            this.editorRowImageBorderThickness.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.editorRowImageBorderThickness, "editorRowImageBorderThickness");
            this.editorRowImageBorderThickness.Properties.Caption = resources.GetString("editorRowImageBorderThickness.Properties.Caption");
            this.editorRowImageBorderThickness.Properties.ImageIndex = ((int)(resources.GetObject("editorRowImageBorderThickness.Properties.ImageIndex")));
            this.editorRowImageBorderThickness.Properties.ReadOnly = ((bool)(resources.GetObject("editorRowImageBorderThickness.Properties.ReadOnly")));
            this.editorRowImageBorderThickness.Properties.RowEdit = null;
            this.editorRowImageBorderThickness.Properties.Value = null;
            this.editorRowImageBorderThickness.Tag = null;
            this.editorRowImageHotizontalSpacing.Appearance.Options.UseTextOptions = true;
            this.editorRowImageHotizontalSpacing.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.editorRowImageHotizontalSpacing, "editorRowImageHotizontalSpacing");
            this.editorRowImageHotizontalSpacing.Properties.Caption = resources.GetString("editorRowImageHotizontalSpacing.Properties.Caption");
            this.editorRowImageHotizontalSpacing.Properties.ImageIndex = ((int)(resources.GetObject("editorRowImageHotizontalSpacing.Properties.ImageIndex")));
            this.editorRowImageHotizontalSpacing.Properties.ReadOnly = ((bool)(resources.GetObject("editorRowImageHotizontalSpacing.Properties.ReadOnly")));
            this.editorRowImageHotizontalSpacing.Properties.RowEdit = null;
            this.editorRowImageHotizontalSpacing.Properties.Value = null;
            this.editorRowImageHotizontalSpacing.Tag = null;
            this.editorRowImageVerticalSpacing.Appearance.Options.UseTextOptions = true;
            this.editorRowImageVerticalSpacing.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.editorRowImageVerticalSpacing, "editorRowImageVerticalSpacing");
            this.editorRowImageVerticalSpacing.Properties.Caption = resources.GetString("editorRowImageVerticalSpacing.Properties.Caption");
            this.editorRowImageVerticalSpacing.Properties.ImageIndex = ((int)(resources.GetObject("editorRowImageVerticalSpacing.Properties.ImageIndex")));
            this.editorRowImageVerticalSpacing.Properties.ReadOnly = ((bool)(resources.GetObject("editorRowImageVerticalSpacing.Properties.ReadOnly")));
            this.editorRowImageVerticalSpacing.Properties.RowEdit = null;
            this.editorRowImageVerticalSpacing.Properties.Value = null;
            this.editorRowImageVerticalSpacing.Tag = null;
            this.editorRowImageWidth.Appearance.Options.UseTextOptions = true;
            this.editorRowImageWidth.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.editorRowImageWidth, "editorRowImageWidth");
            this.editorRowImageWidth.Properties.Caption = resources.GetString("editorRowImageWidth.Properties.Caption");
            this.editorRowImageWidth.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.editorRowImageWidth.Properties.ImageIndex = ((int)(resources.GetObject("editorRowImageWidth.Properties.ImageIndex")));
            this.editorRowImageWidth.Properties.ReadOnly = ((bool)(resources.GetObject("editorRowImageWidth.Properties.ReadOnly")));
            this.editorRowImageWidth.Properties.RowEdit = null;
            this.editorRowImageWidth.Properties.Value = null;
            this.editorRowImageWidth.Tag = null;
            this.editorRowImageHeight.Appearance.Options.UseTextOptions = true;
            this.editorRowImageHeight.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.editorRowImageHeight, "editorRowImageHeight");
            this.editorRowImageHeight.Properties.Caption = resources.GetString("editorRowImageHeight.Properties.Caption");
            this.editorRowImageHeight.Properties.ImageIndex = ((int)(resources.GetObject("editorRowImageHeight.Properties.ImageIndex")));
            this.editorRowImageHeight.Properties.ReadOnly = ((bool)(resources.GetObject("editorRowImageHeight.Properties.ReadOnly")));
            this.editorRowImageHeight.Properties.RowEdit = null;
            this.editorRowImageHeight.Properties.Value = null;
            this.editorRowImageHeight.Tag = null;
            this.editorRowImageClass.Appearance.Options.UseTextOptions = true;
            this.editorRowImageClass.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.editorRowImageClass, "editorRowImageClass");
            this.editorRowImageClass.Properties.Caption = resources.GetString("editorRowImageClass.Properties.Caption");
            this.editorRowImageClass.Properties.ImageIndex = ((int)(resources.GetObject("editorRowImageClass.Properties.ImageIndex")));
            this.editorRowImageClass.Properties.ReadOnly = ((bool)(resources.GetObject("editorRowImageClass.Properties.ReadOnly")));
            this.editorRowImageClass.Properties.RowEdit = null;
            this.editorRowImageClass.Properties.Value = null;
            this.editorRowImageClass.Tag = null;
            this.editorRowImageStyle.Appearance.Options.UseTextOptions = true;
            this.editorRowImageStyle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.editorRowImageStyle, "editorRowImageStyle");
            this.editorRowImageStyle.Properties.Caption = resources.GetString("editorRowImageStyle.Properties.Caption");
            this.editorRowImageStyle.Properties.ImageIndex = ((int)(resources.GetObject("editorRowImageStyle.Properties.ImageIndex")));
            this.editorRowImageStyle.Properties.ReadOnly = ((bool)(resources.GetObject("editorRowImageStyle.Properties.ReadOnly")));
            this.editorRowImageStyle.Properties.RowEdit = this.repositoryItemButtonEditStyle;
            this.editorRowImageStyle.Properties.Value = null;
            this.editorRowImageStyle.Tag = null;
            this.categoryRowHirizontalLine.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.editorRowHRId,
            this.editorRowHRWidth,
            this.editorRowHRSize,
            this.editorRowHRClass,
            this.editorRowHRStyle,
            this.editorRowHRColor,
            this.editorRowHRHtmlCodeColor});
            resources.ApplyResources(this.categoryRowHirizontalLine, "categoryRowHirizontalLine");
            this.categoryRowHirizontalLine.Properties.Caption = resources.GetString("categoryRowHirizontalLine.Properties.Caption");
            this.categoryRowHirizontalLine.Properties.ImageIndex = ((int)(resources.GetObject("categoryRowHirizontalLine.Properties.ImageIndex")));
            this.categoryRowHirizontalLine.Properties.RowEdit = null;
            this.categoryRowHirizontalLine.Properties.Value = null;
            this.categoryRowHirizontalLine.Tag = null;
            this.editorRowHRId.Appearance.Options.UseTextOptions = true;
            this.editorRowHRId.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.editorRowHRId, "editorRowHRId");
            this.editorRowHRId.Properties.Caption = resources.GetString("editorRowHRId.Properties.Caption");
            this.editorRowHRId.Properties.ImageIndex = ((int)(resources.GetObject("editorRowHRId.Properties.ImageIndex")));
            this.editorRowHRId.Properties.ReadOnly = ((bool)(resources.GetObject("editorRowHRId.Properties.ReadOnly")));
            this.editorRowHRId.Properties.RowEdit = null;
            this.editorRowHRId.Properties.Value = null;
            this.editorRowHRId.Tag = null;
            this.editorRowHRWidth.Appearance.Options.UseTextOptions = true;
            this.editorRowHRWidth.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.editorRowHRWidth, "editorRowHRWidth");
            this.editorRowHRWidth.Properties.Caption = resources.GetString("editorRowHRWidth.Properties.Caption");
            this.editorRowHRWidth.Properties.ImageIndex = ((int)(resources.GetObject("editorRowHRWidth.Properties.ImageIndex")));
            this.editorRowHRWidth.Properties.ReadOnly = ((bool)(resources.GetObject("editorRowHRWidth.Properties.ReadOnly")));
            this.editorRowHRWidth.Properties.RowEdit = null;
            this.editorRowHRWidth.Properties.Value = null;
            this.editorRowHRWidth.Tag = null;
            this.editorRowHRSize.Appearance.Options.UseTextOptions = true;
            this.editorRowHRSize.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.editorRowHRSize, "editorRowHRSize");
            this.editorRowHRSize.Properties.Caption = resources.GetString("editorRowHRSize.Properties.Caption");
            this.editorRowHRSize.Properties.ImageIndex = ((int)(resources.GetObject("editorRowHRSize.Properties.ImageIndex")));
            this.editorRowHRSize.Properties.ReadOnly = ((bool)(resources.GetObject("editorRowHRSize.Properties.ReadOnly")));
            this.editorRowHRSize.Properties.RowEdit = null;
            this.editorRowHRSize.Properties.Value = null;
            this.editorRowHRSize.Tag = null;
            this.editorRowHRClass.Appearance.Options.UseTextOptions = true;
            this.editorRowHRClass.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.editorRowHRClass, "editorRowHRClass");
            this.editorRowHRClass.Properties.Caption = resources.GetString("editorRowHRClass.Properties.Caption");
            this.editorRowHRClass.Properties.ImageIndex = ((int)(resources.GetObject("editorRowHRClass.Properties.ImageIndex")));
            this.editorRowHRClass.Properties.ReadOnly = ((bool)(resources.GetObject("editorRowHRClass.Properties.ReadOnly")));
            this.editorRowHRClass.Properties.RowEdit = null;
            this.editorRowHRClass.Properties.Value = null;
            this.editorRowHRClass.Tag = null;
            this.editorRowHRStyle.Appearance.Options.UseTextOptions = true;
            this.editorRowHRStyle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.editorRowHRStyle, "editorRowHRStyle");
            this.editorRowHRStyle.Properties.Caption = resources.GetString("editorRowHRStyle.Properties.Caption");
            this.editorRowHRStyle.Properties.ImageIndex = ((int)(resources.GetObject("editorRowHRStyle.Properties.ImageIndex")));
            this.editorRowHRStyle.Properties.ReadOnly = ((bool)(resources.GetObject("editorRowHRStyle.Properties.ReadOnly")));
            this.editorRowHRStyle.Properties.RowEdit = this.repositoryItemButtonEditStyle;
            this.editorRowHRStyle.Properties.Value = null;
            this.editorRowHRStyle.Tag = null;
            this.editorRowHRColor.Appearance.Options.UseTextOptions = true;
            this.editorRowHRColor.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.editorRowHRColor, "editorRowHRColor");
            this.editorRowHRColor.Properties.Caption = resources.GetString("editorRowHRColor.Properties.Caption");
            this.editorRowHRColor.Properties.ImageIndex = ((int)(resources.GetObject("editorRowHRColor.Properties.ImageIndex")));
            this.editorRowHRColor.Properties.ReadOnly = ((bool)(resources.GetObject("editorRowHRColor.Properties.ReadOnly")));
            this.editorRowHRColor.Properties.RowEdit = this.repositoryItemColorEdit1;
            this.editorRowHRColor.Properties.Value = null;
            this.editorRowHRColor.Tag = null;
            this.editorRowHRHtmlCodeColor.Appearance.Options.UseTextOptions = true;
            this.editorRowHRHtmlCodeColor.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.editorRowHRHtmlCodeColor, "editorRowHRHtmlCodeColor");
            this.editorRowHRHtmlCodeColor.Properties.Caption = resources.GetString("editorRowHRHtmlCodeColor.Properties.Caption");
            this.editorRowHRHtmlCodeColor.Properties.ImageIndex = ((int)(resources.GetObject("editorRowHRHtmlCodeColor.Properties.ImageIndex")));
            this.editorRowHRHtmlCodeColor.Properties.ReadOnly = ((bool)(resources.GetObject("editorRowHRHtmlCodeColor.Properties.ReadOnly")));
            this.editorRowHRHtmlCodeColor.Properties.RowEdit = this.repositoryItemButtonEditColorHtmlCode;
            this.editorRowHRHtmlCodeColor.Properties.Value = null;
            this.editorRowHRHtmlCodeColor.Tag = null;
            this.categoryRowDiv.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.editorRowDivID,
            this.editorRowDivTitle,
            this.editorRowDivAlign,
            this.editorRowDivHideFocus,
            this.editorRowDivNoWrap,
            this.editorRowDivStyle,
            this.editorRowDivClass});
            resources.ApplyResources(this.categoryRowDiv, "categoryRowDiv");
            this.categoryRowDiv.Properties.Caption = resources.GetString("categoryRowDiv.Properties.Caption");
            this.categoryRowDiv.Properties.ImageIndex = ((int)(resources.GetObject("categoryRowDiv.Properties.ImageIndex")));
            this.categoryRowDiv.Properties.RowEdit = null;
            this.categoryRowDiv.Properties.Value = null;
            this.categoryRowDiv.Tag = null;
            this.editorRowDivID.Appearance.Options.UseTextOptions = true;
            this.editorRowDivID.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.editorRowDivID, "editorRowDivID");
            this.editorRowDivID.Properties.Caption = resources.GetString("editorRowDivID.Properties.Caption");
            this.editorRowDivID.Properties.ImageIndex = ((int)(resources.GetObject("editorRowDivID.Properties.ImageIndex")));
            this.editorRowDivID.Properties.ReadOnly = ((bool)(resources.GetObject("editorRowDivID.Properties.ReadOnly")));
            this.editorRowDivID.Properties.RowEdit = null;
            this.editorRowDivID.Properties.Value = null;
            this.editorRowDivID.Tag = null;
            this.editorRowDivTitle.Appearance.Options.UseTextOptions = true;
            this.editorRowDivTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.editorRowDivTitle, "editorRowDivTitle");
            this.editorRowDivTitle.Properties.Caption = resources.GetString("editorRowDivTitle.Properties.Caption");
            this.editorRowDivTitle.Properties.ImageIndex = ((int)(resources.GetObject("editorRowDivTitle.Properties.ImageIndex")));
            this.editorRowDivTitle.Properties.ReadOnly = ((bool)(resources.GetObject("editorRowDivTitle.Properties.ReadOnly")));
            this.editorRowDivTitle.Properties.RowEdit = null;
            this.editorRowDivTitle.Properties.Value = null;
            this.editorRowDivTitle.Tag = null;
            this.editorRowDivAlign.Appearance.Options.UseTextOptions = true;
            this.editorRowDivAlign.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.editorRowDivAlign, "editorRowDivAlign");
            this.editorRowDivAlign.Properties.Caption = resources.GetString("editorRowDivAlign.Properties.Caption");
            this.editorRowDivAlign.Properties.ImageIndex = ((int)(resources.GetObject("editorRowDivAlign.Properties.ImageIndex")));
            this.editorRowDivAlign.Properties.ReadOnly = ((bool)(resources.GetObject("editorRowDivAlign.Properties.ReadOnly")));
            this.editorRowDivAlign.Properties.RowEdit = this.repositoryItemComboBoxAlign;
            this.editorRowDivAlign.Properties.Value = null;
            this.editorRowDivAlign.Tag = null;
            this.editorRowDivHideFocus.Appearance.Options.UseTextOptions = true;
            this.editorRowDivHideFocus.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.editorRowDivHideFocus, "editorRowDivHideFocus");
            this.editorRowDivHideFocus.Properties.Caption = resources.GetString("editorRowDivHideFocus.Properties.Caption");
            this.editorRowDivHideFocus.Properties.ImageIndex = ((int)(resources.GetObject("editorRowDivHideFocus.Properties.ImageIndex")));
            this.editorRowDivHideFocus.Properties.ReadOnly = ((bool)(resources.GetObject("editorRowDivHideFocus.Properties.ReadOnly")));
            this.editorRowDivHideFocus.Properties.RowEdit = null;
            this.editorRowDivHideFocus.Properties.Value = null;
            this.editorRowDivHideFocus.Tag = null;
            this.editorRowDivNoWrap.Appearance.Options.UseTextOptions = true;
            this.editorRowDivNoWrap.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.editorRowDivNoWrap, "editorRowDivNoWrap");
            this.editorRowDivNoWrap.Properties.Caption = resources.GetString("editorRowDivNoWrap.Properties.Caption");
            this.editorRowDivNoWrap.Properties.ImageIndex = ((int)(resources.GetObject("editorRowDivNoWrap.Properties.ImageIndex")));
            this.editorRowDivNoWrap.Properties.ReadOnly = ((bool)(resources.GetObject("editorRowDivNoWrap.Properties.ReadOnly")));
            this.editorRowDivNoWrap.Properties.RowEdit = null;
            this.editorRowDivNoWrap.Properties.Value = resources.GetObject("editorRowDivNoWrap.Properties.Value");
            this.editorRowDivNoWrap.Tag = null;
            this.editorRowDivStyle.Appearance.Options.UseTextOptions = true;
            this.editorRowDivStyle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.editorRowDivStyle, "editorRowDivStyle");
            this.editorRowDivStyle.Properties.Caption = resources.GetString("editorRowDivStyle.Properties.Caption");
            this.editorRowDivStyle.Properties.ImageIndex = ((int)(resources.GetObject("editorRowDivStyle.Properties.ImageIndex")));
            this.editorRowDivStyle.Properties.ReadOnly = ((bool)(resources.GetObject("editorRowDivStyle.Properties.ReadOnly")));
            this.editorRowDivStyle.Properties.RowEdit = this.repositoryItemButtonEditStyle;
            this.editorRowDivStyle.Properties.Value = null;
            this.editorRowDivStyle.Tag = null;
            this.editorRowDivClass.Appearance.Options.UseTextOptions = true;
            this.editorRowDivClass.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.editorRowDivClass, "editorRowDivClass");
            this.editorRowDivClass.Properties.Caption = resources.GetString("editorRowDivClass.Properties.Caption");
            this.editorRowDivClass.Properties.ImageIndex = ((int)(resources.GetObject("editorRowDivClass.Properties.ImageIndex")));
            this.editorRowDivClass.Properties.ReadOnly = ((bool)(resources.GetObject("editorRowDivClass.Properties.ReadOnly")));
            this.editorRowDivClass.Properties.RowEdit = null;
            this.editorRowDivClass.Properties.Value = null;
            this.editorRowDivClass.Tag = null;
            this.categoryRowLI.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.editorRowLIID,
            this.editorRowLIStyle,
            this.editorRowLIClass,
            this.editorRowLiType,
            this.editorRowLIColor,
            this.editorRowLIColorHtmlCode});
            resources.ApplyResources(this.categoryRowLI, "categoryRowLI");
            this.categoryRowLI.Properties.Caption = resources.GetString("categoryRowLI.Properties.Caption");
        }
		#endregion
	}
}
