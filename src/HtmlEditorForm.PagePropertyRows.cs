/*
 * Sets up, from the form's localized resources, the DevExpress vertical-grid rows for list item,
 * paragraph and page properties, plus several toolbar items and menus. Rows get caption, image
 * index, read-only flag and a shared repository editor, and categories get their child rows in
 * display order. Toolbar items get ids, links and click handlers.
 */
using mshtml;
using System;
using System.Windows.Forms;// MessageBox
using System.Text; // StringBuilder
using System.Diagnostics;// ProcessStartInfo, Process
using System.Reflection;// Assembly.GetExecutingAssembly()
using System.Security;// SecureString
using System.ComponentModel;
using Microsoft.Win32;
using System.Collections.Generic;

// QUARITIX, ZETA using:

// DevExpress
using DevExpress.XtraEditors;
using DevExpress.XtraBars;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
// DevExpress Ribbon - Bar manager and Ribbon
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Rows;

using System.Xml;// for XmlDocument

using System.Collections;// for Hashtable
using System.ComponentModel.Design;
using System.Data; // for DataTable
using System.Data.SqlClient;
using System.Resources;
using System.Windows.Forms.VisualStyles;
using System.Diagnostics.CodeAnalysis;
using System.Reflection.Emit;

namespace ZalriTro
{
    public partial class HtmlEditorForm
    {
        /// <summary>
        /// In LinkPersistInfo, a true second argument starts a new group in the menu. Several rows
        /// share the same editor instance, such as repositoryItemColorEdit1 and
        /// repositoryItemButtonEditColorHtmlCode, so changing one editor's settings affects every
        /// row that uses it.
        /// </summary>
        private void InitializeComponentPart7()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HtmlEditorForm));

            // 
            // categoryRowLI
            // 
            this.categoryRowLI.Properties.ImageIndex =  ((int)(resources.GetObject("categoryRowLI.Properties.ImageIndex")));
            this.categoryRowLI.Properties.RowEdit =  null;
            this.categoryRowLI.Properties.Value =  null;
            this.categoryRowLI.Tag =  null;
            // 
            // editorRowLIID
            // 
            resources.ApplyResources(this.editorRowLIID, "editorRowLIID");
            this.editorRowLIID.Properties.Caption =  resources.GetString("editorRowLIID.Properties.Caption");
            this.editorRowLIID.Properties.ImageIndex =  ((int)(resources.GetObject("editorRowLIID.Properties.ImageIndex")));
            this.editorRowLIID.Properties.ReadOnly =  ((bool)(resources.GetObject("editorRowLIID.Properties.ReadOnly")));
            this.editorRowLIID.Properties.RowEdit =  null;
            this.editorRowLIID.Properties.Value =  null;
            this.editorRowLIID.Tag =  null;
            // 
            // editorRowLIStyle
            // 
            resources.ApplyResources(this.editorRowLIStyle, "editorRowLIStyle");
            this.editorRowLIStyle.Properties.Caption =  resources.GetString("editorRowLIStyle.Properties.Caption");
            this.editorRowLIStyle.Properties.ImageIndex =  ((int)(resources.GetObject("editorRowLIStyle.Properties.ImageIndex")));
            this.editorRowLIStyle.Properties.ReadOnly =  ((bool)(resources.GetObject("editorRowLIStyle.Properties.ReadOnly")));
            this.editorRowLIStyle.Properties.RowEdit =  this.repositoryItemButtonEditStyle;
            this.editorRowLIStyle.Properties.Value =  null;
            this.editorRowLIStyle.Tag =  null;
            // 
            // editorRowLIClass
            // 
            resources.ApplyResources(this.editorRowLIClass, "editorRowLIClass");
            this.editorRowLIClass.Properties.Caption =  resources.GetString("editorRowLIClass.Properties.Caption");
            this.editorRowLIClass.Properties.ImageIndex =  ((int)(resources.GetObject("editorRowLIClass.Properties.ImageIndex")));
            this.editorRowLIClass.Properties.ReadOnly =  ((bool)(resources.GetObject("editorRowLIClass.Properties.ReadOnly")));
            this.editorRowLIClass.Properties.RowEdit =  null;
            this.editorRowLIClass.Properties.Value =  null;
            this.editorRowLIClass.Tag =  null;
            // 
            // editorRowLiType
            // 
            resources.ApplyResources(this.editorRowLiType, "editorRowLiType");
            this.editorRowLiType.Properties.Caption =  resources.GetString("editorRowLiType.Properties.Caption");
            this.editorRowLiType.Properties.ImageIndex =  ((int)(resources.GetObject("editorRowLiType.Properties.ImageIndex")));
            this.editorRowLiType.Properties.ReadOnly =  ((bool)(resources.GetObject("editorRowLiType.Properties.ReadOnly")));
            this.editorRowLiType.Properties.RowEdit =  this.repositoryItemComboBoxType;
            this.editorRowLiType.Properties.Value =  null;
            this.editorRowLiType.Tag =  null;
            // 
            // editorRowLIColor
            // 
            resources.ApplyResources(this.editorRowLIColor, "editorRowLIColor");
            this.editorRowLIColor.Properties.Caption =  resources.GetString("editorRowLIColor.Properties.Caption");
            this.editorRowLIColor.Properties.ImageIndex =  ((int)(resources.GetObject("editorRowLIColor.Properties.ImageIndex")));
            this.editorRowLIColor.Properties.ReadOnly =  ((bool)(resources.GetObject("editorRowLIColor.Properties.ReadOnly")));
            this.editorRowLIColor.Properties.RowEdit =  this.repositoryItemColorEdit1;
            this.editorRowLIColor.Properties.Value =  null;
            this.editorRowLIColor.Tag =  null;
            // 
            // editorRowLIColorHtmlCode
            // 
            resources.ApplyResources(this.editorRowLIColorHtmlCode, "editorRowLIColorHtmlCode");
            this.editorRowLIColorHtmlCode.Properties.Caption =  resources.GetString("editorRowLIColorHtmlCode.Properties.Caption");
            this.editorRowLIColorHtmlCode.Properties.ImageIndex =  ((int)(resources.GetObject("editorRowLIColorHtmlCode.Properties.ImageIndex")));
            this.editorRowLIColorHtmlCode.Properties.ReadOnly =  ((bool)(resources.GetObject("editorRowLIColorHtmlCode.Properties.ReadOnly")));
            this.editorRowLIColorHtmlCode.Properties.RowEdit =  this.repositoryItemButtonEditColorHtmlCode;
            this.editorRowLIColorHtmlCode.Properties.Value =  null;
            this.editorRowLIColorHtmlCode.Tag =  null;
            // 
            // categoryRowParagraph
            // 
            this.categoryRowParagraph.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.editorRowParaID,
            this.editorRowParaAlign,
            this.editorRowParaStyle,
            this.editorRowParaClass});
            resources.ApplyResources(this.categoryRowParagraph, "categoryRowParagraph");
            this.categoryRowParagraph.Properties.Caption =  resources.GetString("categoryRowParagraph.Properties.Caption");
            this.categoryRowParagraph.Properties.ImageIndex =  ((int)(resources.GetObject("categoryRowParagraph.Properties.ImageIndex")));
            this.categoryRowParagraph.Properties.RowEdit =  null;
            this.categoryRowParagraph.Properties.Value =  null;
            this.categoryRowParagraph.Tag =  null;
            // 
            // editorRowParaID
            // 
            resources.ApplyResources(this.editorRowParaID, "editorRowParaID");
            this.editorRowParaID.Properties.Caption =  resources.GetString("editorRowParaID.Properties.Caption");
            this.editorRowParaID.Properties.ImageIndex =  ((int)(resources.GetObject("editorRowParaID.Properties.ImageIndex")));
            this.editorRowParaID.Properties.ReadOnly =  ((bool)(resources.GetObject("editorRowParaID.Properties.ReadOnly")));
            this.editorRowParaID.Properties.RowEdit =  null;
            this.editorRowParaID.Properties.Value =  null;
            this.editorRowParaID.Tag =  null;
            // 
            // editorRowParaAlign
            // 
            resources.ApplyResources(this.editorRowParaAlign, "editorRowParaAlign");
            this.editorRowParaAlign.Properties.Caption =  resources.GetString("editorRowParaAlign.Properties.Caption");
            this.editorRowParaAlign.Properties.ImageIndex =  ((int)(resources.GetObject("editorRowParaAlign.Properties.ImageIndex")));
            this.editorRowParaAlign.Properties.ReadOnly =  ((bool)(resources.GetObject("editorRowParaAlign.Properties.ReadOnly")));
            this.editorRowParaAlign.Properties.RowEdit =  this.repositoryItemComboBoxAlign;
            this.editorRowParaAlign.Properties.Value =  null;
            this.editorRowParaAlign.Tag =  null;
            // 
            // editorRowParaStyle
            // 
            resources.ApplyResources(this.editorRowParaStyle, "editorRowParaStyle");
            this.editorRowParaStyle.Properties.Caption =  resources.GetString("editorRowParaStyle.Properties.Caption");
            this.editorRowParaStyle.Properties.ImageIndex =  ((int)(resources.GetObject("editorRowParaStyle.Properties.ImageIndex")));
            this.editorRowParaStyle.Properties.ReadOnly =  ((bool)(resources.GetObject("editorRowParaStyle.Properties.ReadOnly")));
            this.editorRowParaStyle.Properties.RowEdit =  this.repositoryItemButtonEditStyle;
            this.editorRowParaStyle.Properties.Value =  null;
            this.editorRowParaStyle.Tag =  null;
            // 
            // editorRowParaClass
            // 
            resources.ApplyResources(this.editorRowParaClass, "editorRowParaClass");
            this.editorRowParaClass.Properties.Caption =  resources.GetString("editorRowParaClass.Properties.Caption");
            this.editorRowParaClass.Properties.ImageIndex =  ((int)(resources.GetObject("editorRowParaClass.Properties.ImageIndex")));
            this.editorRowParaClass.Properties.ReadOnly =  ((bool)(resources.GetObject("editorRowParaClass.Properties.ReadOnly")));
            this.editorRowParaClass.Properties.RowEdit =  null;
            this.editorRowParaClass.Properties.Value =  null;
            this.editorRowParaClass.Tag =  null;
            // 
            // categoryRowPageProperties
            // 
            this.categoryRowPageProperties.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.editorRowPageTitle,
            this.editorRowPageFont,
            this.editorRowPageFontSize,
            this.editorRowPageFontColor,
            this.editorRowPageFontColorHtmlCode,
            this.editorRowPageBgColor,
            this.editorRowPageBgColorHtmlCode,
            this.editorRowPageBackgroundImage,
            this.editorRowPageBgImageRepeat,
            this.editorRowPageLeftMarging,
            this.editorRowPageRightMarging,
            this.editorRowPageTopMarging,
            this.editorRowPageBottomMargin,
            this.editorRowPageDocumentType,
            this.editorRowPageDocumentEncoding,
            this.editorRowPageStyle,
            this.editorRowPageLinkFont,
            this.editorRowPageLinkSize,
            this.editorRowPageLinkColor,
            this.editorRowPageLinkColorHtml,
            this.editorRowPageLinkVisitedColor,
            this.editorRowPageLinkVisitedLinkColorHtml,
            this.editorRowPageLinkRollover,
            this.editorRowPageLinkRolloverColorHtmlCode,
            this.editorRowPageLinkActiveColor,
            this.editorRowPageLinkActiveHtmlCode,
            this.editorRowPageLinkUnderlineStyle});
            resources.ApplyResources(this.categoryRowPageProperties, "categoryRowPageProperties");
            this.categoryRowPageProperties.Properties.Caption =  resources.GetString("categoryRowPageProperties.Properties.Caption");
            this.categoryRowPageProperties.Properties.ImageIndex =  ((int)(resources.GetObject("categoryRowPageProperties.Properties.ImageIndex")));
            this.categoryRowPageProperties.Properties.RowEdit =  null;
            this.categoryRowPageProperties.Properties.Value =  null;
            this.categoryRowPageProperties.Tag =  null;
            // 
            // editorRowPageTitle
            // 
            this.editorRowPageTitle.Appearance.Options.UseTextOptions =  true;
            this.editorRowPageTitle.Appearance.TextOptions.HAlignment =  DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.editorRowPageTitle, "editorRowPageTitle");
            this.editorRowPageTitle.Properties.Caption =  resources.GetString("editorRowPageTitle.Properties.Caption");
            this.editorRowPageTitle.Properties.ImageIndex =  ((int)(resources.GetObject("editorRowPageTitle.Properties.ImageIndex")));
            this.editorRowPageTitle.Properties.ReadOnly =  ((bool)(resources.GetObject("editorRowPageTitle.Properties.ReadOnly")));
            this.editorRowPageTitle.Properties.RowEdit =  null;
            this.editorRowPageTitle.Properties.Value =  null;
            this.editorRowPageTitle.Tag =  null;
            // 
            // editorRowPageFont
            // 
            this.editorRowPageFont.Appearance.Options.UseTextOptions =  true;
            this.editorRowPageFont.Appearance.TextOptions.HAlignment =  DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.editorRowPageFont, "editorRowPageFont");
            this.editorRowPageFont.Properties.Caption =  resources.GetString("editorRowPageFont.Properties.Caption");
            this.editorRowPageFont.Properties.ImageIndex =  ((int)(resources.GetObject("editorRowPageFont.Properties.ImageIndex")));
            this.editorRowPageFont.Properties.ReadOnly =  ((bool)(resources.GetObject("editorRowPageFont.Properties.ReadOnly")));
            this.editorRowPageFont.Properties.RowEdit =  this.repositoryItemFontEdit1;
            this.editorRowPageFont.Properties.Value =  null;
            this.editorRowPageFont.Tag =  null;
            // 
            // editorRowPageFontSize
            // 
            this.editorRowPageFontSize.Appearance.Options.UseTextOptions =  true;
            this.editorRowPageFontSize.Appearance.TextOptions.HAlignment =  DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.editorRowPageFontSize, "editorRowPageFontSize");
            this.editorRowPageFontSize.Properties.Caption =  resources.GetString("editorRowPageFontSize.Properties.Caption");
            this.editorRowPageFontSize.Properties.ImageIndex =  ((int)(resources.GetObject("editorRowPageFontSize.Properties.ImageIndex")));
            this.editorRowPageFontSize.Properties.ReadOnly =  ((bool)(resources.GetObject("editorRowPageFontSize.Properties.ReadOnly")));
            this.editorRowPageFontSize.Properties.RowEdit =  this.repositoryItemComboBoxFontSizeProperty;
            this.editorRowPageFontSize.Properties.Value =  null;
            this.editorRowPageFontSize.Tag =  null;
            // 
            // editorRowPageFontColor
            // 
            resources.ApplyResources(this.editorRowPageFontColor, "editorRowPageFontColor");
            this.editorRowPageFontColor.Properties.Caption =  resources.GetString("editorRowPageFontColor.Properties.Caption");
            this.editorRowPageFontColor.Properties.ImageIndex =  ((int)(resources.GetObject("editorRowPageFontColor.Properties.ImageIndex")));
            this.editorRowPageFontColor.Properties.ReadOnly =  ((bool)(resources.GetObject("editorRowPageFontColor.Properties.ReadOnly")));
            this.editorRowPageFontColor.Properties.RowEdit =  this.repositoryItemColorEdit1;
            this.editorRowPageFontColor.Properties.Value =  null;
            this.editorRowPageFontColor.Tag =  null;
            // 
            // editorRowPageFontColorHtmlCode
            // 
            resources.ApplyResources(this.editorRowPageFontColorHtmlCode, "editorRowPageFontColorHtmlCode");
            this.editorRowPageFontColorHtmlCode.Properties.Caption =  resources.GetString("editorRowPageFontColorHtmlCode.Properties.Caption");
            this.editorRowPageFontColorHtmlCode.Properties.ImageIndex =  ((int)(resources.GetObject("editorRowPageFontColorHtmlCode.Properties.ImageIndex")));
            this.editorRowPageFontColorHtmlCode.Properties.ReadOnly =  ((bool)(resources.GetObject("editorRowPageFontColorHtmlCode.Properties.ReadOnly")));
            this.editorRowPageFontColorHtmlCode.Properties.RowEdit =  this.repositoryItemButtonEditColorHtmlCode;
            this.editorRowPageFontColorHtmlCode.Properties.Value =  null;
            this.editorRowPageFontColorHtmlCode.Tag =  null;
            // 
            // editorRowPageBgColor
            // 
            resources.ApplyResources(this.editorRowPageBgColor, "editorRowPageBgColor");
            this.editorRowPageBgColor.Properties.Caption =  resources.GetString("editorRowPageBgColor.Properties.Caption");
            this.editorRowPageBgColor.Properties.ImageIndex =  ((int)(resources.GetObject("editorRowPageBgColor.Properties.ImageIndex")));
            this.editorRowPageBgColor.Properties.ReadOnly =  ((bool)(resources.GetObject("editorRowPageBgColor.Properties.ReadOnly")));
            this.editorRowPageBgColor.Properties.RowEdit =  this.repositoryItemColorEdit1;
            this.editorRowPageBgColor.Properties.Value =  null;
            this.editorRowPageBgColor.Tag =  null;
            // 
            // editorRowPageBgColorHtmlCode
            // 
            resources.ApplyResources(this.editorRowPageBgColorHtmlCode, "editorRowPageBgColorHtmlCode");
            this.editorRowPageBgColorHtmlCode.Properties.Caption =  resources.GetString("editorRowPageBgColorHtmlCode.Properties.Caption");
            this.editorRowPageBgColorHtmlCode.Properties.ImageIndex =  ((int)(resources.GetObject("editorRowPageBgColorHtmlCode.Properties.ImageIndex")));
            this.editorRowPageBgColorHtmlCode.Properties.ReadOnly =  ((bool)(resources.GetObject("editorRowPageBgColorHtmlCode.Properties.ReadOnly")));
            this.editorRowPageBgColorHtmlCode.Properties.RowEdit =  this.repositoryItemButtonEditColorHtmlCode;
            this.editorRowPageBgColorHtmlCode.Properties.Value =  null;
            this.editorRowPageBgColorHtmlCode.Tag =  null;
            // 
            // editorRowPageBackgroundImage
            // 
            resources.ApplyResources(this.editorRowPageBackgroundImage, "editorRowPageBackgroundImage");
            this.editorRowPageBackgroundImage.Properties.Caption =  resources.GetString("editorRowPageBackgroundImage.Properties.Caption");
            this.editorRowPageBackgroundImage.Properties.ImageIndex =  ((int)(resources.GetObject("editorRowPageBackgroundImage.Properties.ImageIndex")));
            this.editorRowPageBackgroundImage.Properties.ReadOnly =  ((bool)(resources.GetObject("editorRowPageBackgroundImage.Properties.ReadOnly")));
            this.editorRowPageBackgroundImage.Properties.RowEdit =  this.repositoryItemButtonEditGetImage;
            this.editorRowPageBackgroundImage.Properties.Value =  null;
            this.editorRowPageBackgroundImage.Tag =  null;
            // 
            // editorRowPageBgImageRepeat
            // 
            resources.ApplyResources(this.editorRowPageBgImageRepeat, "editorRowPageBgImageRepeat");
            this.editorRowPageBgImageRepeat.Properties.Caption =  resources.GetString("editorRowPageBgImageRepeat.Properties.Caption");
            this.editorRowPageBgImageRepeat.Properties.ImageIndex =  ((int)(resources.GetObject("editorRowPageBgImageRepeat.Properties.ImageIndex")));
            this.editorRowPageBgImageRepeat.Properties.ReadOnly =  ((bool)(resources.GetObject("editorRowPageBgImageRepeat.Properties.ReadOnly")));
            this.editorRowPageBgImageRepeat.Properties.RowEdit =  this.repositoryItemComboBoxBgImageRepeat;
            this.editorRowPageBgImageRepeat.Properties.Value =  null;
            this.editorRowPageBgImageRepeat.Tag =  null;
            // 
            // editorRowPageLeftMarging
            // 
            this.editorRowPageLeftMarging.Appearance.Options.UseTextOptions =  true;
            this.editorRowPageLeftMarging.Appearance.TextOptions.HAlignment =  DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.editorRowPageLeftMarging, "editorRowPageLeftMarging");
            this.editorRowPageLeftMarging.Properties.Caption =  resources.GetString("editorRowPageLeftMarging.Properties.Caption");
            this.editorRowPageLeftMarging.Properties.ImageIndex =  ((int)(resources.GetObject("editorRowPageLeftMarging.Properties.ImageIndex")));
            this.editorRowPageLeftMarging.Properties.ReadOnly =  ((bool)(resources.GetObject("editorRowPageLeftMarging.Properties.ReadOnly")));
            this.editorRowPageLeftMarging.Properties.RowEdit =  null;
            this.editorRowPageLeftMarging.Properties.Value =  null;
            this.editorRowPageLeftMarging.Tag =  null;
            // 
            // editorRowPageRightMarging
            // 
            this.editorRowPageRightMarging.Appearance.Options.UseTextOptions =  true;
            this.editorRowPageRightMarging.Appearance.TextOptions.HAlignment =  DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.editorRowPageRightMarging, "editorRowPageRightMarging");
            this.editorRowPageRightMarging.Properties.Caption =  resources.GetString("editorRowPageRightMarging.Properties.Caption");
            this.editorRowPageRightMarging.Properties.ImageIndex =  ((int)(resources.GetObject("editorRowPageRightMarging.Properties.ImageIndex")));
            this.editorRowPageRightMarging.Properties.ReadOnly =  ((bool)(resources.GetObject("editorRowPageRightMarging.Properties.ReadOnly")));
            this.editorRowPageRightMarging.Properties.RowEdit =  null;
            this.editorRowPageRightMarging.Properties.Value =  null;
            this.editorRowPageRightMarging.Tag =  null;
            // 
            // editorRowPageTopMarging
            // 
            this.editorRowPageTopMarging.Appearance.Options.UseTextOptions =  true;
            this.editorRowPageTopMarging.Appearance.TextOptions.HAlignment =  DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.editorRowPageTopMarging, "editorRowPageTopMarging");
            this.editorRowPageTopMarging.Properties.Caption =  resources.GetString("editorRowPageTopMarging.Properties.Caption");
            this.editorRowPageTopMarging.Properties.ImageIndex =  ((int)(resources.GetObject("editorRowPageTopMarging.Properties.ImageIndex")));
            this.editorRowPageTopMarging.Properties.ReadOnly =  ((bool)(resources.GetObject("editorRowPageTopMarging.Properties.ReadOnly")));
            this.editorRowPageTopMarging.Properties.RowEdit =  null;
            this.editorRowPageTopMarging.Properties.Value =  null;
            this.editorRowPageTopMarging.Tag =  null;
            // 
            // editorRowPageBottomMargin
            // 
            this.editorRowPageBottomMargin.Appearance.Options.UseTextOptions =  true;
            this.editorRowPageBottomMargin.Appearance.TextOptions.HAlignment =  DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.editorRowPageBottomMargin, "editorRowPageBottomMargin");
            this.editorRowPageBottomMargin.Properties.Caption =  resources.GetString("editorRowPageBottomMargin.Properties.Caption");
            this.editorRowPageBottomMargin.Properties.ImageIndex =  ((int)(resources.GetObject("editorRowPageBottomMargin.Properties.ImageIndex")));
            this.editorRowPageBottomMargin.Properties.ReadOnly =  ((bool)(resources.GetObject("editorRowPageBottomMargin.Properties.ReadOnly")));
            this.editorRowPageBottomMargin.Properties.RowEdit =  null;
            this.editorRowPageBottomMargin.Properties.Value =  null;
            this.editorRowPageBottomMargin.Tag =  null;
            // 
            // editorRowPageDocumentType
            // 
            this.editorRowPageDocumentType.Appearance.Options.UseTextOptions =  true;
            this.editorRowPageDocumentType.Appearance.TextOptions.HAlignment =  DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.editorRowPageDocumentType, "editorRowPageDocumentType");
            this.editorRowPageDocumentType.Properties.Caption =  resources.GetString("editorRowPageDocumentType.Properties.Caption");
            this.editorRowPageDocumentType.Properties.ImageIndex =  ((int)(resources.GetObject("editorRowPageDocumentType.Properties.ImageIndex")));
            this.editorRowPageDocumentType.Properties.ReadOnly =  ((bool)(resources.GetObject("editorRowPageDocumentType.Properties.ReadOnly")));
            this.editorRowPageDocumentType.Properties.RowEdit =  this.repositoryItemComboBoxDTD;
            this.editorRowPageDocumentType.Properties.Value =  null;
            this.editorRowPageDocumentType.Tag =  null;
            // 
            // editorRowPageDocumentEncoding
            // 
            this.editorRowPageDocumentEncoding.Appearance.Options.UseTextOptions =  true;
            this.editorRowPageDocumentEncoding.Appearance.TextOptions.HAlignment =  DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.editorRowPageDocumentEncoding, "editorRowPageDocumentEncoding");
            this.editorRowPageDocumentEncoding.Properties.Caption =  resources.GetString("editorRowPageDocumentEncoding.Properties.Caption");
            this.editorRowPageDocumentEncoding.Properties.ImageIndex =  ((int)(resources.GetObject("editorRowPageDocumentEncoding.Properties.ImageIndex")));
            this.editorRowPageDocumentEncoding.Properties.ReadOnly =  ((bool)(resources.GetObject("editorRowPageDocumentEncoding.Properties.ReadOnly")));
            this.editorRowPageDocumentEncoding.Properties.RowEdit =  this.repositoryItemComboBoxDocumentEncoding;
            this.editorRowPageDocumentEncoding.Properties.Value =  null;
            this.editorRowPageDocumentEncoding.Tag =  null;
            // 
            // editorRowPageStyle
            // 
            resources.ApplyResources(this.editorRowPageStyle, "editorRowPageStyle");
            this.editorRowPageStyle.Properties.Caption =  resources.GetString("editorRowPageStyle.Properties.Caption");
            this.editorRowPageStyle.Properties.ImageIndex =  ((int)(resources.GetObject("editorRowPageStyle.Properties.ImageIndex")));
            this.editorRowPageStyle.Properties.ReadOnly =  ((bool)(resources.GetObject("editorRowPageStyle.Properties.ReadOnly")));
            this.editorRowPageStyle.Properties.RowEdit =  this.repositoryItemButtonEditStyle;
            this.editorRowPageStyle.Properties.Value =  null;
            this.editorRowPageStyle.Tag =  null;
            // 
            // editorRowPageLinkFont
            // 
            this.editorRowPageLinkFont.Appearance.Options.UseTextOptions =  true;
            this.editorRowPageLinkFont.Appearance.TextOptions.HAlignment =  DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.editorRowPageLinkFont, "editorRowPageLinkFont");
            this.editorRowPageLinkFont.Properties.Caption =  resources.GetString("editorRowPageLinkFont.Properties.Caption");
            this.editorRowPageLinkFont.Properties.ImageIndex =  ((int)(resources.GetObject("editorRowPageLinkFont.Properties.ImageIndex")));
            this.editorRowPageLinkFont.Properties.ReadOnly =  ((bool)(resources.GetObject("editorRowPageLinkFont.Properties.ReadOnly")));
            this.editorRowPageLinkFont.Properties.RowEdit =  this.repositoryItemFontEdit1;
            this.editorRowPageLinkFont.Properties.Value =  null;
            this.editorRowPageLinkFont.Tag =  null;
            // 
            // editorRowPageLinkSize
            // 
            this.editorRowPageLinkSize.Appearance.Options.UseTextOptions =  true;
            this.editorRowPageLinkSize.Appearance.TextOptions.HAlignment =  DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.editorRowPageLinkSize, "editorRowPageLinkSize");
            this.editorRowPageLinkSize.Properties.Caption =  resources.GetString("editorRowPageLinkSize.Properties.Caption");
            this.editorRowPageLinkSize.Properties.ImageIndex =  ((int)(resources.GetObject("editorRowPageLinkSize.Properties.ImageIndex")));
            this.editorRowPageLinkSize.Properties.ReadOnly =  ((bool)(resources.GetObject("editorRowPageLinkSize.Properties.ReadOnly")));
            this.editorRowPageLinkSize.Properties.RowEdit =  this.repositoryItemComboBoxFontSizeProperty;
            this.editorRowPageLinkSize.Properties.Value =  null;
            this.editorRowPageLinkSize.Tag =  null;
            // 
            // editorRowPageLinkColor
            // 
            this.editorRowPageLinkColor.Appearance.Options.UseTextOptions =  true;
            this.editorRowPageLinkColor.Appearance.TextOptions.HAlignment =  DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.editorRowPageLinkColor, "editorRowPageLinkColor");
            this.editorRowPageLinkColor.Properties.Caption =  resources.GetString("editorRowPageLinkColor.Properties.Caption");
            this.editorRowPageLinkColor.Properties.ImageIndex =  ((int)(resources.GetObject("editorRowPageLinkColor.Properties.ImageIndex")));
            this.editorRowPageLinkColor.Properties.ReadOnly =  ((bool)(resources.GetObject("editorRowPageLinkColor.Properties.ReadOnly")));
            this.editorRowPageLinkColor.Properties.RowEdit =  this.repositoryItemColorEdit1;
            this.editorRowPageLinkColor.Properties.Value =  null;
            this.editorRowPageLinkColor.Tag =  null;
            // 
            // editorRowPageLinkColorHtml
            // 
            this.editorRowPageLinkColorHtml.Appearance.Options.UseTextOptions =  true;
            this.editorRowPageLinkColorHtml.Appearance.TextOptions.HAlignment =  DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.editorRowPageLinkColorHtml, "editorRowPageLinkColorHtml");
            this.editorRowPageLinkColorHtml.Properties.Caption =  resources.GetString("editorRowPageLinkColorHtml.Properties.Caption");
            this.editorRowPageLinkColorHtml.Properties.ImageIndex =  ((int)(resources.GetObject("editorRowPageLinkColorHtml.Properties.ImageIndex")));
            this.editorRowPageLinkColorHtml.Properties.ReadOnly =  ((bool)(resources.GetObject("editorRowPageLinkColorHtml.Properties.ReadOnly")));
            this.editorRowPageLinkColorHtml.Properties.RowEdit =  this.repositoryItemButtonEditColorHtmlCode;
            this.editorRowPageLinkColorHtml.Properties.Value =  null;
            this.editorRowPageLinkColorHtml.Tag =  null;
            // 
            // editorRowPageLinkVisitedColor
            // 
            this.editorRowPageLinkVisitedColor.Appearance.Options.UseTextOptions =  true;
            this.editorRowPageLinkVisitedColor.Appearance.TextOptions.HAlignment =  DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.editorRowPageLinkVisitedColor, "editorRowPageLinkVisitedColor");
            this.editorRowPageLinkVisitedColor.Properties.Caption =  resources.GetString("editorRowPageLinkVisitedColor.Properties.Caption");
            this.editorRowPageLinkVisitedColor.Properties.ImageIndex =  ((int)(resources.GetObject("editorRowPageLinkVisitedColor.Properties.ImageIndex")));
            this.editorRowPageLinkVisitedColor.Properties.ReadOnly =  ((bool)(resources.GetObject("editorRowPageLinkVisitedColor.Properties.ReadOnly")));
            this.editorRowPageLinkVisitedColor.Properties.RowEdit =  this.repositoryItemColorEdit1;
            this.editorRowPageLinkVisitedColor.Properties.Value =  null;
            this.editorRowPageLinkVisitedColor.Tag =  null;
            // 
            // editorRowPageLinkVisitedLinkColorHtml
            // 
            this.editorRowPageLinkVisitedLinkColorHtml.Appearance.Options.UseTextOptions =  true;
            this.editorRowPageLinkVisitedLinkColorHtml.Appearance.TextOptions.HAlignment =  DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.editorRowPageLinkVisitedLinkColorHtml, "editorRowPageLinkVisitedLinkColorHtml");
            this.editorRowPageLinkVisitedLinkColorHtml.Properties.Caption =  resources.GetString("editorRowPageLinkVisitedLinkColorHtml.Properties.Caption");
            this.editorRowPageLinkVisitedLinkColorHtml.Properties.ImageIndex =  ((int)(resources.GetObject("editorRowPageLinkVisitedLinkColorHtml.Properties.ImageIndex")));
            this.editorRowPageLinkVisitedLinkColorHtml.Properties.ReadOnly =  ((bool)(resources.GetObject("editorRowPageLinkVisitedLinkColorHtml.Properties.ReadOnly")));
            this.editorRowPageLinkVisitedLinkColorHtml.Properties.RowEdit =  this.repositoryItemButtonEditColorHtmlCode;
            this.editorRowPageLinkVisitedLinkColorHtml.Properties.Value =  null;
            this.editorRowPageLinkVisitedLinkColorHtml.Tag =  null;
            // 
            // editorRowPageLinkRollover
            // 
            this.editorRowPageLinkRollover.Appearance.Options.UseTextOptions =  true;
            this.editorRowPageLinkRollover.Appearance.TextOptions.HAlignment =  DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.editorRowPageLinkRollover, "editorRowPageLinkRollover");
            this.editorRowPageLinkRollover.Properties.Caption =  resources.GetString("editorRowPageLinkRollover.Properties.Caption");
            this.editorRowPageLinkRollover.Properties.ImageIndex =  ((int)(resources.GetObject("editorRowPageLinkRollover.Properties.ImageIndex")));
            this.editorRowPageLinkRollover.Properties.ReadOnly =  ((bool)(resources.GetObject("editorRowPageLinkRollover.Properties.ReadOnly")));
            this.editorRowPageLinkRollover.Properties.RowEdit =  this.repositoryItemColorEdit1;
            this.editorRowPageLinkRollover.Properties.Value =  null;
            this.editorRowPageLinkRollover.Tag =  null;
            // 
            // editorRowPageLinkRolloverColorHtmlCode
            // 
            this.editorRowPageLinkRolloverColorHtmlCode.Appearance.Options.UseTextOptions =  true;
            this.editorRowPageLinkRolloverColorHtmlCode.Appearance.TextOptions.HAlignment =  DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.editorRowPageLinkRolloverColorHtmlCode, "editorRowPageLinkRolloverColorHtmlCode");
            this.editorRowPageLinkRolloverColorHtmlCode.Properties.Caption =  resources.GetString("editorRowPageLinkRolloverColorHtmlCode.Properties.Caption");
            this.editorRowPageLinkRolloverColorHtmlCode.Properties.ImageIndex =  ((int)(resources.GetObject("editorRowPageLinkRolloverColorHtmlCode.Properties.ImageIndex")));
            this.editorRowPageLinkRolloverColorHtmlCode.Properties.ReadOnly =  ((bool)(resources.GetObject("editorRowPageLinkRolloverColorHtmlCode.Properties.ReadOnly")));
            this.editorRowPageLinkRolloverColorHtmlCode.Properties.RowEdit =  this.repositoryItemButtonEditColorHtmlCode;
            this.editorRowPageLinkRolloverColorHtmlCode.Properties.Value =  null;
            this.editorRowPageLinkRolloverColorHtmlCode.Tag =  null;
            // 
            // editorRowPageLinkActiveColor
            // 
            this.editorRowPageLinkActiveColor.Appearance.Options.UseTextOptions =  true;
            this.editorRowPageLinkActiveColor.Appearance.TextOptions.HAlignment =  DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.editorRowPageLinkActiveColor, "editorRowPageLinkActiveColor");
            this.editorRowPageLinkActiveColor.Properties.Caption =  resources.GetString("editorRowPageLinkActiveColor.Properties.Caption");
            this.editorRowPageLinkActiveColor.Properties.ImageIndex =  ((int)(resources.GetObject("editorRowPageLinkActiveColor.Properties.ImageIndex")));
            this.editorRowPageLinkActiveColor.Properties.ReadOnly =  ((bool)(resources.GetObject("editorRowPageLinkActiveColor.Properties.ReadOnly")));
            this.editorRowPageLinkActiveColor.Properties.RowEdit =  this.repositoryItemColorEdit1;
            this.editorRowPageLinkActiveColor.Properties.Value =  null;
            this.editorRowPageLinkActiveColor.Tag =  null;
            // 
            // editorRowPageLinkActiveHtmlCode
            // 
            this.editorRowPageLinkActiveHtmlCode.Appearance.Options.UseTextOptions =  true;
            this.editorRowPageLinkActiveHtmlCode.Appearance.TextOptions.HAlignment =  DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.editorRowPageLinkActiveHtmlCode, "editorRowPageLinkActiveHtmlCode");
            this.editorRowPageLinkActiveHtmlCode.Properties.Caption =  resources.GetString("editorRowPageLinkActiveHtmlCode.Properties.Caption");
            this.editorRowPageLinkActiveHtmlCode.Properties.ImageIndex =  ((int)(resources.GetObject("editorRowPageLinkActiveHtmlCode.Properties.ImageIndex")));
            this.editorRowPageLinkActiveHtmlCode.Properties.ReadOnly =  ((bool)(resources.GetObject("editorRowPageLinkActiveHtmlCode.Properties.ReadOnly")));
            this.editorRowPageLinkActiveHtmlCode.Properties.RowEdit =  this.repositoryItemButtonEditColorHtmlCode;
            this.editorRowPageLinkActiveHtmlCode.Properties.Value =  null;
            this.editorRowPageLinkActiveHtmlCode.Tag =  null;
            // 
            // editorRowPageLinkUnderlineStyle
            // 
            this.editorRowPageLinkUnderlineStyle.Appearance.Options.UseTextOptions =  true;
            this.editorRowPageLinkUnderlineStyle.Appearance.TextOptions.HAlignment =  DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.editorRowPageLinkUnderlineStyle, "editorRowPageLinkUnderlineStyle");
            this.editorRowPageLinkUnderlineStyle.Properties.Caption =  resources.GetString("editorRowPageLinkUnderlineStyle.Properties.Caption");
            this.editorRowPageLinkUnderlineStyle.Properties.ImageIndex =  ((int)(resources.GetObject("editorRowPageLinkUnderlineStyle.Properties.ImageIndex")));
            this.editorRowPageLinkUnderlineStyle.Properties.ReadOnly =  ((bool)(resources.GetObject("editorRowPageLinkUnderlineStyle.Properties.ReadOnly")));
            this.editorRowPageLinkUnderlineStyle.Properties.RowEdit =  this.repositoryItemComboBoxLinkStyle;
            this.editorRowPageLinkUnderlineStyle.Properties.Value =  null;
            this.editorRowPageLinkUnderlineStyle.Tag =  null;
            // 
            // barListItem1
            // 
            this.barListItem1.AccessibleDescription =  null;
            this.barListItem1.AccessibleName =  null;
            resources.ApplyResources(this.barListItem1, "barListItem1");
            this.barListItem1.Id =  21;
            this.barListItem1.Name =  "barListItem1";
            this.barListItem1.Strings.AddRange(new object[] {
            "ffsdfs",
            "sffsf",
            "sfsf"});
            // 
            // barCheckItem1
            // 
            this.barCheckItem1.AccessibleDescription =  null;
            this.barCheckItem1.AccessibleName =  null;
            resources.ApplyResources(this.barCheckItem1, "barCheckItem1");
            this.barCheckItem1.Id =  26;
            this.barCheckItem1.Name =  "barCheckItem1";
            // 
            // iTool_FontDialog
            // 
            this.iTool_FontDialog.AccessibleDescription =  null;
            this.iTool_FontDialog.AccessibleName =  null;
            resources.ApplyResources(this.iTool_FontDialog, "iTool_FontDialog");
            this.iTool_FontDialog.CaptionAlignment =  DevExpress.XtraBars.BarItemCaptionAlignment.Default;
            this.iTool_FontDialog.Id =  34;
            this.iTool_FontDialog.Name =  "iTool_FontDialog";
            this.iTool_FontDialog.PaintStyle =  DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.iTool_FontDialog.ItemClick +=  new DevExpress.XtraBars.ItemClickEventHandler(this.iTool_FontDialog_ItemClick);
            // 
            // iToolVerticalAlign
            // 
            this.iToolVerticalAlign.AccessibleDescription =  null;
            this.iToolVerticalAlign.AccessibleName =  null;
            resources.ApplyResources(this.iToolVerticalAlign, "iToolVerticalAlign");
            this.iToolVerticalAlign.Id =  47;
            this.iToolVerticalAlign.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iTool_AlignTop, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iTool_VAlignCenter),
            new DevExpress.XtraBars.LinkPersistInfo(this.iTool_AlignBottom)});
            this.iToolVerticalAlign.Name =  "iToolVerticalAlign";
            // 
            // iTool_AlignTop
            // 
            this.iTool_AlignTop.AccessibleDescription =  null;
            this.iTool_AlignTop.AccessibleName =  null;
            resources.ApplyResources(this.iTool_AlignTop, "iTool_AlignTop");
            this.iTool_AlignTop.Id =  59;
            this.iTool_AlignTop.Name =  "iTool_AlignTop";
            this.iTool_AlignTop.ItemClick +=  new DevExpress.XtraBars.ItemClickEventHandler(this.iTool_ItemClick);
            // 
            // iTool_VAlignCenter
            // 
            this.iTool_VAlignCenter.AccessibleDescription =  null;
            this.iTool_VAlignCenter.AccessibleName =  null;
            resources.ApplyResources(this.iTool_VAlignCenter, "iTool_VAlignCenter");
            this.iTool_VAlignCenter.Id =  114;
            this.iTool_VAlignCenter.Name =  "iTool_VAlignCenter";
            this.iTool_VAlignCenter.ItemClick +=  new DevExpress.XtraBars.ItemClickEventHandler(this.iTool_ItemClick);
            // 
            // iTool_AlignBottom
            // 
            this.iTool_AlignBottom.AccessibleDescription =  null;
            this.iTool_AlignBottom.AccessibleName =  null;
            resources.ApplyResources(this.iTool_AlignBottom, "iTool_AlignBottom");
            this.iTool_AlignBottom.Id =  60;
            this.iTool_AlignBottom.Name =  "iTool_AlignBottom";
            this.iTool_AlignBottom.ItemClick +=  new DevExpress.XtraBars.ItemClickEventHandler(this.iTool_ItemClick);
            // 
            // barSubItem3
            // 
            this.barSubItem3.AccessibleDescription =  null;
            this.barSubItem3.AccessibleName =  null;
            resources.ApplyResources(this.barSubItem3, "barSubItem3");
            this.barSubItem3.Id =  48;
            this.barSubItem3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iTool_Bold),
            new DevExpress.XtraBars.LinkPersistInfo(this.iTool_Italic),
            new DevExpress.XtraBars.LinkPersistInfo(this.iTool_Underline),
            new DevExpress.XtraBars.LinkPersistInfo(this.iTool_Barred, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iTool_Subscript, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iTool_Superscript)});
            this.barSubItem3.Name =  "barSubItem3";
            // 
            // iTool_TableInsert
            // 
            this.iTool_TableInsert.AccessibleDescription =  null;
            this.iTool_TableInsert.AccessibleName =  null;
            resources.ApplyResources(this.iTool_TableInsert, "iTool_TableInsert");
            this.iTool_TableInsert.Id =  49;
            this.iTool_TableInsert.Name =  "iTool_TableInsert";
            // 
            // itool_TableMenu
            // 
            this.itool_TableMenu.AccessibleDescription =  null;
            this.itool_TableMenu.AccessibleName =  null;
            resources.ApplyResources(this.itool_TableMenu, "itool_TableMenu");
            this.itool_TableMenu.Id =  50;
            this.itool_TableMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iTool_Table, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iTool_SelectCell, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iTool_TableSelect),
            new DevExpress.XtraBars.LinkPersistInfo(this.iTool_TableMergeCells, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iTool_SplitCell),
            new DevExpress.XtraBars.LinkPersistInfo(this.iTool_DeSelectCell, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iTool_DeleteCell, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iTool_DeSelectTable),
            new DevExpress.XtraBars.LinkPersistInfo(this.iTool_TableInsertRowBelow, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iTool_TableInsertRowAbove),
            new DevExpress.XtraBars.LinkPersistInfo(this.iTool_TableInsertColumnToLeft),
            new DevExpress.XtraBars.LinkPersistInfo(this.iTool_TableInsertColumnToRight),
            new DevExpress.XtraBars.LinkPersistInfo(this.iTool_TableDeleteRow, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iTool_TableDeleteColumn),
            new DevExpress.XtraBars.LinkPersistInfo(this.iTool_DeleteTable, true)});
            this.itool_TableMenu.Name =  "itool_TableMenu";
            this.itool_TableMenu.Popup +=  new System.EventHandler(this.itool_TableMenu_Popup);
            // 
            // iTool_DeleteCurrentCell
            // 
            this.iTool_DeleteCurrentCell.AccessibleDescription =  null;
            this.iTool_DeleteCurrentCell.AccessibleName =  null;
            resources.ApplyResources(this.iTool_DeleteCurrentCell, "iTool_DeleteCurrentCell");
            this.iTool_DeleteCurrentCell.Id =  62;
            this.iTool_DeleteCurrentCell.Name =  "iTool_DeleteCurrentCell";
        }
    }
}
