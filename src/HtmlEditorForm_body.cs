/*
 * Holds the state of an XtraUserControl for editing HTML. It declares the DevExpress bar items,
 * check items and in-place editors that make up its toolbars and menus. It also declares the
 * vertical-grid rows that show attributes of links, tables, cells, images, horizontal rules, the
 * page, divs, list items and paragraphs, along with docking, spell-check and template-list
 * controls and a set of flags and cached values. Only fields are declared here. Public fields can
 * be read and replaced by any code holding the control, while private ones stay inside the class.
 * Reference fields without an initializer are null until assigned, and bool and int fields without
 * one start at false and 0.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ScintillaNet;
using System.Threading;
using Microsoft.Win32;
using System.Web;
using HtmlEditor = TA.HtmlEditor;
namespace ZalriTro
{
	public partial class HtmlEditorForm : XtraUserControl
	{
		/// <summary>
		/// An IContainer disposes the components added to it when it is itself disposed, so
		/// anything placed in it is released together with it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// EditUndo and the cut, copy, paste and clear items below it are public, so code outside
		/// this class can enable, hide or handle them directly. EditUndo, iCut and iClear are plain
		/// buttons, while iCopy and iPaste are large button items.
		/// </summary>
		public BarButtonItem EditUndo;
		public BarButtonItem iCut;
		public BarLargeButtonItem iCopy;
		public BarLargeButtonItem iPaste;
		public BarButtonItem iClear;
		/// <summary>
		/// A System.Windows.Forms.Timer raises Tick on the UI thread, so a Tick handler can touch
		/// these controls without marshaling. It must return quickly, or the control stops
		/// responding while it runs.
		/// </summary>
		private System.Windows.Forms.Timer timer1;
		/// <summary>
		/// The four dock controls are the edges of this control where docked bars such as bar1,
		/// bar2 and bar3 can sit.
		/// </summary>
		private BarDockControl barDockControlTop;
		private BarDockControl barDockControlBottom;
		private BarDockControl barDockControlLeft;
		private BarDockControl barDockControlRight;
		private Bar bar1;
		/// <summary>
		/// Unlike the button items, check items keep a Checked state, which suits settings that are
		/// either on or off, such as bold, italic, alignment, subscript and superscript, numbering
		/// and bullets.
		/// </summary>
		private BarCheckItem iTool_Bold;
		private BarCheckItem iTool_Italic;
		private BarCheckItem iTool_Underline;
		private BarCheckItem iTool_Barred;
		private BarCheckItem iTool_AlignLeft;
		private BarCheckItem iTool_AlignCenter;
		private BarCheckItem iTool_AlignRight;
		private BarCheckItem iTool_AlignJustify;
		private BarCheckItem iTool_Subscript;
		private BarCheckItem iTool_Superscript;
		private BarCheckItem iTool_Numbering;
		private BarCheckItem iTool_Bullets;
		private BarLargeButtonItem iTool_IncreaseIndent;
		private BarLargeButtonItem iTool_DescreaseIndent;
		private BarLargeButtonItem iTool_RemoveLink;
		private BarLargeButtonItem iTool_HoriLine;
		private BarLargeButtonItem iTool_Table;
		private BarLargeButtonItem iTool_PageCleanUp;
		private BarLargeButtonItem iTool_Print;
		private Bar bar2;
		/// <summary>
		/// A BarEditItem shows an in-place editor inside a bar. The kind of editor and its options
		/// come from the RepositoryItem assigned to its Edit property, and the combo-box, color,
		/// text, font and button-edit repository fields in this class are editors of that kind.
		/// </summary>
		private BarEditItem iTool_Format;
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxFormat;
		private BarListItem barListItem1;
		private BarEditItem iTool_Size;
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxFontSize;
		private BarEditItem iTool_FontColor;
		private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit repositoryItemColorEditFont;
		private BarCheckItem barCheckItem1;
		private BarEditItem iTool_backcolour;
		private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit repositoryItemColorEditBackColor;
		private BarLargeButtonItem iTool_Cut;
		private BarLargeButtonItem iTool_Copy;
		private BarLargeButtonItem iTool_Paste;
		private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit repositoryItemColorEditTextBackColor;
		private BarLargeButtonItem iTool_CreateBookMark;
		/// <summary>
		/// A FontDialog returns DialogResult.OK from ShowDialog only when the user confirms a
		/// choice, and its Font property then holds the selected font.
		/// </summary>
		private System.Windows.Forms.FontDialog fontDialog1;
		private BarLargeButtonItem iTool_FontDialog;
		private BarSubItem barSubItem1;
		/// <summary>
		/// The iField_ items and the iFieldToMerge items further down are plain BarButtonItem
		/// entries. A BarSubItem such as barSubItem1 shows the item links added to it as a
		/// drop-down list, so a new entry needs both a button field and a link in a sub-item.
		/// </summary>
		private BarButtonItem iField_Email;
		private BarButtonItem iField_Title;
		private BarButtonItem iField_Name;
		private BarButtonItem iField_Jobtitle;
		private BarButtonItem iField_Company;
		private BarButtonItem iField_Memo;
		private BarButtonItem iField_Time;
		private BarButtonItem iField_FromEmail;
		private BarButtonItem iField_FromName;
		private BarButtonItem iField_ReplyEmail;
		/// <summary>
		/// codeChanged, justLoadedNewDocument and setDefaultEncoding have no initializer and start
		/// false. tempBaseUrl starts null, so code reading it must allow for no value.
		/// </summary>
		private bool codeChanged;
		private bool justLoadedNewDocument;
		private bool setDefaultEncoding;
		private string tempBaseUrl;
		/// <summary>
		/// A PopupMenu shows only the item links added to it, and appears when ShowPopup is called
		/// with a screen point.
		/// </summary>
		private PopupMenu popupMenu1;
		private BarSubItem iToolVerticalAlign;
		private BarSubItem barSubItem3;
		private BarButtonItem iTool_TableInsert;
		private BarSubItem itool_TableMenu;
		private BarButtonItem iTool_TableSelect;
		private BarButtonItem iTool_TableMergeCells;
		private BarButtonItem iTool_TableInsertRowBelow;
		private BarButtonItem iTool_TableInsertRowAbove;
		/// <summary>
		/// These four table items are public, unlike the table items declared just above them, so
		/// outside code can reach them directly.
		/// </summary>
		public BarButtonItem iTool_TableInsertColumnToLeft;
		public BarButtonItem iTool_TableInsertColumnToRight;
		public BarButtonItem iTool_TableDeleteRow;
		public BarButtonItem iTool_TableDeleteColumn;
		private BarLargeButtonItem iTool_AlignTop;
		private BarLargeButtonItem iTool_AlignBottom;
		/// <summary>
		/// HtmlEditor is the alias from the using list, so this field's type is TA.HtmlEditor.
		/// Because the field is public, any holder of this control can call the editor directly or
		/// replace it.
		/// </summary>
		public HtmlEditor htmlEditor1;
		/// <summary>
		/// A DefaultBarAndDockingController supplies appearance and paint settings to bar managers
		/// and dock managers that have no controller of their own, so changing it restyles them
		/// together.
		/// </summary>
		private DefaultBarAndDockingController defaultBarAndDockingController1;
		private BarButtonItem iTool_DeleteCell;
		private BarButtonItem iTool_SelectCell;
		private BarButtonItem iTool_DeleteCurrentCell;
		private BarButtonItem iTool_DeSelectCell;
		private BarButtonItem iTool_DeSelectTable;
		public BarLargeButtonItem iTool_DeleteTable;
		private BarButtonItem iTool_SplitCell;
		private BarSubItem barSubItem5;
		private BarButtonItem iTool_InsertEmailLinkForm;
		private BarButtonItem iTool_CreateBookMark1;
		private BarEditItem iTool_MesurementType;
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox4;
		private BarEditItem iTool_PageTitle;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
		private BarEditItem iTool_PageStyle;
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxStyle;
		private BarLargeButtonItem iTool_EditorProperties;
		private BarSubItem iToolTableColors;
		private BarButtonItem iTool_TableBackColor;
		private BarButtonItem iTool_CellBackColor;
		private BarSubItem barSubItem6;
		/// <summary>
		/// The three view check items are public, so outside code can read or set their Checked
		/// state. Check items do not uncheck each other unless they share a GroupIndex.
		/// </summary>
		public BarCheckItem menuView_StandardView;
		public BarCheckItem menuView_LayoutView;
		public BarCheckItem menuView_ShowZeroBorderAtRuntime;
		private BarEditItem iTool_TableColor;
		private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit repositoryItemColorEditTableColor;
		private BarEditItem iTool_CellColor;
		private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit repositoryItemColorEditCellBackColor;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
		private BarButtonItem iField_FirstName;
		private BarButtonItem iField_LastName;
		private BarButtonItem iField_NickName;
		private BarButtonItem iField_Phone;
		private BarButtonItem iField_PhoneExt;
		private BarButtonItem iField_HomePhone;
		private BarButtonItem iField_Fax;
		private BarButtonItem iField_Mobile;
		private BarButtonItem iField_OtherPhone;
		private BarButtonItem iField_Address;
		private BarButtonItem iField_City;
		private BarButtonItem iField_State;
		private BarButtonItem iField_ZipCode;
		private BarButtonItem iField_Country;
		private BarSubItem barSubItemTable;
		private BarLargeButtonItem iToolBackGroundImage;
		private BarLargeButtonItem barLargeButtonItem1;
		private BarLargeButtonItem iSpellCheck;
		private BarSubItem iTools_ImagesMenu;
		private BarLargeButtonItem barLargeButtonItem2;
		private BarLargeButtonItem iRemoveBackGroungImage;
		/// <summary>
		/// Combo-box repository items hold their choices in an Items collection. With default
		/// settings, a typed value outside that list is still accepted as the edit value.
		/// </summary>
		private BarEditItem iToolCharsetSelection;
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxCharsetList;
		private BarButtonItem iTool_AlignMiddle;
		private BarButtonItem iTool_VAlignCenter;
		private BarButtonItem iTool_AlignBaseline;
		private BarSubItem iTool_HorizontalAlign;
		/// <summary>
		/// checkEditDynamicLink is public, so outside code can read or set its Checked value
		/// directly.
		/// </summary>
		public CheckEdit checkEditDynamicLink;
		/// <summary>
		/// The dock manager lets dockPanel1 float, dock or auto-hide. Anything shown in the panel
		/// is parented to dockPanel1_Container rather than to the panel itself.
		/// </summary>
		private DevExpress.XtraBars.Docking.DockManager dockManager1;
		private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
		private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
		private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit repositoryItemColorEdit1;
		/// <summary>
		/// Each EditorRow shows one value in vGridControl1, using the editor set in its properties.
		/// Each CategoryRow groups the rows beneath it under a collapsible header. By name prefix,
		/// the rows here cover links, tables, cells, images, horizontal lines, the page, divs, list
		/// items and paragraphs.
		/// </summary>
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowLinkHRef;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowLinkDisplayText;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowLinkName;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowLinkRel;
		/// <summary>
		/// Several colors appear in the grid as both a color row and a separate HtmlColorCode row.
		/// These are distinct EditorRow fields with their own values, so a change to one shows in
		/// the other only if code copies it across.
		/// </summary>
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowlinkColor;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowLinkHtmlColorCode;
		private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryRowLinks;
		private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryRowTable;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowTableID;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowTableAlign;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowTableBgColor;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowTableBorder;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowTableCellPadding;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowTableCellSpacing;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowTableClass;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowTableFrame;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowTableStyle;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowTableWidth;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowTableHeight;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowTableTitle;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowTableBgColorHtmlCode;
		private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryRowCellProperties;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowCellID;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowCellAlign;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowCellBgColor;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowCellHtmColorCodeDB;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowCellValign;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowCellWidth;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowCellHeight;
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxValign;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowCellStyle;
		private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryRowImage;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowImageID;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowImageAlign;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowImageBorderThickness;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowImageHotizontalSpacing;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowImageVerticalSpacing;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowImageAlternateText;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowImageSource;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowImageWidth;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowImageHeight;
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxImageAligment;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowImageClass;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowImageStyle;
		private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryRowHirizontalLine;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowHRId;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowHRWidth;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowHRClass;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowHRStyle;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowHRColor;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowHRHtmlCodeColor;
		/// <summary>
		/// repositoryItemComboBoxFont is a RepositoryItemFontEdit despite its name, so its edit
		/// value is a font family name string chosen from the installed fonts.
		/// </summary>
		private BarEditItem iTool_Font1;
		private DevExpress.XtraEditors.Repository.RepositoryItemFontEdit repositoryItemComboBoxFont;
		private Bar bar3;
		/// <summary>
		/// iToolBackColor_Code and iToolFontColor_Code host button edits, which are text boxes with
		/// side buttons. This differs from iTool_backcolour and iTool_FontColor, which host color
		/// editors that yield a Color.
		/// </summary>
		private BarEditItem iToolBackColor_Code;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEditBackColor;
		private BarEditItem iToolFontColor_Code;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEditFontHtmlColorCode;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEditTextBackColor;
		public BarButtonItem iTool_SpellCheck;
		private BarEditItem iTableBack_ColorCode;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEditTableBackColorCode;
		private BarEditItem iTool_CellBackColorHtmlCode;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEditCellColorCode;
		/// <summary>
		/// spellChecker1 and memoEditSpellCheck are public. A SpellChecker checks the text of an
		/// editor control passed to its Check method, and a MemoEdit is a multi-line text editor
		/// that such a check can run against.
		/// </summary>
		public DevExpress.XtraSpellChecker.SpellChecker spellChecker1;
		public MemoEdit memoEditSpellCheck;
		private BarLargeButtonItem iCreateFadeImage;
		private BarSubItem barSubItem2;
		private BarButtonItem iFieldToMergeCustomerID;
		private BarButtonItem iFieldToMergeBirthday;
		private BarButtonItem iFieldToMergeHomeAddress;
		private BarButtonItem iFieldToMergeHomeAddress2;
		private BarButtonItem iFieldToMergeHomeCity;
		private BarButtonItem iFieldToMergeHomeState;
		private BarButtonItem iFieldToMergeHomeZipCode;
		private BarButtonItem iFieldToMergeHomeCountry;
		private BarButtonItem iFieldToMergeOtherAddress;
		private BarButtonItem iFieldToMergeOtherAddress2;
		private BarButtonItem iFieldToMergeOtherCity;
		private BarButtonItem iFieldToMergeOtheState;
		private BarButtonItem iFieldToMergeOtherZipCode;
		private BarButtonItem iFieldToMergeOtherCountry;
		private BarSubItem barSubItem7;
		private BarSubItem barSubItem9;
		private BarButtonItem iFieldToMergeDate;
		private BarSubItem barSubItem10;
		private BarButtonItem iFieldToMergeCF1;
		private BarButtonItem iFieldToMergeCF2;
		private BarButtonItem iFieldToMergeCF3;
		private BarButtonItem iFieldToMergeCF4;
		private BarButtonItem iFieldToMergeCF5;
		private BarButtonItem iFieldToMergeCF6;
		private BarButtonItem iFieldToMergeCF7;
		private BarButtonItem iFieldToMergeCF8;
		private BarButtonItem iFieldToMergeCF9;
		private BarButtonItem iFieldToMergeCF10;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowCellBorderColor;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowCellBorderColorHtmlCode;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowCellBorderColorLight;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowCellBorderColorDark;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowCellBorderColorDarkHtmlCode;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowTableBorderColor;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowTableBorderColorHtmlCode;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowTableBorderColorLight;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowTableBorderColorDark;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowTableBorderColorDarkHtmlCode;
		/// <summary>
		/// In a button edit, clicking a side button raises ButtonClick, so a grid row using this
		/// editor can react to a click as well as take typed text.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEditGetImage;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowTableBackgroundImage;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowCellBackgroundImage;
		private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryRowPageProperties;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowPageFont;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowPageFontSize;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowPageBgColor;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowPageBgColorHtmlCode;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowPageBackgroundImage;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowPageBgImageRepeat;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowPageLeftMarging;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowPageRightMarging;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowPageTopMarging;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowPageBottomMargin;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowPageTitle;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowPageDocumentType;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowPageDocumentEncoding;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowPageLinkFont;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowPageLinkSize;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowPageLinkColor;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowPageLinkColorHtml;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowPageLinkVisitedColor;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowCellRowSpan;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowCellColSpan;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowCellWrapText;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowCellClass;
		private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryRowDiv;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowDivID;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowDivTitle;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowDivAlign;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowDivHideFocus;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowDivNoWrap;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowDivStyle;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowDivClass;
		private DevExpress.XtraEditors.Repository.RepositoryItemFontEdit repositoryItemFontEdit1;
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxBgImageRepeat;
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxDTD;
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxDocumentEncoding;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowPageLinkVisitedLinkColorHtml;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowPageLinkRollover;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowPageLinkRolloverColorHtmlCode;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowPageLinkActiveColor;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowPageLinkActiveHtmlCode;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowPageLinkUnderlineStyle;
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxLinkStyle;
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxFontSizeProperty;
		/// <summary>
		/// The rulers and their panel are public fields, so any holder of this control can move,
		/// hide or replace them.
		/// </summary>
		public RulerControl rulerControlTop;
		public PanelControl panelControlRulerTop;
		public RulerControl rulerControlLeft;
		private System.Windows.Forms.PictureBox pictureBox1;
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxAlign;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowPageFontColor;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowPageFontColorHtmlCode;
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxTableAlign;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowBorderColorLightHtmlCode;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowTableBorderColorLightHtmlCode;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowCellBorder;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEditInsertImage;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditTXT;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowHRSize;
		private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryRowLI;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowLIID;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowLIStyle;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowLIClass;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowLIColor;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowLIColorHtmlCode;
		private BarButtonItem iFieldToMergeCMFullName;
		private BarButtonItem iFieldToMergeCMPhone;
		private BarButtonItem iFieldToMergeCMExt;
		private BarButtonItem iFieldToMergeCMFromEmail;
		private BarButtonItem iFieldToMergeCMReplyEmail;
		private BarButtonItem iFieldToMergeCMMobile;
		private BarButtonItem iFieldToMergeDateAdd;
		private BarButtonItem iFieldToMergeLastSendDate;
		private BarButtonItem iFieldToMergeTotalSent;
		private BarButtonItem iFieldToMergeTotalViews;
		private BarButtonItem iFieldToMergeTotalClicks;
		public ComboBoxEdit comboBoxEditEncoding;
		/// <summary>
		/// A RepositoryItemPopupContainerEdit shows the PopupContainerControl assigned to its
		/// PopupControl property as its drop-down. This lets a full control, such as a list box
		/// with buttons, open beneath a bar edit item.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit1;
		private PopupContainerControl popupContainerControl1;
		/// <summary>
		/// The template bar item, list and two buttons are public, so outside code can fill the
		/// list and handle the button clicks.
		/// </summary>
		public BarEditItem iToolTemplatesList;
		public ListBoxControl TemplatesList;
		public SimpleButton btnAddTemplate;
		public BarLargeButtonItem iTool_Link;
		public SimpleButton btnAddAndEdit;
		private BarButtonItem btnStyleEditor;
		private BarLargeButtonItem iToolSimpleTable;
		private BarButtonItem itoolsPictureProperties;
		private BarButtonItem itoolHypertlinkProperties;
		private BarButtonItem itoolSTableProperties;
		private BarButtonItem itoolCellProperties;
		private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryRowParagraph;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowParaAlign;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowParaClass;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowParaStyle;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowParaID;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEditStyle;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEditColorHtmlCode;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowPageStyle;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowLiType;
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxType;
		public BarLargeButtonItem iTool_Images;
		public BarEditItem iTool_TextBackColor;
		public BarEditItem iToolTextBgColor_HtlmCode;
		public BarCheckItem itool_TagsReveal;
		/// <summary>
		/// A BarManager owns the bars and items registered with it. An item must be in its Items
		/// collection before any bar or menu can show a link to it, and because this field is
		/// public, outside code can add or look up items.
		/// </summary>
		public BarManager barManager1;
		/// <summary>
		/// vGridControl1 is public, so outside code can reach the rows it shows and change their
		/// values.
		/// </summary>
		public DevExpress.XtraVerticalGrid.VGridControl vGridControl1;
		public BarLargeButtonItem iToolInsertOptOutLink;

		/// <summary>
		/// TextBoxIsFocus is a plain public field that starts false, so nothing updates it when
		/// focus changes unless code assigns it.
		/// </summary>
		public bool TextBoxIsFocus = false;
		/// <summary>
		/// pagePropertiesForm starts null, and any code that uses it must handle the null case
		/// until it is assigned.
		/// </summary>
		private PagePropertiesForm pagePropertiesForm = null;
		/// <summary>
		/// Because this flag is public, code outside the class can both read it and clear it.
		/// </summary>
		public bool documentMidified = false; // whether the document was modified or not
		private bool bUndo = false;
		public bool htmlEditorIsFocused = false;  // whether the document is foscused for the editor
		/// <summary>
		/// htmlLineNumber_Y and htmlLineNumber_X start at -1 rather than the default 0, so a stored
		/// 0 stays distinguishable from a value never set. For example, a check for values of 0 or
		/// more fails for the initial -1 but passes once 0 is stored.
		/// </summary>
		private int htmlLineNumber_Y = -1;
		private int htmlLineNumber_X = -1;
		/// <summary>
		/// As a plain field starting false, it reads as not complete until code sets it.
		/// </summary>
		private bool htmlEditorReadyStateComplete = false;       // whether the document was completely rendered
		private bool _spellCheck = false; // whether the spell check is enabled or not
		/// <summary>
		/// TemplatesToolTips has no initializer, so it is null until assigned, and indexing it or
		/// calling Add before then throws NullReferenceException. Once created, Add with a key
		/// already present throws ArgumentException, while the indexer overwrites that key's value.
		/// </summary>
		private Dictionary<int, string> TemplatesToolTips;
		private int previousHeadingFontIndex = 0;
		private int previousLinkFontIndex = 0;
		private int previousPageFontIndex = 0;
		/// <summary>
		/// currentSelectedStyle is typed object and starts null, so readers must check for null and
		/// cast it to whatever type was stored.
		/// </summary>
		private object currentSelectedStyle = null;
		/// <summary>
		/// SettingsChanged is public and starts false. Once set to true, it stays true until some
		/// code resets it.
		/// </summary>
		public bool SettingsChanged = false;
		private bool buttonIsUpdating = false;
	}
}
