/*
 * Part of a user control that wraps an HTML editing component, htmlEditor1, with ribbon and
 * toolbar controls, and handles creating, loading, saving, printing and viewing documents. The
 * constructor sets editor defaults and wires the editor and repository-item events, and the Load
 * handler then applies saved settings and starts an empty document. Loading and source-export
 * paths first resolve a charset through SetTheEmailCharset and the iToolCharsetSelection box, then
 * hand it to the editor. Toolbar clicks are routed by item name into ToolBoxItemClick. Fields such
 * as documentMidified, codeChanged and setDefaultEncoding carry state between these handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;


using HtmlAgilityPack;


using DevExpress.XtraBars;
using DevExpress.XtraBars.Helpers;


using ScintillaNet;

namespace ZalriTro
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using mshtml;

    public partial class HtmlEditorForm : DevExpress.XtraEditors.XtraUserControl
    {
        public string UILanguage = "en";
        public bool UseDefaultCodeGeneerator = true;


        /// <summary>
        /// Wraps the documentMidified field; htmlEditor1_KeyDown sets it to true on every key
        /// press, and nothing in this part sets it back to false.
        /// </summary>
        public bool DocumentMidified
        {
            get { return documentMidified;
        }
            set
            {
                documentMidified = value;
            }
        }


  

        private void initForm()
        {
        }
        /// <summary>
        /// Holds the message of the last exception caught by GetDocumentSourceCode; a later
        /// successful call does not clear it.
        /// </summary>
        public string errorInHtmlCode = "";
        private string LastFocusObject = "";
        private string repositoryName = "";
        private bool CurrentViewIsStandard = true;
        private bool _doneSpellcheck = true;

        /// <summary>
        /// Starts as "utf-8" and is the charset that CreateNewHtmpPage passes to the editor after
        /// calling SetTheEmailCharset.
        /// </summary>
        private string theEmailCharset = "utf-8";
        public string selectedDictionaryName = "en";
        private Dictionary<string, string> spellCheckWord = new Dictionary<string, string>();


        /// <summary>
        /// InitializeComponent must run first because every control referenced below is created
        /// there. The iso-8859-1 encoding set here is only an initial value, since
        /// HtmlEditorForm_Load replaces it with the saved default encoding.
        /// </summary>
        public HtmlEditorForm()
        {
            InitializeComponent();

            currentSelectedStyle = ((object) "None");
            htmlEditor1.IsDesignMode = true;
            iTool_Format.EditValue = ((object) "Normal");
            htmlEditor1.DefaultEncoding = "iso-8859-1";
            htmlEditor1.UpdateUI += htmlEditor1_UpdateUI;
            htmlEditor1.HtmlEvent += htmlEditor1_HtmlEvent;

            htmlEditor1.Click += htmlEditor1_Click;

            htmlEditor1.KeyDown += htmlEditor1_KeyDown;

            htmlEditor1.KeyPress += htmlEditor1_KeyPress;
            htmlEditor1.ReadyStateChanged += htmlEditor1_ReadyStateChanged;
            htmlEditor1.DoubleClick += htmlEditor1_DoubleClick;
            iTool_Format.EditValueChanged += iTool_Format_EditValueChanged;
            iTool_Format.HiddenEditor += iTool_Format_HiddenEditor;
            htmlEditor1.ShowZeroBorderAtDesignTime(true);

            


            // Clearing first makes the font-size list hold exactly "None" followed by "1" to "9",
            // whatever items the designer added.
            repositoryItemComboBoxFontSize.Items.Clear();
            this.repositoryItemComboBoxFontSize.Items.AddRange(new object[] {
            "None",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});

            //repository for colors
            repositoryItemButtonEditBackColor.ButtonClick += repositoryItemButtonEditBackColor_ButtonClick;
            repositoryItemButtonEditTextBackColor.ButtonClick += repositoryItemButtonEditTextBackColor_ButtonClick;
            repositoryItemButtonEditFontHtmlColorCode.ButtonClick += repositoryItemButtonEditFontHtmlColorCode_ButtonClick;
            repositoryItemButtonEditTableBackColorCode.ButtonClick += repositoryItemButtonEditTableBackColorCode_ButtonClick;
            repositoryItemButtonEditCellColorCode.ButtonClick += repositoryItemButtonEditCellColorCode_ButtonClick;
            menuView_ShowZeroBorderAtRuntime.ItemClick += menuView_ShowZeroBorderAtRuntime_ItemClick;
            //styles
            repositoryItemButtonEditStyle.ButtonClick += repositoryItemButtonEditStyle_ButtonClick;
            repositoryItemButtonEditColorHtmlCode.ButtonClick += repositoryItemButtonEditColorHtmlCode_ButtonClick;

            ProprtiesEditValueEvent();
            repositoryItemButtonEditFontHtmlColorCode.KeyUp += repositoryItemButtonEditFontHtmlColorCode_KeyUp;
            repositoryItemButtonEditFontHtmlColorCode.KeyDown += repositoryItemButtonEditFontHtmlColorCode_KeyDown;

            repositoryItemButtonEditBackColor.KeyDown += repositoryItemButtonEditBackColor_KeyDown;
            repositoryItemButtonEditTextBackColor.KeyDown += repositoryItemButtonEditTextBackColor_KeyDown;
            repositoryItemButtonEditCellColorCode.KeyDown += repositoryItemButtonEditCellColorCode_KeyDown;
            repositoryItemButtonEditTableBackColorCode.KeyDown += repositoryItemButtonEditTableBackColorCode_KeyDown;
            htmlEditor1.DragDrop += htmlEditor1_DragDrop;
        }

        /// <summary>
        /// Runs when the format drop-down closes. It maps the chosen label to a block tag and a
        /// font size, applies the tag to the selection through execCommand("FormatBlock"), then
        /// shows the size and reapplies the font. For example, "Heading 2" gives "&lt;h2&gt;" and
        /// size 5, while "Heading 6" gives "&lt;h6&gt;" and size 1.
        /// </summary>
        void iTool_Format_HiddenEditor(object sender, ItemClickEventArgs e)
        {
            buttonIsUpdating = false;

            String tag;
            String command = "FormatBlock";
            int fontSize = 2;
            string fontFace =("<FONT face=" + ((object) iTool_Font1.EditValue).ToString() + ">");

            // Labels are compared exactly and case-sensitively, and any unlisted label falls to
            // the default "<div>". Paragraph, Adress and the default branch keep the initial size
            // of 2. A null EditValue would throw on ToString.
            switch ((((object)iTool_Format.EditValue).ToString()))
            {
                case "None":
                    tag = "<div>";
                    fontSize = 2;
                    break;
                case "Normal":
                    tag = "<div>";
                    fontSize = 2;
                    break;
                case "Paragraph":
                    tag = "<p>";
                    break;
                case "Preformatted":
                    tag = "<pre>"; fontSize = 2;
                    break;
                case "Adress":
                    tag = "<address>";
                    break;
                case "Heading 1":
                    tag = "<h1>";
                    fontSize = 6;
                    break;
                case "Heading 2":
                    tag = "<h2>";
                    fontSize = 5;
                    break;
                case "Heading 3":
                    tag = "<h3>";
                    fontSize = 4;
                    break;
                case "Heading 4":
                    tag = "<h4>";
                    fontSize = 3;
                    break;
                case "Heading 5":
                    tag = "<h5>";
                    fontSize = 2;
                    break;
                case "Heading 6":
                    tag = "<h6>";
                    fontSize = 1;
                    break;
                default:
                    tag = "<div>";
                    break;
            }
            HTMLDocument doc = (HTMLDocument)htmlEditor1.Document;
            doc.execCommand(command, false, tag);
            // The size box is updated before the font handler runs, so that handler sees the new
            // size. The handler is called with null sender and arguments, so it must not depend on
            // them.
            iTool_Size.EditValue = fontSize;
            iTool_Font1_HiddenEditor(null, null);
        }

        /// <summary>
        /// Applies the saved default encoding and font to the editor and sets the encoding box to
        /// UTF-8. It then starts a new document without prompting, because save is false.
        /// </summary>
        void HtmlEditorForm_Load(object sender, EventArgs e)
        {
            htmlEditor1.DefaultEncoding = ZalriTro.Properties.aSettings.Default.DefaultEncoding;
            htmlEditor1.DefaultFont = ZalriTro.Properties.aSettings.Default.DefaultFont;
            comboBoxEditEncoding.EditValue = ("Unicode UTF-8 (utf-8)");

            LoadNewDocument(false);
        }

        public void SaveTempsFile()
        {
        }
        public void SaveTempsFileText(string theHtmlCode)
        {
            htmlEditor1.Save(theHtmlCode, true);
        }

        /// <summary>
        /// When save is true the user gets a Yes/No/Cancel prompt. Cancel returns and leaves the
        /// current document untouched, while Yes and No both continue to clear it, and no saving
        /// happens in this method. The justLoadedNewDocument flag is raised for code elsewhere in
        /// the class.
        /// </summary>
        public void LoadNewDocument(bool save)
        {
            if (save)
            {
                DialogResult dr = MessageBox.Show(StringResource.SaveChangeMailContainIsNotEmpty, "VeltaRa Solutions", MessageBoxButtons.YesNoCancel);
                switch (dr)
                {
                    case DialogResult.Yes:
                        break;
                    case DialogResult.Cancel:
                        return;
                }
            }
            htmlEditor1.DefaultEncoding = ZalriTro.Properties.aSettings.Default.DefaultEncoding;
            htmlEditor1.NewDocument();
            htmlEditor1.ShowZeroBorderAtDesignTime(true);
            justLoadedNewDocument = true;
        }

        /// <summary>
        /// The int is compared against the Enums.DesignCodePreview values cast to int. In code
        /// view, a pending change reloads the editor from SavedHtmlFilePath, or from tempBaseUrl
        /// when no path is saved yet. The code and preview branches both clear codeChanged, and any
        /// other value only stores the flag as passed.
        /// </summary>
        public void SwitchView(int Design_Code_Preview, bool codeChanged)
        {
            this.codeChanged = codeChanged;
            int S = Design_Code_Preview;

            switch (S)
            {
                case (int)Enums.DesignCodePreview.code:
                    if (this.codeChanged)
                    {
                        if (htmlEditor1.SavedHtmlFilePath == null)
                        {
                            htmlEditor1.LoadUrl(this.tempBaseUrl);
                        }
                        else
                        {
                            htmlEditor1.LoadUrl(htmlEditor1.SavedHtmlFilePath);
                        }
                    }
                    this.codeChanged = false;
                    break;
                case (int)Enums.DesignCodePreview.preview:
                    // Copies the live document's title into the page-title box and drops any
                    // pending setDefaultEncoding request.
                    iTool_PageTitle.EditValue= (((HTMLDocument) htmlEditor1.Document).title);
                    if (this.setDefaultEncoding)
                    {
                        this.setDefaultEncoding = false;
                    }
                    this.codeChanged = false;
                    break;
            }
        }

        /// <summary>
        /// Forces the charset box to UTF-8 and resolves the short charset before loading a skeleton
        /// page whose body holds an empty Arial size-2 FONT element.
        /// </summary>
        public void CreateNewHtmpPage()
        {
            this.iToolCharsetSelection.EditValue =  ("Unicode UTF-8 (utf-8)");
            this.SetTheEmailCharset();
            htmlEditor1.LoadDocument("<html><head></head><body><FONT size=2 face=Arial></FONT></body></html>", this.theEmailCharset);
        }

        /// <summary>
        /// Stamps the document's charset from SetTheEmailCharset before serializing, so the
        /// exported source carries the current selection. Every occurrence of the two-character
        /// sequence "ýÿ" is removed. If the charset assignment or GetDocumentSource throws, the
        /// message is kept in errorInHtmlCode and the empty string is returned.
        /// </summary>
        public String GetDocumentSourceCode
        {
            get
            {
                string HtmlDocument = "";
                try
                {
                    htmlEditor1.HtmlDocument2.charset = SetTheEmailCharset();


                    HtmlDocument = htmlEditor1.GetDocumentSource(true);
                    HtmlDocument = HtmlDocument.Replace("ýÿ", "");

                    
                    return HtmlDocument;
                }
                catch(Exception exc)
                {
                    errorInHtmlCode = exc.Message;
                }
                return HtmlDocument;
            }

        }

        public void ViewSource()
        {
            htmlEditor1.ViewSource();
        }



        /// <summary>
        /// Returns the body's rendered text without markup, or null when the document has no body
        /// yet.
        /// </summary>
        public string GetDocumentBodyText
        {
            get
            {
                if (((HTMLDocument) htmlEditor1.Document).body != null)
                {
                    return (((HTMLDocument) htmlEditor1.Document).body.innerText);
                }
                return null;
            }
            
        }

        /// <summary>
        /// The caller passes the long charset label, such as "Unicode UTF-8 (utf-8)".
        /// SetTheEmailCharset turns it into the short name used for loading, and the box is then
        /// reset to the label derived back from that short name. A null or empty document still
        /// updates the charset box but starts a blank document. Either way, ApplySelectedView runs
        /// last.
        /// </summary>
        public void LoadDocument(string theDoumentToLoad, string ComboBoLongCharset)
        {

            this.iToolCharsetSelection.EditValue = ComboBoLongCharset;
            string CharsetNameShort =this.SetTheEmailCharset();
            this.iToolCharsetSelection.EditValue = this.SetTheEmailCharsetFromDocumentCurrectCharset(CharsetNameShort);



            if (theDoumentToLoad == null)
            {
                htmlEditor1.NewDocument();
            }
            else
            if ((theDoumentToLoad == "") || (theDoumentToLoad == string.Empty))
            {
                htmlEditor1.NewDocument();
            }
            else
            htmlEditor1.LoadDocument(theDoumentToLoad, CharsetNameShort);
            ApplySelectedView();
        }

        public void LoadDocumentForImport(string theDoumentToLoad, string charset)
        {
                htmlEditor1.LoadDocumentForImport(theDoumentToLoad);
        }

        /// <summary>
        /// Passes the flag to the editor's UseBRTags setting.
        /// </summary>
        public void UseLineBreak(bool YesOrNo)
        {
                htmlEditor1.UseBRTags = YesOrNo;
        }

        public void ShowZeroBorderAtDesignTime(bool YesOrNo)
        {
            htmlEditor1.ShowZeroBorderAtDesignTime(YesOrNo);
        }



        /// <summary>
        /// Returns the inner html of the body element
        /// </summary>
        public string GetDocumentBodyHtml
        {
            get
            {
                return ((HTMLDocument)htmlEditor1.Document).body.innerHTML;
            }


        }

        
        
        public void PrintPreview()
        {
            htmlEditor1.Print(true, string.Empty);
        }

        public void Print()
        {
            htmlEditor1.Print(false, string.Empty);
        }

        private void htmlEditor1_HtmlEvent(object s, HtmlEventArgs e)
        {
        }

        /// <summary>
        /// Walks the DOM depth-first in pre-order and writes each node name to the console, parent
        /// before children.
        /// </summary>
        private void parseNodes(IHTMLDOMNode nd)
        {
            Console.WriteLine(nd.nodeName);

            if (nd.hasChildNodes())
            {
                IHTMLDOMChildrenCollection child = (IHTMLDOMChildrenCollection)
                    nd.childNodes;
                foreach (IHTMLDOMNode c in child)
                    parseNodes(c);
            }
        }

        /// <summary>
        /// The timer disables itself first, so each enabling produces one tick. The editor only
        /// undoes when bUndo is set.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;

            if ((bUndo))
                htmlEditor1.Undo();
        }

        public void TextBackColor(Color theTextBackColor)
        {
            htmlEditor1.SelectionBackColor = theTextBackColor;
        }

        public void PageBackColor(Color theTextBackColor)
        {
            htmlEditor1.BodyBackColor = theTextBackColor;
        }

        /// <summary>
        /// Turns on the editor's compose settings with a fixed 14-point Comic Sans MS default font.
        /// </summary>
        public void ComposeFont()
        {
            htmlEditor1.DefaultComposeSettings.Enabled = true;
            htmlEditor1.DefaultComposeSettings.DefaultFont = new Font("Comic Sans MS", 14);
        }

        public void ClearFormating()
        {
            htmlEditor1.ClearSelectionFormatting();
        }

        /// <summary>
        /// The current source is parsed with HtmlAgilityPack and written as UTF-8 to the file the
        /// user picks. Cancelling the dialog does nothing. Any parse, dialog or file error is shown
        /// in a message box rather than thrown.
        /// </summary>
        public void SaveHtmlPageAS()
        {
            try
            {
                HtmlAgilityPack.HtmlDocument SaveHtmlDoc = new HtmlAgilityPack.HtmlDocument();
                string HtmlDocument = htmlEditor1.GetDocumentSource(true);
                SaveHtmlDoc.LoadHtml(HtmlDocument);

                var sav = new SaveFileDialog();
                sav.Filter = Properties.Resources.SaveAsHtml;
                sav.Title = StringResource.SaveDocName;
                if (sav.ShowDialog() == DialogResult.OK)
                {
                    SaveHtmlDoc.Save(sav.FileName, Encoding.UTF8);
                    MessageBox.Show(this, Properties.Resources.Success, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception Er)
            {
                MessageBox.Show(this, Er.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }


        public void Find()
        {
            htmlEditor1.ShowFindDialog();
        }
        public void FindAndReplace()
        {
            htmlEditor1.FindAndReplace();
        }

        /// <summary>
        /// Calls a global runscript() function in the page's window. If the page does not define
        /// it, or script execution fails, the error is shown in a message box.
        /// </summary>
        public void ExecutScript()
        {
            try
            {
                IHTMLWindow2 jsInterpreter = ((HTMLDocument)htmlEditor1.Document).parentWindow;
                jsInterpreter.execScript("runscript();", "javascript");
            }
            catch (Exception Err)
            {
                MessageBox.Show(StringResource.ErrorTitle + ": " + Err.Message);
            }
        }

        private void menuView_ShowZeroBorderAtRuntime_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.ShowOrHideZeroDorder();
        }

        /// <summary>
        /// Mirrors the menu item's checked state onto the editor's zero-border display.
        /// </summary>
        private void ShowOrHideZeroDorder()
        {
            if (menuView_ShowZeroBorderAtRuntime.Checked)
            {
            htmlEditor1.ShowZeroBorderAtDesignTime(true);
            }
            else
            {
                htmlEditor1.ShowZeroBorderAtDesignTime(false);
            }
            
        }


        /// <summary>
        /// Tab is turned into an indent through the one-argument ToolBoxItemClick. Every key down,
        /// including arrows and modifiers, marks the document as modified.
        /// </summary>
        private void htmlEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Tab)
            {
                ToolBoxItemClick("iTool_IncreaseIndent");
            }
            documentMidified = true;
        }

        /// <summary>
        /// Tab is also detected here as the character '\t' and sent to the same indent action.
        /// </summary>
        private void htmlEditor1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\t')
            {
                ToolBoxItemClick("iTool_IncreaseIndent");
            }
        }


        
        /// <summary>
        /// Html Editor Double Click Event
        /// </summary>
        private void htmlEditor1_DoubleClick(object sender, EventArgs e)
        {
          htmlEditor1DoubleClickEvent(false);
        }

        /// <summary>
        /// Only the charset is applied here. The box gets the label derived from the given charset,
        /// and the editor gets the short name resolved from that box. Any exception is swallowed,
        /// so a failure leaves whichever of the two values was already set.
        /// </summary>
        public void LoadUrlPage(string theWebPageToLoadURL, string HTMLBoby, string charset)
        {
            try
            {
                this.iToolCharsetSelection.EditValue = this.SetTheEmailCharsetFromDocumentCurrectCharset(charset);
                htmlEditor1.charset = this.SetTheEmailCharset();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// selects web server content
        /// to be displayed in HTML editor
        /// </summary>
        public void LoadLocalUrlPage(string theWebPageToLoadURL)
        {
            // Active content is enabled before the URL loads, so that setting is in effect for the
            // page that is loaded.
            htmlEditor1.IsActiveContentEnabled = true;
            htmlEditor1.LoadUrl(theWebPageToLoadURL);
        }

        public void InserTable()
        {

        }

        /// <summary>
        /// DoEvents lets pending UI messages run before the command. Any item whose name contains
        /// "Link" goes to the link handler, and every other item is dispatched by its name. Errors
        /// from either path are shown instead of propagating.
        /// </summary>
        private void iTool_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Application.DoEvents();
                if (e.Item.Name.Contains("Link"))
                {
                    iTool_Link_ItemClick(true);
                }
                else
                {
                    ToolBoxItemClick(e.Item.Name);
                }
            }
            catch (Exception errr)
            {
                MessageBox.Show(errr.Message);
            }
        }

        /// <summary>
        /// Asks the editor to compute the caret position, then copies its Y and X values into the
        /// fields behind the two properties below. Those properties return the copy from the last
        /// call, not a live value.
        /// </summary>
        public void htmlEditorLineNumber()
        {
            htmlEditor1.GetLineNumber();
            this.htmlLineNumber_Y = htmlEditor1.HtmlLineNumber_Y;
            this.htmlLineNumber_X = htmlEditor1.HtmlLineNumber_X;
        }

        public int HtmlLineNumber_Y
        {
            get
            {
                return this.htmlLineNumber_Y;
            }
            set
            {
                this.htmlLineNumber_Y = value;
            }

        }

        public int HtmlLineNumber_X
        {
            get
            {
                return this.htmlLineNumber_X;
            }
            set
            {
                this.htmlLineNumber_X = value;
            }
        }


        /// <summary>
        /// Only the bullet and numbering item names are handled, setting the selection's list state
        /// to Activate. Any other name is ignored.
        /// </summary>
        public void ToolBoxItemClick(string toolItemClick, bool Activate)
        {
            switch (toolItemClick)
            {
                case "iTool_Bullets":
                    htmlEditor1.SelectionBullets = Activate;
                    break;
                case "iTool_Numbering":
                    htmlEditor1.SelectionNumbering = Activate;
                    break;
            }
        }
    }
}
