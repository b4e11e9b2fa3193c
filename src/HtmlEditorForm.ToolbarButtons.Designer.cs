namespace ZalriTro {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Web;
    using System.Windows.Forms;
    using Microsoft.Win32;
    using System.Text;
    using ZalriTro;
    using System.ComponentModel;
    using DevExpress.XtraEditors;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraEditors.Controls;
    using System.Drawing.Imaging;
    using System.Drawing.Printing;
    using DevExpress.XtraGrid.Columns;
    
    public partial class HtmlEditorForm : DevExpress.XtraEditors.XtraUserControl {
        
        private void InitializeComponentPart2() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HtmlEditorForm));
            // 
            // repositoryItemColorEditCellBackColor
            // 
            this.repositoryItemColorEditCellBackColor.AccessibleDescription = null;
            this.repositoryItemColorEditCellBackColor.AccessibleName = null;
            resources.ApplyResources(this.repositoryItemColorEditCellBackColor, "repositoryItemColorEditCellBackColor");
            this.repositoryItemColorEditCellBackColor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemColorEditCellBackColor.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemColorEditCellBackColor.Mask.AutoComplete")));
            this.repositoryItemColorEditCellBackColor.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemColorEditCellBackColor.Mask.BeepOnError")));
            this.repositoryItemColorEditCellBackColor.Mask.EditMask = resources.GetString("repositoryItemColorEditCellBackColor.Mask.EditMask");
            this.repositoryItemColorEditCellBackColor.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemColorEditCellBackColor.Mask.IgnoreMaskBlank")));
            this.repositoryItemColorEditCellBackColor.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemColorEditCellBackColor.Mask.MaskType")));
            this.repositoryItemColorEditCellBackColor.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemColorEditCellBackColor.Mask.PlaceHolder")));
            this.repositoryItemColorEditCellBackColor.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemColorEditCellBackColor.Mask.SaveLiteral")));
            this.repositoryItemColorEditCellBackColor.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemColorEditCellBackColor.Mask.ShowPlaceHolders")));
            this.repositoryItemColorEditCellBackColor.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemColorEditCellBackColor.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemColorEditCellBackColor.Name = "repositoryItemColorEditCellBackColor";
            // 
            // iTool_CellBackColorHtmlCode
            // 
            this.iTool_CellBackColorHtmlCode.AccessibleDescription = null;
            this.iTool_CellBackColorHtmlCode.AccessibleName = null;
            resources.ApplyResources(this.iTool_CellBackColorHtmlCode, "iTool_CellBackColorHtmlCode");
            this.iTool_CellBackColorHtmlCode.Edit = this.repositoryItemButtonEditCellColorCode;
            this.iTool_CellBackColorHtmlCode.Id = 123;
            this.iTool_CellBackColorHtmlCode.Name = "iTool_CellBackColorHtmlCode";
            this.iTool_CellBackColorHtmlCode.EditValueChanged += new System.EventHandler(this.iTool_CellBackColorHtmlCode_EditValueChanged);
            // 
            // repositoryItemButtonEditCellColorCode
            // 
            this.repositoryItemButtonEditCellColorCode.AccessibleDescription = null;
            this.repositoryItemButtonEditCellColorCode.AccessibleName = null;
            resources.ApplyResources(this.repositoryItemButtonEditCellColorCode, "repositoryItemButtonEditCellColorCode");
            this.repositoryItemButtonEditCellColorCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, global::ZalriTro.Properties.Resources.Pipette, null)});
            this.repositoryItemButtonEditCellColorCode.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemButtonEditCellColorCode.Mask.AutoComplete")));
            this.repositoryItemButtonEditCellColorCode.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemButtonEditCellColorCode.Mask.BeepOnError")));
            this.repositoryItemButtonEditCellColorCode.Mask.EditMask = resources.GetString("repositoryItemButtonEditCellColorCode.Mask.EditMask");
            this.repositoryItemButtonEditCellColorCode.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemButtonEditCellColorCode.Mask.IgnoreMaskBlank")));
            this.repositoryItemButtonEditCellColorCode.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemButtonEditCellColorCode.Mask.MaskType")));
            this.repositoryItemButtonEditCellColorCode.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemButtonEditCellColorCode.Mask.PlaceHolder")));
            this.repositoryItemButtonEditCellColorCode.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemButtonEditCellColorCode.Mask.SaveLiteral")));
            this.repositoryItemButtonEditCellColorCode.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemButtonEditCellColorCode.Mask.ShowPlaceHolders")));
            this.repositoryItemButtonEditCellColorCode.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemButtonEditCellColorCode.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemButtonEditCellColorCode.MaxLength = 7;
            this.repositoryItemButtonEditCellColorCode.Name = "repositoryItemButtonEditCellColorCode";
            // 
            // barLargeButtonItem1
            // 
            this.barLargeButtonItem1.AccessibleDescription = null;
            this.barLargeButtonItem1.AccessibleName = null;
            resources.ApplyResources(this.barLargeButtonItem1, "barLargeButtonItem1");
            this.barLargeButtonItem1.Id = 104;
            this.barLargeButtonItem1.Name = "barLargeButtonItem1";
            this.barLargeButtonItem1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barLargeButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iTool_ItemClick);
            // 
            // iTool_TableSelect
            // 
            this.iTool_TableSelect.AccessibleDescription = null;
            this.iTool_TableSelect.AccessibleName = null;
            resources.ApplyResources(this.iTool_TableSelect, "iTool_TableSelect");
            this.iTool_TableSelect.Id = 51;
            this.iTool_TableSelect.Name = "iTool_TableSelect";
            this.iTool_TableSelect.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iTool_ItemClick);
            // 
            // iTool_SelectCell
            // 
            this.iTool_SelectCell.AccessibleDescription = null;
            this.iTool_SelectCell.AccessibleName = null;
            resources.ApplyResources(this.iTool_SelectCell, "iTool_SelectCell");
            this.iTool_SelectCell.Id = 63;
            this.iTool_SelectCell.Name = "iTool_SelectCell";
            this.iTool_SelectCell.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iTool_ItemClick);
            // 
            // iTool_TableMergeCells
            // 
            this.iTool_TableMergeCells.AccessibleDescription = null;
            this.iTool_TableMergeCells.AccessibleName = null;
            resources.ApplyResources(this.iTool_TableMergeCells, "iTool_TableMergeCells");
            this.iTool_TableMergeCells.Id = 52;
            this.iTool_TableMergeCells.Name = "iTool_TableMergeCells";
            this.iTool_TableMergeCells.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iTool_ItemClick);
            // 
            // iTool_SplitCell
            // 
            this.iTool_SplitCell.AccessibleDescription = null;
            this.iTool_SplitCell.AccessibleName = null;
            resources.ApplyResources(this.iTool_SplitCell, "iTool_SplitCell");
            this.iTool_SplitCell.Id = 69;
            this.iTool_SplitCell.Name = "iTool_SplitCell";
            this.iTool_SplitCell.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iTool_ItemClick);
            // 
            // iTool_DeSelectCell
            // 
            this.iTool_DeSelectCell.AccessibleDescription = null;
            this.iTool_DeSelectCell.AccessibleName = null;
            resources.ApplyResources(this.iTool_DeSelectCell, "iTool_DeSelectCell");
            this.iTool_DeSelectCell.Id = 64;
            this.iTool_DeSelectCell.Name = "iTool_DeSelectCell";
            this.iTool_DeSelectCell.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iTool_ItemClick);
            // 
            // iTool_DeleteCell
            // 
            this.iTool_DeleteCell.AccessibleDescription = null;
            this.iTool_DeleteCell.AccessibleName = null;
            resources.ApplyResources(this.iTool_DeleteCell, "iTool_DeleteCell");
            this.iTool_DeleteCell.Id = 61;
            this.iTool_DeleteCell.Name = "iTool_DeleteCell";
            this.iTool_DeleteCell.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iTool_ItemClick);
            // 
            // iTool_DeSelectTable
            // 
            this.iTool_DeSelectTable.AccessibleDescription = null;
            this.iTool_DeSelectTable.AccessibleName = null;
            resources.ApplyResources(this.iTool_DeSelectTable, "iTool_DeSelectTable");
            this.iTool_DeSelectTable.Id = 65;
            this.iTool_DeSelectTable.Name = "iTool_DeSelectTable";
            this.iTool_DeSelectTable.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iTool_ItemClick);
            // 
            // iTool_TableInsertRowBelow
            // 
            this.iTool_TableInsertRowBelow.AccessibleDescription = null;
            this.iTool_TableInsertRowBelow.AccessibleName = null;
            resources.ApplyResources(this.iTool_TableInsertRowBelow, "iTool_TableInsertRowBelow");
            this.iTool_TableInsertRowBelow.Id = 53;
            this.iTool_TableInsertRowBelow.Name = "iTool_TableInsertRowBelow";
            this.iTool_TableInsertRowBelow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iTool_ItemClick);
            // 
            // iTool_TableInsertRowAbove
            // 
            this.iTool_TableInsertRowAbove.AccessibleDescription = null;
            this.iTool_TableInsertRowAbove.AccessibleName = null;
            resources.ApplyResources(this.iTool_TableInsertRowAbove, "iTool_TableInsertRowAbove");
            this.iTool_TableInsertRowAbove.Id = 54;
            this.iTool_TableInsertRowAbove.Name = "iTool_TableInsertRowAbove";
            this.iTool_TableInsertRowAbove.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iTool_ItemClick);
            // 
            // iTool_TableInsertColumnToLeft
            // 
            this.iTool_TableInsertColumnToLeft.AccessibleDescription = null;
            this.iTool_TableInsertColumnToLeft.AccessibleName = null;
            resources.ApplyResources(this.iTool_TableInsertColumnToLeft, "iTool_TableInsertColumnToLeft");
            this.iTool_TableInsertColumnToLeft.Id = 58;
            this.iTool_TableInsertColumnToLeft.Name = "iTool_TableInsertColumnToLeft";
            this.iTool_TableInsertColumnToLeft.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iTool_ItemClick);
            // 
            // iTool_TableInsertColumnToRight
            // 
            this.iTool_TableInsertColumnToRight.AccessibleDescription = null;
            this.iTool_TableInsertColumnToRight.AccessibleName = null;
            resources.ApplyResources(this.iTool_TableInsertColumnToRight, "iTool_TableInsertColumnToRight");
            this.iTool_TableInsertColumnToRight.Id = 55;
            this.iTool_TableInsertColumnToRight.Name = "iTool_TableInsertColumnToRight";
            this.iTool_TableInsertColumnToRight.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iTool_ItemClick);
            // 
            // iTool_TableDeleteRow
            // 
            this.iTool_TableDeleteRow.AccessibleDescription = null;
            this.iTool_TableDeleteRow.AccessibleName = null;
            resources.ApplyResources(this.iTool_TableDeleteRow, "iTool_TableDeleteRow");
            this.iTool_TableDeleteRow.Id = 56;
            this.iTool_TableDeleteRow.Name = "iTool_TableDeleteRow";
            this.iTool_TableDeleteRow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iTool_ItemClick);
            // 
            // iTool_TableDeleteColumn
            // 
            this.iTool_TableDeleteColumn.AccessibleDescription = null;
            this.iTool_TableDeleteColumn.AccessibleName = null;
            resources.ApplyResources(this.iTool_TableDeleteColumn, "iTool_TableDeleteColumn");
            this.iTool_TableDeleteColumn.Id = 57;
            this.iTool_TableDeleteColumn.Name = "iTool_TableDeleteColumn";
            this.iTool_TableDeleteColumn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iTool_ItemClick);
            // 
            // iTool_DeleteTable
            // 
            this.iTool_DeleteTable.AccessibleDescription = null;
            this.iTool_DeleteTable.AccessibleName = null;
            resources.ApplyResources(this.iTool_DeleteTable, "iTool_DeleteTable");
            this.iTool_DeleteTable.Id = 68;
            this.iTool_DeleteTable.Name = "iTool_DeleteTable";
            this.iTool_DeleteTable.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iTool_ItemClick);
            // 
            // iToolSimpleTable
            // 
            this.iToolSimpleTable.AccessibleDescription = null;
            this.iToolSimpleTable.AccessibleName = null;
            resources.ApplyResources(this.iToolSimpleTable, "iToolSimpleTable");
            this.iToolSimpleTable.Glyph = global::ZalriTro.Properties.Resources.InsertTable;
            this.iToolSimpleTable.Id = 168;
            this.iToolSimpleTable.Name = "iToolSimpleTable";
            this.iToolSimpleTable.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iToolSimpleTable_ItemClick);
            // 
            // iTool_Cut
            // 
            this.iTool_Cut.AccessibleDescription = null;
            this.iTool_Cut.AccessibleName = null;
            resources.ApplyResources(this.iTool_Cut, "iTool_Cut");
            this.iTool_Cut.Glyph = global::ZalriTro.Properties.Resources.cut1;
            this.iTool_Cut.Id = 29;
            this.iTool_Cut.Name = "iTool_Cut";
            this.iTool_Cut.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iTool_ItemClick);
            // 
            // iTool_Copy
            // 
            this.iTool_Copy.AccessibleDescription = null;
            this.iTool_Copy.AccessibleName = null;
            resources.ApplyResources(this.iTool_Copy, "iTool_Copy");
            this.iTool_Copy.Glyph = global::ZalriTro.Properties.Resources.copy1;
            this.iTool_Copy.Id = 30;
            this.iTool_Copy.Name = "iTool_Copy";
            this.iTool_Copy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iTool_ItemClick);
            // 
            // iTool_Paste
            // 
            this.iTool_Paste.AccessibleDescription = null;
            this.iTool_Paste.AccessibleName = null;
            resources.ApplyResources(this.iTool_Paste, "iTool_Paste");
            this.iTool_Paste.Glyph = global::ZalriTro.Properties.Resources.paste;
            this.iTool_Paste.Id = 31;
            this.iTool_Paste.Name = "iTool_Paste";
            this.iTool_Paste.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iTool_ItemClick);
            // 
            // iTool_Bold
            // 
            this.iTool_Bold.AccessibleDescription = null;
            this.iTool_Bold.AccessibleName = null;
            resources.ApplyResources(this.iTool_Bold, "iTool_Bold");
            this.iTool_Bold.Glyph = global::ZalriTro.Properties.Resources.boldhs;
            this.iTool_Bold.Id = 0;
            this.iTool_Bold.Name = "iTool_Bold";
            this.iTool_Bold.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iTool_ItemClick);
            // 
            // iTool_Italic
            // 
            this.iTool_Italic.AccessibleDescription = null;
            this.iTool_Italic.AccessibleName = null;
            resources.ApplyResources(this.iTool_Italic, "iTool_Italic");
            this.iTool_Italic.Glyph = global::ZalriTro.Properties.Resources.ItalicHS;
            this.iTool_Italic.Id = 1;
            this.iTool_Italic.Name = "iTool_Italic";
            this.iTool_Italic.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iTool_ItemClick);
            // 
            // iTool_Underline
            // 
            this.iTool_Underline.AccessibleDescription = null;
            this.iTool_Underline.AccessibleName = null;
            resources.ApplyResources(this.iTool_Underline, "iTool_Underline");
            this.iTool_Underline.Glyph = global::ZalriTro.Properties.Resources.underline;
            this.iTool_Underline.Id = 2;
            this.iTool_Underline.Name = "iTool_Underline";
            this.iTool_Underline.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iTool_ItemClick);
            // 
            // iTool_Barred
            // 
            this.iTool_Barred.AccessibleDescription = null;
            this.iTool_Barred.AccessibleName = null;
            resources.ApplyResources(this.iTool_Barred, "iTool_Barred");
            this.iTool_Barred.Glyph = global::ZalriTro.Properties.Resources.strikethrough;
            this.iTool_Barred.Id = 3;
            this.iTool_Barred.Name = "iTool_Barred";
            this.iTool_Barred.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iTool_ItemClick);
            // 
            // iTool_AlignLeft
            // 
            this.iTool_AlignLeft.AccessibleDescription = null;
            this.iTool_AlignLeft.AccessibleName = null;
            resources.ApplyResources(this.iTool_AlignLeft, "iTool_AlignLeft");
            this.iTool_AlignLeft.Glyph = global::ZalriTro.Properties.Resources.justifyleft;
            this.iTool_AlignLeft.Id = 4;
            this.iTool_AlignLeft.Name = "iTool_AlignLeft";
            this.iTool_AlignLeft.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iTool_ItemClick);
            // 
            // iTool_AlignCenter
            // 
            this.iTool_AlignCenter.AccessibleDescription = null;
            this.iTool_AlignCenter.AccessibleName = null;
            resources.ApplyResources(this.iTool_AlignCenter, "iTool_AlignCenter");
            this.iTool_AlignCenter.Glyph = global::ZalriTro.Properties.Resources.justifycenter;
            this.iTool_AlignCenter.Id = 5;
            this.iTool_AlignCenter.Name = "iTool_AlignCenter";
            this.iTool_AlignCenter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iTool_ItemClick);
            // 
            // iTool_AlignRight
            // 
            this.iTool_AlignRight.AccessibleDescription = null;
            this.iTool_AlignRight.AccessibleName = null;
            resources.ApplyResources(this.iTool_AlignRight, "iTool_AlignRight");
            this.iTool_AlignRight.Glyph = global::ZalriTro.Properties.Resources.justifyright;
            this.iTool_AlignRight.Id = 6;
            this.iTool_AlignRight.Name = "iTool_AlignRight";
            this.iTool_AlignRight.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iTool_ItemClick);
            // 
            // iTool_AlignJustify
            // 
            this.iTool_AlignJustify.AccessibleDescription = null;
            this.iTool_AlignJustify.AccessibleName = null;
            resources.ApplyResources(this.iTool_AlignJustify, "iTool_AlignJustify");
            this.iTool_AlignJustify.Glyph = global::ZalriTro.Properties.Resources.justifyfull;
            this.iTool_AlignJustify.Id = 7;
            this.iTool_AlignJustify.Name = "iTool_AlignJustify";
            this.iTool_AlignJustify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iTool_ItemClick);
            // 
            // iTool_Subscript
            // 
            this.iTool_Subscript.AccessibleDescription = null;
            this.iTool_Subscript.AccessibleName = null;
            resources.ApplyResources(this.iTool_Subscript, "iTool_Subscript");
            this.iTool_Subscript.Glyph = global::ZalriTro.Properties.Resources.sub;
            this.iTool_Subscript.Id = 8;
            this.iTool_Subscript.Name = "iTool_Subscript";
            this.iTool_Subscript.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iTool_ItemClick);
            // 
            // iTool_Superscript
            // 
            this.iTool_Superscript.AccessibleDescription = null;
            this.iTool_Superscript.AccessibleName = null;
            resources.ApplyResources(this.iTool_Superscript, "iTool_Superscript");
            this.iTool_Superscript.Glyph = global::ZalriTro.Properties.Resources.sup;
            this.iTool_Superscript.Id = 9;
            this.iTool_Superscript.Name = "iTool_Superscript";
            this.iTool_Superscript.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iTool_ItemClick);
            // 
            // iTool_Numbering
            // 
            this.iTool_Numbering.AccessibleDescription = null;
            this.iTool_Numbering.AccessibleName = null;
            resources.ApplyResources(this.iTool_Numbering, "iTool_Numbering");
            this.iTool_Numbering.Glyph = global::ZalriTro.Properties.Resources.List_NumberedHS;
            this.iTool_Numbering.Id = 10;
            this.iTool_Numbering.Name = "iTool_Numbering";
            this.iTool_Numbering.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iTool_ItemClick);
            // 
            // iTool_Bullets
            // 
            this.iTool_Bullets.AccessibleDescription = null;
            this.iTool_Bullets.AccessibleName = null;
            resources.ApplyResources(this.iTool_Bullets, "iTool_Bullets");
            this.iTool_Bullets.Glyph = global::ZalriTro.Properties.Resources.List_BulletsHS;
            this.iTool_Bullets.Id = 11;
            this.iTool_Bullets.Name = "iTool_Bullets";
            this.iTool_Bullets.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iTool_ItemClick);
            // 
            // iTool_DescreaseIndent
            // 
            this.iTool_DescreaseIndent.AccessibleDescription = null;
            this.iTool_DescreaseIndent.AccessibleName = null;
            resources.ApplyResources(this.iTool_DescreaseIndent, "iTool_DescreaseIndent");
            this.iTool_DescreaseIndent.Glyph = global::ZalriTro.Properties.Resources.OutdentHS;
            this.iTool_DescreaseIndent.Id = 13;
            this.iTool_DescreaseIndent.Name = "iTool_DescreaseIndent";
            this.iTool_DescreaseIndent.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iTool_ItemClick);
            // 
            // iTool_IncreaseIndent
            // 
            this.iTool_IncreaseIndent.AccessibleDescription = null;
            this.iTool_IncreaseIndent.AccessibleName = null;
            resources.ApplyResources(this.iTool_IncreaseIndent, "iTool_IncreaseIndent");
            this.iTool_IncreaseIndent.Glyph = global::ZalriTro.Properties.Resources.IndentHS;
            this.iTool_IncreaseIndent.Id = 12;
            this.iTool_IncreaseIndent.Name = "iTool_IncreaseIndent";
            this.iTool_IncreaseIndent.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iTool_ItemClick);
            // 
            // iTool_Link
            // 
            this.iTool_Link.AccessibleDescription = null;
            this.iTool_Link.AccessibleName = null;
            resources.ApplyResources(this.iTool_Link, "iTool_Link");
            this.iTool_Link.Glyph = global::ZalriTro.Properties.Resources.link;
            this.iTool_Link.Id = 14;
            this.iTool_Link.Name = "iTool_Link";
            this.iTool_Link.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iTool_ItemClick);
            // 
            // iTool_RemoveLink
            // 
            this.iTool_RemoveLink.AccessibleDescription = null;
            this.iTool_RemoveLink.AccessibleName = null;
            resources.ApplyResources(this.iTool_RemoveLink, "iTool_RemoveLink");
            this.iTool_RemoveLink.Glyph = global::ZalriTro.Properties.Resources.unlink;
            this.iTool_RemoveLink.Id = 15;
            this.iTool_RemoveLink.Name = "iTool_RemoveLink";
            this.iTool_RemoveLink.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iTool_ItemClick);
            // 
            // iTool_CreateBookMark
            // 
            this.iTool_CreateBookMark.AccessibleDescription = null;
            this.iTool_CreateBookMark.AccessibleName = null;
            resources.ApplyResources(this.iTool_CreateBookMark, "iTool_CreateBookMark");
            this.iTool_CreateBookMark.Glyph = global::ZalriTro.Properties.Resources.anchor;
            this.iTool_CreateBookMark.Id = 33;
            this.iTool_CreateBookMark.Name = "iTool_CreateBookMark";
            this.iTool_CreateBookMark.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iTool_ItemClick);
            // 
            // iTools_ImagesMenu
            // 
            this.iTools_ImagesMenu.AccessibleDescription = null;
            this.iTools_ImagesMenu.AccessibleName = null;
            resources.ApplyResources(this.iTools_ImagesMenu, "iTools_ImagesMenu");
            this.iTools_ImagesMenu.Glyph = global::ZalriTro.Properties.Resources.InsertPictureHS;
            this.iTools_ImagesMenu.Id = 107;
            this.iTools_ImagesMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.itoolsPictureProperties),
            new DevExpress.XtraBars.LinkPersistInfo(this.iTool_Images),
            new DevExpress.XtraBars.LinkPersistInfo(this.iToolBackGroundImage),
            new DevExpress.XtraBars.LinkPersistInfo(this.iRemoveBackGroungImage, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iCreateFadeImage)});
            this.iTools_ImagesMenu.Name = "iTools_ImagesMenu";
            this.iTools_ImagesMenu.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.iTools_ImagesMenu.Popup += new System.EventHandler(this.iTools_ImagesMenu_Popup);
            // 
            // itoolsPictureProperties
            // 
            this.itoolsPictureProperties.AccessibleDescription = null;
            this.itoolsPictureProperties.AccessibleName = null;
            resources.ApplyResources(this.itoolsPictureProperties, "itoolsPictureProperties");
            this.itoolsPictureProperties.Glyph = global::ZalriTro.Properties.Resources.InsertPictureHS;
            this.itoolsPictureProperties.Id = 169;
            this.itoolsPictureProperties.Name = "itoolsPictureProperties";
            this.itoolsPictureProperties.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.itoolsPictureProperties.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itoolsPictureProperties_ItemClick);
            // 
            // iTool_Images
            // 
            this.iTool_Images.AccessibleDescription = null;
            this.iTool_Images.AccessibleName = null;
            resources.ApplyResources(this.iTool_Images, "iTool_Images");
            this.iTool_Images.Glyph = global::ZalriTro.Properties.Resources.InsertPictureHS;
            this.iTool_Images.Id = 16;
            this.iTool_Images.Name = "iTool_Images";
            // 
            // iToolBackGroundImage
            // 
            this.iToolBackGroundImage.AccessibleDescription = null;
            this.iToolBackGroundImage.AccessibleName = null;
            resources.ApplyResources(this.iToolBackGroundImage, "iToolBackGroundImage");
            this.iToolBackGroundImage.Glyph = global::ZalriTro.Properties.Resources.InsertPictureHS;
            this.iToolBackGroundImage.Id = 103;
            this.iToolBackGroundImage.Name = "iToolBackGroundImage";
            this.iToolBackGroundImage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iToolBackGroundImage_ItemClick);
            // 
            // iRemoveBackGroungImage
            // 
            this.iRemoveBackGroungImage.AccessibleDescription = null;
            this.iRemoveBackGroungImage.AccessibleName = null;
            resources.ApplyResources(this.iRemoveBackGroungImage, "iRemoveBackGroungImage");
            this.iRemoveBackGroungImage.Id = 109;
            this.iRemoveBackGroungImage.Name = "iRemoveBackGroungImage";
            this.iRemoveBackGroungImage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iRemoveBackGroungImage_ItemClick);
            // 
            // iCreateFadeImage
            // 
            this.iCreateFadeImage.AccessibleDescription = null;
            this.iCreateFadeImage.AccessibleName = null;
            resources.ApplyResources(this.iCreateFadeImage, "iCreateFadeImage");
            this.iCreateFadeImage.Id = 124;
            this.iCreateFadeImage.Name = "iCreateFadeImage";
            this.iCreateFadeImage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iCreateFadeImage_ItemClick);
            // 
            // iTool_HoriLine
            // 
            this.iTool_HoriLine.AccessibleDescription = null;
            this.iTool_HoriLine.AccessibleName = null;
            resources.ApplyResources(this.iTool_HoriLine, "iTool_HoriLine");
            this.iTool_HoriLine.Glyph = global::ZalriTro.Properties.Resources.hr;
            this.iTool_HoriLine.Id = 17;
            this.iTool_HoriLine.Name = "iTool_HoriLine";
            this.iTool_HoriLine.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iTool_ItemClick);
            // 
            // itool_TagsReveal
            // 
            this.itool_TagsReveal.AccessibleDescription = null;
            this.itool_TagsReveal.AccessibleName = null;
            resources.ApplyResources(this.itool_TagsReveal, "itool_TagsReveal");
            this.itool_TagsReveal.Glyph = global::ZalriTro.Properties.Resources.tags1;
            this.itool_TagsReveal.Id = 173;
            this.itool_TagsReveal.Name = "itool_TagsReveal";
            this.itool_TagsReveal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iTool_ItemClick);
            // 
            // iTool_PageCleanUp
            // 
            this.iTool_PageCleanUp.AccessibleDescription = null;
            this.iTool_PageCleanUp.AccessibleName = null;
            resources.ApplyResources(this.iTool_PageCleanUp, "iTool_PageCleanUp");
            this.iTool_PageCleanUp.Glyph = global::ZalriTro.Properties.Resources.cleanup;
            this.iTool_PageCleanUp.Id = 19;
            this.iTool_PageCleanUp.Name = "iTool_PageCleanUp";
            this.iTool_PageCleanUp.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.iTool_PageCleanUp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iTool_ItemClick);
            // 
            // iTool_Print
            // 
            this.iTool_Print.AccessibleDescription = null;
            this.iTool_Print.AccessibleName = null;
            resources.ApplyResources(this.iTool_Print, "iTool_Print");
            this.iTool_Print.Glyph = global::ZalriTro.Properties.Resources.print2;
            this.iTool_Print.Id = 20;
            this.iTool_Print.Name = "iTool_Print";
            this.iTool_Print.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iTool_ItemClick);
            // 
            // iSpellCheck
            // 
            this.iSpellCheck.AccessibleDescription = null;
            this.iSpellCheck.AccessibleName = null;
            resources.ApplyResources(this.iSpellCheck, "iSpellCheck");
            this.iSpellCheck.Id = 106;
            this.iSpellCheck.Name = "iSpellCheck";
            // 
            // bar2
            // 
            this.bar2.BarName = "Custom 2";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 1;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.FloatLocation = new System.Drawing.Point(-293, 142);
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.iTool_Format, "", false, true, true, 110),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.iTool_Font1, "", false, true, true, 75),
            new DevExpress.XtraBars.LinkPersistInfo(this.iTool_Size),
            new DevExpress.XtraBars.LinkPersistInfo(this.iTool_FontColor),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.iToolFontColor_Code, "", false, true, true, 83),
            new DevExpress.XtraBars.LinkPersistInfo(this.iTool_backcolour, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.iToolBackColor_Code, "", false, true, true, 85),
            new DevExpress.XtraBars.LinkPersistInfo(this.iTool_TextBackColor, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.iToolTextBgColor_HtlmCode, "", false, true, true, 84)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DisableClose = true;
            this.bar2.OptionsBar.DisableCustomization = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.bar2, "bar2");
            // 
            // iTool_Format
            // 
            this.iTool_Format.AccessibleDescription = null;
            this.iTool_Format.AccessibleName = null;
            resources.ApplyResources(this.iTool_Format, "iTool_Format");
            this.iTool_Format.Edit = this.repositoryItemComboBoxFormat;
            this.iTool_Format.Id = 22;
            this.iTool_Format.Name = "iTool_Format";
            this.iTool_Format.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // repositoryItemComboBoxFormat
            // 
            this.repositoryItemComboBoxFormat.AccessibleDescription = null;
            this.repositoryItemComboBoxFormat.AccessibleName = null;
            resources.ApplyResources(this.repositoryItemComboBoxFormat, "repositoryItemComboBoxFormat");
            this.repositoryItemComboBoxFormat.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBoxFormat.Items.AddRange(new object[] {
            resources.GetString("repositoryItemComboBoxFormat.Items"),
            resources.GetString("repositoryItemComboBoxFormat.Items1"),
            resources.GetString("repositoryItemComboBoxFormat.Items2"),
            resources.GetString("repositoryItemComboBoxFormat.Items3"),
            resources.GetString("repositoryItemComboBoxFormat.Items4"),
            resources.GetString("repositoryItemComboBoxFormat.Items5"),
            resources.GetString("repositoryItemComboBoxFormat.Items6"),
            resources.GetString("repositoryItemComboBoxFormat.Items7"),
            resources.GetString("repositoryItemComboBoxFormat.Items8"),
            resources.GetString("repositoryItemComboBoxFormat.Items9"),
            resources.GetString("repositoryItemComboBoxFormat.Items10")});
            this.repositoryItemComboBoxFormat.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemComboBoxFormat.Mask.AutoComplete")));
            this.repositoryItemComboBoxFormat.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemComboBoxFormat.Mask.BeepOnError")));
            this.repositoryItemComboBoxFormat.Mask.EditMask = resources.GetString("repositoryItemComboBoxFormat.Mask.EditMask");
            this.repositoryItemComboBoxFormat.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemComboBoxFormat.Mask.IgnoreMaskBlank")));
            this.repositoryItemComboBoxFormat.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemComboBoxFormat.Mask.MaskType")));
            this.repositoryItemComboBoxFormat.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemComboBoxFormat.Mask.PlaceHolder")));
            this.repositoryItemComboBoxFormat.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemComboBoxFormat.Mask.SaveLiteral")));
            this.repositoryItemComboBoxFormat.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemComboBoxFormat.Mask.ShowPlaceHolders")));
            this.repositoryItemComboBoxFormat.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemComboBoxFormat.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemComboBoxFormat.Name = "repositoryItemComboBoxFormat";
            // 
            // iTool_Font1
            // 
            this.iTool_Font1.AccessibleDescription = null;
            this.iTool_Font1.AccessibleName = null;
            resources.ApplyResources(this.iTool_Font1, "iTool_Font1");
            this.iTool_Font1.Edit = this.repositoryItemComboBoxFont;
            this.iTool_Font1.EditValue = "Arial";
            this.iTool_Font1.Id = 117;
            this.iTool_Font1.IEBehavior = true;
            this.iTool_Font1.Name = "iTool_Font1";
            this.iTool_Font1.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.iTool_Font1.HiddenEditor += new DevExpress.XtraBars.ItemClickEventHandler(this.iTool_Font1_HiddenEditor);
            // 
            // repositoryItemComboBoxFont
            // 
            this.repositoryItemComboBoxFont.AccessibleDescription = null;
            this.repositoryItemComboBoxFont.AccessibleName = null;
            resources.ApplyResources(this.repositoryItemComboBoxFont, "repositoryItemComboBoxFont");
            this.repositoryItemComboBoxFont.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBoxFont.Name = "repositoryItemComboBoxFont";
            this.repositoryItemComboBoxFont.RecentlyUsedItemCount = 10;
            this.repositoryItemComboBoxFont.ValidateOnEnterKey = true;
            this.repositoryItemComboBoxFont.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Edit_KeyDown);
            // 
            // iTool_Size
            // 
            this.iTool_Size.AccessibleDescription = null;
            this.iTool_Size.AccessibleName = null;
            resources.ApplyResources(this.iTool_Size, "iTool_Size");
            this.iTool_Size.Edit = this.repositoryItemComboBoxFontSize;
            this.iTool_Size.Id = 24;
            this.iTool_Size.Name = "iTool_Size";
            this.iTool_Size.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.iTool_Size.HiddenEditor += new DevExpress.XtraBars.ItemClickEventHandler(this.iTool_Size_HiddenEditor);
            // 
            // repositoryItemComboBoxFontSize
            // 
            this.repositoryItemComboBoxFontSize.AccessibleDescription = null;
            this.repositoryItemComboBoxFontSize.AccessibleName = null;
            resources.ApplyResources(this.repositoryItemComboBoxFontSize, "repositoryItemComboBoxFontSize");
            this.repositoryItemComboBoxFontSize.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBoxFontSize.Items.AddRange(new object[] {
            resources.GetString("repositoryItemComboBoxFontSize.Items"),
            resources.GetString("repositoryItemComboBoxFontSize.Items1"),
            resources.GetString("repositoryItemComboBoxFontSize.Items2"),
            resources.GetString("repositoryItemComboBoxFontSize.Items3"),
            resources.GetString("repositoryItemComboBoxFontSize.Items4"),
            resources.GetString("repositoryItemComboBoxFontSize.Items5"),
            resources.GetString("repositoryItemComboBoxFontSize.Items6"),
            resources.GetString("repositoryItemComboBoxFontSize.Items7"),
            resources.GetString("repositoryItemComboBoxFontSize.Items8"),
            resources.GetString("repositoryItemComboBoxFontSize.Items9"),
            resources.GetString("repositoryItemComboBoxFontSize.Items10"),
            resources.GetString("repositoryItemComboBoxFontSize.Items11"),
            resources.GetString("repositoryItemComboBoxFontSize.Items12"),
            resources.GetString("repositoryItemComboBoxFontSize.Items13"),
            resources.GetString("repositoryItemComboBoxFontSize.Items14"),
            resources.GetString("repositoryItemComboBoxFontSize.Items15"),
            resources.GetString("repositoryItemComboBoxFontSize.Items16"),
            resources.GetString("repositoryItemComboBoxFontSize.Items17"),
            resources.GetString("repositoryItemComboBoxFontSize.Items18"),
            resources.GetString("repositoryItemComboBoxFontSize.Items19"),
            resources.GetString("repositoryItemComboBoxFontSize.Items20"),
            resources.GetString("repositoryItemComboBoxFontSize.Items21"),
            resources.GetString("repositoryItemComboBoxFontSize.Items22"),
            resources.GetString("repositoryItemComboBoxFontSize.Items23"),
            resources.GetString("repositoryItemComboBoxFontSize.Items24")});
            this.repositoryItemComboBoxFontSize.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemComboBoxFontSize.Mask.AutoComplete")));
            this.repositoryItemComboBoxFontSize.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemComboBoxFontSize.Mask.BeepOnError")));
            this.repositoryItemComboBoxFontSize.Mask.EditMask = resources.GetString("repositoryItemComboBoxFontSize.Mask.EditMask");
            this.repositoryItemComboBoxFontSize.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemComboBoxFontSize.Mask.IgnoreMaskBlank")));
            this.repositoryItemComboBoxFontSize.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemComboBoxFontSize.Mask.MaskType")));
            this.repositoryItemComboBoxFontSize.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemComboBoxFontSize.Mask.PlaceHolder")));
            this.repositoryItemComboBoxFontSize.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemComboBoxFontSize.Mask.SaveLiteral")));
            this.repositoryItemComboBoxFontSize.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemComboBoxFontSize.Mask.ShowPlaceHolders")));
            this.repositoryItemComboBoxFontSize.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemComboBoxFontSize.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemComboBoxFontSize.Name = "repositoryItemComboBoxFontSize";
            // 
            // iTool_FontColor
            // 
            this.iTool_FontColor.AccessibleDescription = null;
            this.iTool_FontColor.AccessibleName = null;
            resources.ApplyResources(this.iTool_FontColor, "iTool_FontColor");
            this.iTool_FontColor.Edit = this.repositoryItemColorEditFont;
            this.iTool_FontColor.Id = 25;
            this.iTool_FontColor.Name = "iTool_FontColor";
            this.iTool_FontColor.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.iTool_FontColor.ShowingEditor += new DevExpress.XtraBars.ItemCancelEventHandler(this.iTool_FontColor_ShowingEditor);
            this.iTool_FontColor.HiddenEditor += new DevExpress.XtraBars.ItemClickEventHandler(this.iTool_FontColor_HiddenEditor);
            // 
            // repositoryItemColorEditFont
            // 
            this.repositoryItemColorEditFont.AccessibleDescription = null;
            this.repositoryItemColorEditFont.AccessibleName = null;
            resources.ApplyResources(this.repositoryItemColorEditFont, "repositoryItemColorEditFont");
            this.repositoryItemColorEditFont.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemColorEditFont.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemColorEditFont.Mask.AutoComplete")));
            this.repositoryItemColorEditFont.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemColorEditFont.Mask.BeepOnError")));
            this.repositoryItemColorEditFont.Mask.EditMask = resources.GetString("repositoryItemColorEditFont.Mask.EditMask");
            this.repositoryItemColorEditFont.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemColorEditFont.Mask.IgnoreMaskBlank")));
            this.repositoryItemColorEditFont.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemColorEditFont.Mask.MaskType")));
            this.repositoryItemColorEditFont.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemColorEditFont.Mask.PlaceHolder")));
            this.repositoryItemColorEditFont.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemColorEditFont.Mask.SaveLiteral")));
            this.repositoryItemColorEditFont.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemColorEditFont.Mask.ShowPlaceHolders")));
            this.repositoryItemColorEditFont.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemColorEditFont.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemColorEditFont.Name = "repositoryItemColorEditFont";
            // 
            // iToolFontColor_Code
            // 
            this.iToolFontColor_Code.AccessibleDescription = null;
            this.iToolFontColor_Code.AccessibleName = null;
            resources.ApplyResources(this.iToolFontColor_Code, "iToolFontColor_Code");
            this.iToolFontColor_Code.Edit = this.repositoryItemButtonEditFontHtmlColorCode;
            this.iToolFontColor_Code.Id = 119;
            this.iToolFontColor_Code.Name = "iToolFontColor_Code";
            this.iToolFontColor_Code.EditValueChanged += new System.EventHandler(this.iToolFontColor_Code_EditValueChanged);
            // 
            // repositoryItemButtonEditFontHtmlColorCode
            // 
            this.repositoryItemButtonEditFontHtmlColorCode.AccessibleDescription = null;
            this.repositoryItemButtonEditFontHtmlColorCode.AccessibleName = null;
            resources.ApplyResources(this.repositoryItemButtonEditFontHtmlColorCode, "repositoryItemButtonEditFontHtmlColorCode");
            this.repositoryItemButtonEditFontHtmlColorCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, global::ZalriTro.Properties.Resources.Pipette, null)});
            this.repositoryItemButtonEditFontHtmlColorCode.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemButtonEditFontHtmlColorCode.Mask.AutoComplete")));
            this.repositoryItemButtonEditFontHtmlColorCode.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemButtonEditFontHtmlColorCode.Mask.BeepOnError")));
            this.repositoryItemButtonEditFontHtmlColorCode.Mask.EditMask = resources.GetString("repositoryItemButtonEditFontHtmlColorCode.Mask.EditMask");
            this.repositoryItemButtonEditFontHtmlColorCode.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemButtonEditFontHtmlColorCode.Mask.IgnoreMaskBlank")));
        }
    }
}
