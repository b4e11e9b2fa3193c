using System;
using System.Collections.Generic;
using System.Text;
using System.Web;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.Utils;
using DevExpress.XtraEditors.Registrator;
using mshtml;
using HtmlEditor = TA.HtmlEditor;
using System.Threading;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Drawing.Imaging;
using System.Security.Principal;
using DevExpress.XtraTab;
using QUARITIXAddInManager;
using System.Data.Odbc;
using System.Resources;

namespace ZalriTro
{
    partial class HtmlEditorForm
    {

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HtmlEditorForm));
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barSubItem6 = new DevExpress.XtraBars.BarSubItem();
            this.menuView_StandardView = new DevExpress.XtraBars.BarCheckItem();
            this.menuView_LayoutView = new DevExpress.XtraBars.BarCheckItem();
            this.menuView_ShowZeroBorderAtRuntime = new DevExpress.XtraBars.BarCheckItem();
            this.barSubItemTable = new DevExpress.XtraBars.BarSubItem();
            this.iTool_Table = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iTool_TableColor = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemColorEditTableColor = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            this.iTableBack_ColorCode = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemButtonEditTableBackColorCode = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.iTool_CellColor = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemColorEditCellBackColor = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            this.iTool_CellBackColorHtmlCode = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemButtonEditCellColorCode = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.barLargeButtonItem1 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iTool_TableSelect = new DevExpress.XtraBars.BarButtonItem();
            this.iTool_SelectCell = new DevExpress.XtraBars.BarButtonItem();
            this.iTool_TableMergeCells = new DevExpress.XtraBars.BarButtonItem();
            this.iTool_SplitCell = new DevExpress.XtraBars.BarButtonItem();
            this.iTool_DeSelectCell = new DevExpress.XtraBars.BarButtonItem();
            this.iTool_DeleteCell = new DevExpress.XtraBars.BarButtonItem();
            this.iTool_DeSelectTable = new DevExpress.XtraBars.BarButtonItem();
            this.iTool_TableInsertRowBelow = new DevExpress.XtraBars.BarButtonItem();
            this.iTool_TableInsertRowAbove = new DevExpress.XtraBars.BarButtonItem();
            this.iTool_TableInsertColumnToLeft = new DevExpress.XtraBars.BarButtonItem();
            this.iTool_TableInsertColumnToRight = new DevExpress.XtraBars.BarButtonItem();
            this.iTool_TableDeleteRow = new DevExpress.XtraBars.BarButtonItem();
            this.iTool_TableDeleteColumn = new DevExpress.XtraBars.BarButtonItem();
            this.iTool_DeleteTable = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iToolSimpleTable = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iTool_Cut = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iTool_Copy = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iTool_Paste = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iTool_Bold = new DevExpress.XtraBars.BarCheckItem();
            this.iTool_Italic = new DevExpress.XtraBars.BarCheckItem();
            this.iTool_Underline = new DevExpress.XtraBars.BarCheckItem();
            this.iTool_Barred = new DevExpress.XtraBars.BarCheckItem();
            this.iTool_AlignLeft = new DevExpress.XtraBars.BarCheckItem();
            this.iTool_AlignCenter = new DevExpress.XtraBars.BarCheckItem();
            this.iTool_AlignRight = new DevExpress.XtraBars.BarCheckItem();
            this.iTool_AlignJustify = new DevExpress.XtraBars.BarCheckItem();
            this.iTool_Subscript = new DevExpress.XtraBars.BarCheckItem();
            this.iTool_Superscript = new DevExpress.XtraBars.BarCheckItem();
            this.iTool_Numbering = new DevExpress.XtraBars.BarCheckItem();
            this.iTool_Bullets = new DevExpress.XtraBars.BarCheckItem();
            this.iTool_DescreaseIndent = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iTool_IncreaseIndent = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iTool_Link = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iTool_RemoveLink = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iTool_CreateBookMark = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iTools_ImagesMenu = new DevExpress.XtraBars.BarSubItem();
            this.itoolsPictureProperties = new DevExpress.XtraBars.BarButtonItem();
            this.iTool_Images = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iToolBackGroundImage = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iRemoveBackGroungImage = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iCreateFadeImage = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iTool_HoriLine = new DevExpress.XtraBars.BarLargeButtonItem();
            this.itool_TagsReveal = new DevExpress.XtraBars.BarCheckItem();
            this.iTool_PageCleanUp = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iTool_Print = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iSpellCheck = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.iTool_Format = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBoxFormat = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.iTool_Font1 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBoxFont = new DevExpress.XtraEditors.Repository.RepositoryItemFontEdit();
            this.iTool_Size = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBoxFontSize = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.iTool_FontColor = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemColorEditFont = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            this.iToolFontColor_Code = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemButtonEditFontHtmlColorCode = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.iTool_backcolour = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemColorEditBackColor = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            this.iToolBackColor_Code = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemButtonEditBackColor = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.iTool_TextBackColor = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemColorEditTextBackColor = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            this.iToolTextBgColor_HtlmCode = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemButtonEditTextBackColor = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.iToolCharsetSelection = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBoxCharsetList = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem9 = new DevExpress.XtraBars.BarSubItem();
            this.iField_Email = new DevExpress.XtraBars.BarButtonItem();
            this.iField_Title = new DevExpress.XtraBars.BarButtonItem();
            this.iField_Name = new DevExpress.XtraBars.BarButtonItem();
            this.iField_Jobtitle = new DevExpress.XtraBars.BarButtonItem();
            this.iField_Company = new DevExpress.XtraBars.BarButtonItem();
            this.iField_Memo = new DevExpress.XtraBars.BarButtonItem();
            this.iField_FirstName = new DevExpress.XtraBars.BarButtonItem();
            this.iField_LastName = new DevExpress.XtraBars.BarButtonItem();
            this.iField_NickName = new DevExpress.XtraBars.BarButtonItem();
            this.iField_Phone = new DevExpress.XtraBars.BarButtonItem();
            this.iField_PhoneExt = new DevExpress.XtraBars.BarButtonItem();
            this.iField_Fax = new DevExpress.XtraBars.BarButtonItem();
            this.iField_OtherPhone = new DevExpress.XtraBars.BarButtonItem();
            this.iField_Address = new DevExpress.XtraBars.BarButtonItem();
            this.iField_City = new DevExpress.XtraBars.BarButtonItem();
            this.iField_State = new DevExpress.XtraBars.BarButtonItem();
            this.iField_ZipCode = new DevExpress.XtraBars.BarButtonItem();
            this.iField_Country = new DevExpress.XtraBars.BarButtonItem();
            this.iField_Time = new DevExpress.XtraBars.BarButtonItem();
            this.iFieldToMergeDate = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.iFieldToMergeCustomerID = new DevExpress.XtraBars.BarButtonItem();
            this.iFieldToMergeBirthday = new DevExpress.XtraBars.BarButtonItem();
            this.iFieldToMergeHomeAddress = new DevExpress.XtraBars.BarButtonItem();
            this.iFieldToMergeHomeAddress2 = new DevExpress.XtraBars.BarButtonItem();
            this.iField_Mobile = new DevExpress.XtraBars.BarButtonItem();
            this.iFieldToMergeHomeCity = new DevExpress.XtraBars.BarButtonItem();
            this.iFieldToMergeHomeState = new DevExpress.XtraBars.BarButtonItem();
            this.iFieldToMergeHomeZipCode = new DevExpress.XtraBars.BarButtonItem();
            this.iFieldToMergeHomeCountry = new DevExpress.XtraBars.BarButtonItem();
            this.iFieldToMergeOtherAddress = new DevExpress.XtraBars.BarButtonItem();
            this.iFieldToMergeOtherAddress2 = new DevExpress.XtraBars.BarButtonItem();
            this.iFieldToMergeOtherCity = new DevExpress.XtraBars.BarButtonItem();
            this.iFieldToMergeOtheState = new DevExpress.XtraBars.BarButtonItem();
            this.iFieldToMergeOtherZipCode = new DevExpress.XtraBars.BarButtonItem();
            this.iFieldToMergeOtherCountry = new DevExpress.XtraBars.BarButtonItem();
            this.iFieldToMergeDateAdd = new DevExpress.XtraBars.BarButtonItem();
            this.iFieldToMergeLastSendDate = new DevExpress.XtraBars.BarButtonItem();
            this.iFieldToMergeTotalSent = new DevExpress.XtraBars.BarButtonItem();
            this.iFieldToMergeTotalViews = new DevExpress.XtraBars.BarButtonItem();
            this.iFieldToMergeTotalClicks = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem10 = new DevExpress.XtraBars.BarSubItem();
            this.iFieldToMergeCF1 = new DevExpress.XtraBars.BarButtonItem();
            this.iFieldToMergeCF2 = new DevExpress.XtraBars.BarButtonItem();
            this.iFieldToMergeCF3 = new DevExpress.XtraBars.BarButtonItem();
            this.iFieldToMergeCF4 = new DevExpress.XtraBars.BarButtonItem();
            this.iFieldToMergeCF5 = new DevExpress.XtraBars.BarButtonItem();
            this.iFieldToMergeCF6 = new DevExpress.XtraBars.BarButtonItem();
            this.iFieldToMergeCF7 = new DevExpress.XtraBars.BarButtonItem();
            this.iFieldToMergeCF8 = new DevExpress.XtraBars.BarButtonItem();
            this.iFieldToMergeCF9 = new DevExpress.XtraBars.BarButtonItem();
            this.iFieldToMergeCF10 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem7 = new DevExpress.XtraBars.BarSubItem();
            this.iField_FromEmail = new DevExpress.XtraBars.BarButtonItem();
            this.iField_FromName = new DevExpress.XtraBars.BarButtonItem();
            this.iField_ReplyEmail = new DevExpress.XtraBars.BarButtonItem();
            this.iFieldToMergeCMFullName = new DevExpress.XtraBars.BarButtonItem();
            this.iFieldToMergeCMPhone = new DevExpress.XtraBars.BarButtonItem();
            this.iFieldToMergeCMFromEmail = new DevExpress.XtraBars.BarButtonItem();
            this.iFieldToMergeCMReplyEmail = new DevExpress.XtraBars.BarButtonItem();
            this.iFieldToMergeCMMobile = new DevExpress.XtraBars.BarButtonItem();
            this.iTool_SpellCheck = new DevExpress.XtraBars.BarButtonItem();
            this.iToolInsertOptOutLink = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iToolTemplatesList = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemPopupContainerEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.popupContainerControl1 = new DevExpress.XtraEditors.PopupContainerControl();
            this.btnAddAndEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddTemplate = new DevExpress.XtraEditors.SimpleButton();
            this.TemplatesList = new DevExpress.XtraEditors.ListBoxControl();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.vGridControl1 = new DevExpress.XtraVerticalGrid.VGridControl();
            this.repositoryItemColorEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            this.repositoryItemComboBoxValign = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemComboBoxImageAligment = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemButtonEditGetImage = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemFontEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemFontEdit();
            this.repositoryItemComboBoxBgImageRepeat = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemComboBoxDTD = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemComboBoxDocumentEncoding = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemComboBoxLinkStyle = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemComboBoxFontSizeProperty = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemComboBoxAlign = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemComboBoxTableAlign = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemButtonEditInsertImage = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemTextEditTXT = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemButtonEditStyle = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemButtonEditColorHtmlCode = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemComboBoxType = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.categoryRowLinks = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.editorRowLinkHRef = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowLinkDisplayText = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowLinkName = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowLinkRel = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowlinkColor = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowLinkHtmlColorCode = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.categoryRowTable = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.editorRowTableID = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowTableTitle = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowTableAlign = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowTableBorder = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowTableBgColor = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowTableBgColorHtmlCode = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowTableBackgroundImage = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowTableCellPadding = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowTableCellSpacing = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowTableClass = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowTableFrame = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowTableStyle = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowTableWidth = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowTableHeight = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowTableBorderColor = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowTableBorderColorHtmlCode = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowTableBorderColorLight = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowTableBorderColorLightHtmlCode = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowTableBorderColorDark = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowTableBorderColorDarkHtmlCode = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.categoryRowCellProperties = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.editorRowCellID = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowCellAlign = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowCellValign = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowCellBgColor = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowCellHtmColorCodeDB = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowCellBackgroundImage = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowCellRowSpan = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowCellColSpan = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowCellWidth = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowCellHeight = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowCellWrapText = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowCellStyle = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowCellBorder = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowCellBorderColor = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowCellBorderColorHtmlCode = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowCellBorderColorLight = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowBorderColorLightHtmlCode = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowCellBorderColorDark = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowCellBorderColorDarkHtmlCode = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowCellClass = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.categoryRowImage = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.editorRowImageSource = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowImageAlternateText = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowImageID = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowImageAlign = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowImageBorderThickness = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowImageHotizontalSpacing = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowImageVerticalSpacing = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowImageWidth = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowImageHeight = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowImageClass = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowImageStyle = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.categoryRowHirizontalLine = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.editorRowHRId = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowHRWidth = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowHRSize = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowHRClass = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowHRStyle = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowHRColor = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowHRHtmlCodeColor = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.categoryRowDiv = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.editorRowDivID = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowDivTitle = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowDivAlign = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowDivHideFocus = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowDivNoWrap = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowDivStyle = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowDivClass = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.categoryRowLI = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.editorRowLIID = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowLIStyle = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowLIClass = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowLiType = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowLIColor = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowLIColorHtmlCode = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.categoryRowParagraph = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.editorRowParaID = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowParaAlign = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowParaStyle = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowParaClass = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.categoryRowPageProperties = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.editorRowPageTitle = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowPageFont = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowPageFontSize = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowPageFontColor = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowPageFontColorHtmlCode = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowPageBgColor = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowPageBgColorHtmlCode = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowPageBackgroundImage = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowPageBgImageRepeat = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowPageLeftMarging = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowPageRightMarging = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowPageTopMarging = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowPageBottomMargin = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowPageDocumentType = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowPageDocumentEncoding = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowPageStyle = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowPageLinkFont = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowPageLinkSize = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowPageLinkColor = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowPageLinkColorHtml = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowPageLinkVisitedColor = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowPageLinkVisitedLinkColorHtml = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowPageLinkRollover = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowPageLinkRolloverColorHtmlCode = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowPageLinkActiveColor = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowPageLinkActiveHtmlCode = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowPageLinkUnderlineStyle = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.barListItem1 = new DevExpress.XtraBars.BarListItem();
            this.barCheckItem1 = new DevExpress.XtraBars.BarCheckItem();
            this.iTool_FontDialog = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iToolVerticalAlign = new DevExpress.XtraBars.BarSubItem();
            this.iTool_AlignTop = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iTool_VAlignCenter = new DevExpress.XtraBars.BarButtonItem();
            this.iTool_AlignBottom = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barSubItem3 = new DevExpress.XtraBars.BarSubItem();
            this.iTool_TableInsert = new DevExpress.XtraBars.BarButtonItem();
            this.itool_TableMenu = new DevExpress.XtraBars.BarSubItem();
            this.iTool_DeleteCurrentCell = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem5 = new DevExpress.XtraBars.BarSubItem();
            this.iTool_InsertEmailLinkForm = new DevExpress.XtraBars.BarButtonItem();
            this.iTool_CreateBookMark1 = new DevExpress.XtraBars.BarButtonItem();
            this.iTool_MesurementType = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBox4 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.iTool_PageTitle = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.iTool_PageStyle = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBoxStyle = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.iTool_EditorProperties = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iToolTableColors = new DevExpress.XtraBars.BarSubItem();
            this.iTool_TableBackColor = new DevExpress.XtraBars.BarButtonItem();
            this.iTool_CellBackColor = new DevExpress.XtraBars.BarButtonItem();
            this.iField_HomePhone = new DevExpress.XtraBars.BarButtonItem();
            this.barLargeButtonItem2 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.iTool_AlignMiddle = new DevExpress.XtraBars.BarButtonItem();
            this.iTool_AlignBaseline = new DevExpress.XtraBars.BarButtonItem();
            this.iTool_HorizontalAlign = new DevExpress.XtraBars.BarSubItem();
            this.iFieldToMergeCMExt = new DevExpress.XtraBars.BarButtonItem();
            this.btnStyleEditor = new DevExpress.XtraBars.BarButtonItem();
            this.itoolHypertlinkProperties = new DevExpress.XtraBars.BarButtonItem();
            this.itoolSTableProperties = new DevExpress.XtraBars.BarButtonItem();
            this.itoolCellProperties = new DevExpress.XtraBars.BarButtonItem();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.htmlEditor1 = new HtmlEditor();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.defaultBarAndDockingController1 = new DevExpress.XtraBars.DefaultBarAndDockingController(this.components);
            this.spellChecker1 = new DevExpress.XtraSpellChecker.SpellChecker();
            this.memoEditSpellCheck = new DevExpress.XtraEditors.MemoEdit();
            this.rulerControlTop = new ZalriTro.RulerControl();
            this.rulerControlLeft = new ZalriTro.RulerControl();
            this.panelControlRulerTop = new DevExpress.XtraEditors.PanelControl();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEditTableColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditTableBackColorCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEditCellBackColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditCellColorCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxFormat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxFont)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxFontSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEditFont)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditFontHtmlColorCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEditBackColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditBackColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEditTextBackColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditTextBackColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxCharsetList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).BeginInit();
            this.popupContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TemplatesList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxValign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxImageAligment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditGetImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemFontEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxBgImageRepeat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxDTD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxDocumentEncoding)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxLinkStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxFontSizeProperty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxAlign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxTableAlign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditInsertImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditTXT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditColorHtmlCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultBarAndDockingController1.Controller)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditSpellCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlRulerTop)).BeginInit();
            this.panelControlRulerTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.bar2,
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockManager = this.dockManager1;
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.iTool_Bold,
            this.iTool_Italic,
            this.iTool_Underline,
            this.iTool_Barred,
            this.iTool_AlignLeft,
            this.iTool_AlignCenter,
            this.iTool_AlignRight,
            this.iTool_AlignJustify,
            this.iTool_Subscript,
            this.iTool_Superscript,
            this.iTool_Numbering,
            this.iTool_Bullets,
            this.iTool_IncreaseIndent,
            this.iTool_DescreaseIndent,
            this.iTool_Link,
            this.iTool_RemoveLink,
            this.iTool_Images,
            this.iTool_HoriLine,
            this.iTool_Table,
            this.iTool_PageCleanUp,
            this.iTool_Print,
            this.barListItem1,
            this.iTool_Format,
            this.iTool_Size,
            this.iTool_FontColor,
            this.barCheckItem1,
            this.iTool_backcolour,
            this.iTool_Cut,
            this.iTool_Copy,
            this.iTool_Paste,
            this.iTool_TextBackColor,
            this.iTool_CreateBookMark,
            this.iTool_FontDialog,
            this.barSubItem1,
            this.iField_Email,
            this.iField_Title,
            this.iField_Name,
            this.iField_Jobtitle,
            this.iField_Company,
            this.iField_Memo,
            this.iField_Time,
            this.iField_FromEmail,
            this.iField_FromName,
            this.iField_ReplyEmail,
            this.iToolVerticalAlign,
            this.barSubItem3,
            this.iTool_TableInsert,
            this.itool_TableMenu,
            this.iTool_TableSelect,
            this.iTool_TableMergeCells,
            this.iTool_TableInsertRowBelow,
            this.iTool_TableInsertRowAbove,
            this.iTool_TableInsertColumnToRight,
            this.iTool_TableDeleteRow,
            this.iTool_TableDeleteColumn,
            this.iTool_TableInsertColumnToLeft,
            this.iTool_AlignTop,
            this.iTool_AlignBottom,
            this.iTool_DeleteCell,
            this.iTool_DeleteCurrentCell,
            this.iTool_SelectCell,
            this.iTool_DeSelectCell,
            this.iTool_DeSelectTable,
            this.iTool_DeleteTable,
            this.iTool_SplitCell,
            this.barSubItem5,
            this.iTool_InsertEmailLinkForm,
            this.iTool_CreateBookMark1,
            this.iTool_MesurementType,
            this.iTool_PageTitle,
            this.iTool_PageStyle,
            this.iTool_EditorProperties,
            this.iToolTableColors,
            this.iTool_TableBackColor,
            this.iTool_CellBackColor,
            this.barSubItem6,
            this.menuView_StandardView,
            this.menuView_LayoutView,
            this.menuView_ShowZeroBorderAtRuntime,
            this.iTool_TableColor,
            this.iTool_CellColor,
            this.iField_FirstName,
            this.iField_LastName,
            this.iField_NickName,
            this.iField_Phone,
            this.iField_PhoneExt,
            this.iField_HomePhone,
            this.iField_Fax,
            this.iField_Mobile,
            this.iField_OtherPhone,
            this.iField_Address,
            this.iField_City,
            this.iField_State,
            this.iField_ZipCode,
            this.iField_Country,
            this.barSubItemTable,
            this.iToolBackGroundImage,
            this.barLargeButtonItem1,
            this.iSpellCheck,
            this.iTools_ImagesMenu,
            this.barLargeButtonItem2,
            this.iRemoveBackGroungImage,
            this.iToolCharsetSelection,
            this.iTool_AlignMiddle,
            this.iTool_VAlignCenter,
            this.iTool_AlignBaseline,
            this.iTool_HorizontalAlign,
            this.iTool_Font1,
            this.iToolBackColor_Code,
            this.iToolFontColor_Code,
            this.iToolTextBgColor_HtlmCode,
            this.iTool_SpellCheck,
            this.iTableBack_ColorCode,
            this.iTool_CellBackColorHtmlCode,
            this.iCreateFadeImage,
            this.barSubItem2,
            this.iFieldToMergeCustomerID,
            this.iFieldToMergeBirthday,
            this.iFieldToMergeHomeAddress,
            this.iFieldToMergeHomeAddress2,
            this.iFieldToMergeHomeCity,
            this.iFieldToMergeHomeState,
            this.iFieldToMergeHomeZipCode,
            this.iFieldToMergeHomeCountry,
            this.iFieldToMergeOtherAddress,
            this.iFieldToMergeOtherAddress2,
            this.iFieldToMergeOtherCity,
            this.iFieldToMergeOtheState,
            this.iFieldToMergeOtherZipCode,
            this.iFieldToMergeOtherCountry,
            this.barSubItem7,
            this.barSubItem9,
            this.iFieldToMergeDate,
            this.barSubItem10,
            this.iFieldToMergeCF1,
            this.iFieldToMergeCF2,
            this.iFieldToMergeCF3,
            this.iFieldToMergeCF4,
            this.iFieldToMergeCF5,
            this.iFieldToMergeCF6,
            this.iFieldToMergeCF7,
            this.iFieldToMergeCF8,
            this.iFieldToMergeCF9,
            this.iFieldToMergeCF10,
            this.iFieldToMergeCMFullName,
            this.iFieldToMergeCMPhone,
            this.iFieldToMergeCMExt,
            this.iFieldToMergeCMFromEmail,
            this.iFieldToMergeCMReplyEmail,
            this.iFieldToMergeCMMobile,
            this.iFieldToMergeDateAdd,
            this.iFieldToMergeLastSendDate,
            this.iFieldToMergeTotalSent,
            this.iFieldToMergeTotalViews,
            this.iFieldToMergeTotalClicks,
            this.iToolTemplatesList,
            this.btnStyleEditor,
            this.iToolSimpleTable,
            this.itoolsPictureProperties,
            this.itoolHypertlinkProperties,
            this.itoolSTableProperties,
            this.itoolCellProperties,
            this.itool_TagsReveal,
            this.iToolInsertOptOutLink});
            this.barManager1.MaxItemId = 176;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBoxFormat,
            this.repositoryItemComboBoxFontSize,
            this.repositoryItemColorEditFont,
            this.repositoryItemColorEditBackColor,
            this.repositoryItemColorEditTextBackColor,
            this.repositoryItemComboBox4,
            this.repositoryItemTextEdit1,
            this.repositoryItemComboBoxStyle,
            this.repositoryItemColorEditTableColor,
            this.repositoryItemColorEditCellBackColor,
            this.repositoryItemButtonEdit1,
            this.repositoryItemTextEdit2,
            this.repositoryItemComboBoxCharsetList,
            this.repositoryItemComboBoxFont,
            this.repositoryItemButtonEditBackColor,
            this.repositoryItemButtonEditFontHtmlColorCode,
            this.repositoryItemButtonEditTextBackColor,
            this.repositoryItemButtonEditTableBackColorCode,
            this.repositoryItemButtonEditCellColorCode,
            this.repositoryItemPopupContainerEdit1});
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 1";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem6),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemTable),
            new DevExpress.XtraBars.LinkPersistInfo(this.iToolSimpleTable),
            new DevExpress.XtraBars.LinkPersistInfo(this.iTool_Cut, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iTool_Copy),
            new DevExpress.XtraBars.LinkPersistInfo(this.iTool_Paste),
            new DevExpress.XtraBars.LinkPersistInfo(this.iTool_Bold, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iTool_Italic),
            new DevExpress.XtraBars.LinkPersistInfo(this.iTool_Underline),
            new DevExpress.XtraBars.LinkPersistInfo(this.iTool_Barred),
            new DevExpress.XtraBars.LinkPersistInfo(this.iTool_AlignLeft, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iTool_AlignCenter),
            new DevExpress.XtraBars.LinkPersistInfo(this.iTool_AlignRight),
            new DevExpress.XtraBars.LinkPersistInfo(this.iTool_AlignJustify),
            new DevExpress.XtraBars.LinkPersistInfo(this.iTool_Subscript, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iTool_Superscript),
            new DevExpress.XtraBars.LinkPersistInfo(this.iTool_Numbering, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iTool_Bullets),
            new DevExpress.XtraBars.LinkPersistInfo(this.iTool_DescreaseIndent, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iTool_IncreaseIndent),
            new DevExpress.XtraBars.LinkPersistInfo(this.iTool_Link, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iTool_RemoveLink),
            new DevExpress.XtraBars.LinkPersistInfo(this.iTool_CreateBookMark),
            new DevExpress.XtraBars.LinkPersistInfo(this.iTools_ImagesMenu, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iTool_HoriLine),
            new DevExpress.XtraBars.LinkPersistInfo(this.itool_TagsReveal, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iTool_PageCleanUp, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iTool_Print),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSpellCheck)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DisableClose = true;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.bar1, "bar1");
            // 
            // barSubItem6
            // 
            this.barSubItem6.AccessibleDescription = null;
            this.barSubItem6.AccessibleName = null;
            resources.ApplyResources(this.barSubItem6, "barSubItem6");
            this.barSubItem6.Glyph = global::ZalriTro.Properties.Resources.Design;
            this.barSubItem6.Id = 80;
            this.barSubItem6.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.menuView_StandardView),
            new DevExpress.XtraBars.LinkPersistInfo(this.menuView_LayoutView),
            new DevExpress.XtraBars.LinkPersistInfo(this.menuView_ShowZeroBorderAtRuntime, true)});
            this.barSubItem6.Name = "barSubItem6";
            this.barSubItem6.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // menuView_StandardView
            // 
            this.menuView_StandardView.AccessibleDescription = null;
            this.menuView_StandardView.AccessibleName = null;
            resources.ApplyResources(this.menuView_StandardView, "menuView_StandardView");
            this.menuView_StandardView.Id = 81;
            this.menuView_StandardView.Name = "menuView_StandardView";
            // 
            // menuView_LayoutView
            // 
            this.menuView_LayoutView.AccessibleDescription = null;
            this.menuView_LayoutView.AccessibleName = null;
            resources.ApplyResources(this.menuView_LayoutView, "menuView_LayoutView");
            this.menuView_LayoutView.Checked = true;
            this.menuView_LayoutView.Id = 82;
            this.menuView_LayoutView.Name = "menuView_LayoutView";
            // 
            // menuView_ShowZeroBorderAtRuntime
            // 
            this.menuView_ShowZeroBorderAtRuntime.AccessibleDescription = null;
            this.menuView_ShowZeroBorderAtRuntime.AccessibleName = null;
            resources.ApplyResources(this.menuView_ShowZeroBorderAtRuntime, "menuView_ShowZeroBorderAtRuntime");
            this.menuView_ShowZeroBorderAtRuntime.Checked = true;
            this.menuView_ShowZeroBorderAtRuntime.Id = 83;
            this.menuView_ShowZeroBorderAtRuntime.Name = "menuView_ShowZeroBorderAtRuntime";
            // 
            // barSubItemTable
            // 
            this.barSubItemTable.AccessibleDescription = null;
            this.barSubItemTable.AccessibleName = null;
            resources.ApplyResources(this.barSubItemTable, "barSubItemTable");
            this.barSubItemTable.Id = 102;
            this.barSubItemTable.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iTool_Table),
            new DevExpress.XtraBars.LinkPersistInfo(this.iTool_TableColor),
            new DevExpress.XtraBars.LinkPersistInfo(this.iTableBack_ColorCode),
            new DevExpress.XtraBars.LinkPersistInfo(this.iTool_CellColor),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.iTool_CellBackColorHtmlCode, "", true, true, true, 65),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem1, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iTool_TableSelect, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iTool_SelectCell),
            new DevExpress.XtraBars.LinkPersistInfo(this.iTool_TableMergeCells, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iTool_SplitCell),
            new DevExpress.XtraBars.LinkPersistInfo(this.iTool_DeSelectCell, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iTool_DeleteCell),
            new DevExpress.XtraBars.LinkPersistInfo(this.iTool_DeSelectTable),
            new DevExpress.XtraBars.LinkPersistInfo(this.iTool_TableInsertRowBelow, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iTool_TableInsertRowAbove),
            new DevExpress.XtraBars.LinkPersistInfo(this.iTool_TableInsertColumnToLeft),
            new DevExpress.XtraBars.LinkPersistInfo(this.iTool_TableInsertColumnToRight),
            new DevExpress.XtraBars.LinkPersistInfo(this.iTool_TableDeleteRow, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iTool_TableDeleteColumn),
            new DevExpress.XtraBars.LinkPersistInfo(this.iTool_DeleteTable)});
            this.barSubItemTable.Name = "barSubItemTable";
            this.barSubItemTable.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barSubItemTable.Popup += new System.EventHandler(this.barSubItemTable_Popup);
            // 
            // iTool_Table
            // 
            this.iTool_Table.AccessibleDescription = null;
            this.iTool_Table.AccessibleName = null;
            resources.ApplyResources(this.iTool_Table, "iTool_Table");
            this.iTool_Table.Glyph = global::ZalriTro.Properties.Resources.visualaid;
            this.iTool_Table.Id = 18;
            this.iTool_Table.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.T))));
            this.iTool_Table.Name = "iTool_Table";
            this.iTool_Table.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iTool_ItemClick);
            // 
            // iTool_TableColor
            // 
            this.iTool_TableColor.AccessibleDescription = null;
            this.iTool_TableColor.AccessibleName = null;
            resources.ApplyResources(this.iTool_TableColor, "iTool_TableColor");
            this.iTool_TableColor.Edit = this.repositoryItemColorEditTableColor;
            this.iTool_TableColor.Id = 84;
            this.iTool_TableColor.Name = "iTool_TableColor";
            this.iTool_TableColor.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.iTool_TableColor.ShowingEditor += new DevExpress.XtraBars.ItemCancelEventHandler(this.iTool_TableColor_ShowingEditor);
            this.iTool_TableColor.HiddenEditor += new DevExpress.XtraBars.ItemClickEventHandler(this.iTool_TableColor_HiddenEditor);
            // 
            // repositoryItemColorEditTableColor
            // 
            this.repositoryItemColorEditTableColor.AccessibleDescription = null;
            this.repositoryItemColorEditTableColor.AccessibleName = null;
            resources.ApplyResources(this.repositoryItemColorEditTableColor, "repositoryItemColorEditTableColor");
            this.repositoryItemColorEditTableColor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemColorEditTableColor.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemColorEditTableColor.Mask.AutoComplete")));
            this.repositoryItemColorEditTableColor.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemColorEditTableColor.Mask.BeepOnError")));
            this.repositoryItemColorEditTableColor.Mask.EditMask = resources.GetString("repositoryItemColorEditTableColor.Mask.EditMask");
            this.repositoryItemColorEditTableColor.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemColorEditTableColor.Mask.IgnoreMaskBlank")));
            this.repositoryItemColorEditTableColor.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemColorEditTableColor.Mask.MaskType")));
            this.repositoryItemColorEditTableColor.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemColorEditTableColor.Mask.PlaceHolder")));
            this.repositoryItemColorEditTableColor.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemColorEditTableColor.Mask.SaveLiteral")));
            this.repositoryItemColorEditTableColor.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemColorEditTableColor.Mask.ShowPlaceHolders")));
            this.repositoryItemColorEditTableColor.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemColorEditTableColor.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemColorEditTableColor.Name = "repositoryItemColorEditTableColor";
            // 
            // iTableBack_ColorCode
            // 
            this.iTableBack_ColorCode.AccessibleDescription = null;
            this.iTableBack_ColorCode.AccessibleName = null;
            resources.ApplyResources(this.iTableBack_ColorCode, "iTableBack_ColorCode");
            this.iTableBack_ColorCode.Edit = this.repositoryItemButtonEditTableBackColorCode;
            this.iTableBack_ColorCode.Id = 122;
            this.iTableBack_ColorCode.Name = "iTableBack_ColorCode";
            // 
            // repositoryItemButtonEditTableBackColorCode
            // 
            this.repositoryItemButtonEditTableBackColorCode.AccessibleDescription = null;
            this.repositoryItemButtonEditTableBackColorCode.AccessibleName = null;
            resources.ApplyResources(this.repositoryItemButtonEditTableBackColorCode, "repositoryItemButtonEditTableBackColorCode");
            this.repositoryItemButtonEditTableBackColorCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, global::ZalriTro.Properties.Resources.Pipette, null)});
            this.repositoryItemButtonEditTableBackColorCode.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemButtonEditTableBackColorCode.Mask.AutoComplete")));
            this.repositoryItemButtonEditTableBackColorCode.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemButtonEditTableBackColorCode.Mask.BeepOnError")));
            this.repositoryItemButtonEditTableBackColorCode.Mask.EditMask = resources.GetString("repositoryItemButtonEditTableBackColorCode.Mask.EditMask");
            this.repositoryItemButtonEditTableBackColorCode.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemButtonEditTableBackColorCode.Mask.IgnoreMaskBlank")));
            this.repositoryItemButtonEditTableBackColorCode.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemButtonEditTableBackColorCode.Mask.MaskType")));
            this.repositoryItemButtonEditTableBackColorCode.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemButtonEditTableBackColorCode.Mask.PlaceHolder")));
            this.repositoryItemButtonEditTableBackColorCode.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemButtonEditTableBackColorCode.Mask.SaveLiteral")));
            this.repositoryItemButtonEditTableBackColorCode.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemButtonEditTableBackColorCode.Mask.ShowPlaceHolders")));
            this.repositoryItemButtonEditTableBackColorCode.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemButtonEditTableBackColorCode.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemButtonEditTableBackColorCode.MaxLength = 7;
            this.repositoryItemButtonEditTableBackColorCode.Name = "repositoryItemButtonEditTableBackColorCode";
            // 
            // iTool_CellColor
            // 
            this.iTool_CellColor.AccessibleDescription = null;
            this.iTool_CellColor.AccessibleName = null;
            resources.ApplyResources(this.iTool_CellColor, "iTool_CellColor");
            this.iTool_CellColor.Edit = this.repositoryItemColorEditCellBackColor;
            this.iTool_CellColor.Id = 85;
            this.iTool_CellColor.Name = "iTool_CellColor";
            this.iTool_CellColor.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.iTool_CellColor.ShowingEditor += new DevExpress.XtraBars.ItemCancelEventHandler(this.iTool_CellColor_ShowingEditor);
            this.iTool_CellColor.HiddenEditor += new DevExpress.XtraBars.ItemClickEventHandler(this.iTool_CellColor_HiddenEditor);
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
            InitializeComponentPart7();
            InitializeComponentPart8();
        }

        #endregion

        
    }
}
