/*
 * Builds merge-script text for mail templates in a DevExpress dialog. The constructor stores the
 * tag settings and the help language. The Load handler then fills five field boxes from
 * LoadSystemTagsList, which reads those settings. On Insert, GenerateTheConditionMergeScript joins
 * five parts of the first tab into an IF script and keeps it in scripToInsertConditional: the
 * field, the keyword from GetStringCondition, the value and the two replacements. txtScript then
 * receives that script or a BEGINCAPSECTION wrapper around the second tab's text, depending on the
 * active tab. The result can be read through the public txtScript field or the
 * ScripToInsertConditional property.
 */
namespace ZalriTro {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;
    using DevExpress.LookAndFeel;
    using DevExpress.Skins;
    using DevExpress.Utils;
    using DevExpress.Utils.Drawing;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Registrator;
    using DevExpress.XtraEditors.ViewInfo;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using DevExpress.XtraTab;
    using EmailSender;

    /// <summary>
    /// Dialog with two tabs: an if/then/else merge rule on the first and a capitalised field region
    /// on the second. Insert puts the result in txtScript. ScripToInsertConditional keeps only the
    /// IF form, wrapped or not.
    /// </summary>
    public class frmConditionalMergeScriptBuilder : XtraForm {
        /// <summary>
        /// btnInsert_Click reads its SelectedTabPageIndex to choose the output. Index 0 is
        /// xtraTabPage1, since that page is added first in InitializeComponent.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPage1;
        private XtraTabPage xtraTabPage2;
        private Label label1;
        private Label label2;
        private Panel panel1;
        private Label label3;
        private SimpleButton btnInsert;
        private SimpleButton btnClose;
        private SimpleButton btnHelp;
        /// <summary>
        /// Holds the last IF script built by GenerateTheConditionMergeScript. It stays empty until
        /// Insert is first clicked.
        /// </summary>
        private string scripToInsertConditional = "";
        private const int DATATYPE_IS_TEXT = 0;
		private const int DATATYPE_IS_NUMERIC = 1;
		private const int DATATYPE_IS_DATE = 2;
		/// <summary>
		/// No code here assigns this container, so Dispose finds it null and skips its Dispose
		/// call.
		/// </summary>
		private IContainer components;
        private Label label4;
        /// <summary>
        /// Its Text, not a selected item, goes after "&lt;IF(" in the script. A name typed by hand
        /// is copied as it stands, and an empty box gives NULL.
        /// </summary>
        private ComboBoxEdit cbFirstIFCommand;
        private Label label5;
        /// <summary>
        /// Only its SelectedIndex is read, by the condition methods. Its displayed text never
        /// reaches the script.
        /// </summary>
        private ComboBoxEdit cbStringCondionalList;
        /// <summary>
        /// The comparison value placed after the condition keyword. Its second editor button opens
        /// the larger text editor.
        /// </summary>
        private ComboBoxEdit cbThis;
        private Label lblThis;
        /// <summary>
        /// Text placed after THENREPLACEBY. An empty box writes NULL there.
        /// </summary>
        private ComboBoxEdit cbThenReplaceBy;
        private Label lblReplaceBy;
        /// <summary>
        /// Text placed after ELSEREPLACEBY. An empty box writes NULL there.
        /// </summary>
        private ComboBoxEdit cbElseReplaceBy;
        private Label llblElse;
        /// <summary>
        /// Read only while the IF script is built, so it has no effect on the second tab's output.
        /// </summary>
        private CheckEdit checkEditCapitalize;
        private Label label10;
        private Label label9;
        /// <summary>
        /// Its Text is wrapped without any check. An empty box gives
        /// "&lt;BEGINCAPSECTION()ENDCAPSECTION&gt;".
        /// </summary>
        private ComboBoxEdit cbCapitalizeRegion;
        /// <summary>
        /// Public. Holds whatever Insert last produced, either the IF script or the region wrapper,
        /// depending on the active tab.
        /// </summary>
        public TextEdit txtScript;
        private Label label11;
        /// <summary>
        /// No initializer is given, so it starts at 0, the value of DATATYPE_IS_TEXT.
        /// </summary>
        private int CURRENT_DATA_TYPE;
        /// <summary>
        /// Read only in LoadSystemTagsList, where UseSystemFieldsTagsName decides between the
        /// settings' tag names and the fixed list.
        /// </summary>
        private TagsTextSettings myTagsTextSettings;
        /// <summary>
        /// The constructor overwrites this default. A null argument matches no case in
        /// btnHelp_Click and falls to the English help.
        /// </summary>
        private string UILanguage = "en";

        /// <summary>
        /// MyTagsTextSettings must not be null, because Load reads it to fill every field list.
        /// uILanguage picks the help file and topic; any value other than en, fr or es opens the
        /// English help.
        /// </summary>
        public frmConditionalMergeScriptBuilder(TagsTextSettings MyTagsTextSettings, string uILanguage) {
            // The settings can be stored after InitializeComponent because they are first read in
            // the Load handler, which fires when the form is shown.
            this.InitializeComponent();
            this.myTagsTextSettings = MyTagsTextSettings;
            this.UILanguage = uILanguage;
        }

        /// <summary>
        /// Focus returns to the owner before the dialog closes. base.Owner is dereferenced without
        /// a check, so the dialog must be shown with an owner.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e) {
            base.Owner.Focus();
            base.Close();
        }

        private void btnHelp_Click(object sender, EventArgs e) {
            // Any exception raised while opening help is ignored, and the dialog stays open.
            try {
                // The cases compare exact strings, so "EN" or "en-US" match none of them and open
                // the English default.
                switch (this.UILanguage) {
                    case "en":
                        Help.ShowHelp(this, Application.StartupPath + @"\Help\MassMailingNewsHelp_en.chm", HelpNavigator.Topic, "conditional__merge_script.htm");
                        break;

                    case "fr":
                        Help.ShowHelp(this, Application.StartupPath + @"\Help\MassMailingNewsHelp_fr.chm", HelpNavigator.Topic, "script_conditionnel_pour_fusio.htm");
                        break;

                    // Spanish help opens the file at its default page, because no topic is passed.
                    case "es":
                        Help.ShowHelp(this, Application.StartupPath + @"\Help\MassMailingNewsHelp_es.chm");
                        break;

                    default:
                        Help.ShowHelp(this, Application.StartupPath + @"\Help\MassMailingNewsHelp_en.chm", HelpNavigator.Topic, "conditional__merge_script.htm");
                        break;
                }
            } catch (Exception) {
            }
        }

        /// <summary>
        /// The IF script is rebuilt on every click, even from the second tab, so
        /// ScripToInsertConditional always reflects the first tab's fields. txtScript shows it only
        /// when the first tab is active.
        /// </summary>
        private void btnInsert_Click(object sender, EventArgs e) {
            this.GenerateTheConditionMergeScript();
            this.txtScript.Text = "";
            if (this.xtraTabControl1.SelectedTabPageIndex == 0) {
                this.txtScript.Text = this.ScripToInsertConditional;
            } else {
                // The second tab wraps only the chosen region text. With (*FirstName*) this gives
                // "<BEGINCAPSECTION((*FirstName*))ENDCAPSECTION>".
                this.txtScript.Text = "<BEGINCAPSECTION(" + this.cbCapitalizeRegion.Text + ")ENDCAPSECTION>";
            }
        }

        private void cbElseReplaceBy_ButtonClick(object sender, ButtonPressedEventArgs e) {
            // Index 1 is the second editor button, the Down button added after Combo in
            // InitializeComponent. Index 0 is the normal dropdown and is left to the editor. The
            // edited text is copied back only when the editor returns OK, so Cancel keeps the old
            // value.
            if (e.Button.Index == 1) {
                QUARITIXEmailCommon.frmEditText iDE = new QUARITIXEmailCommon.frmEditText();
                // The editor's title gets the label text in brackets. With a label reading Else,
                // "[Else]" is appended to its existing title.
                iDE.Text += "[" + this.llblElse.Text + "]";
                // The box's current text seeds the editor, so the user edits it instead of
                // starting from blank.
                iDE.memoEditBox.Text = this.cbElseReplaceBy.Text;
                if (iDE.ShowDialog() == DialogResult.OK) {
                    this.cbElseReplaceBy.Text = iDE.memoEditBox.Text;
                }
            }
        }

        private void cbThenReplaceBy_ButtonClick(object sender, ButtonPressedEventArgs e) {
            // Same rule as the Else box: only button index 1 opens the text editor, and only OK
            // writes the text back.
            if (e.Button.Index == 1) {
                QUARITIXEmailCommon.frmEditText iDE = new QUARITIXEmailCommon.frmEditText();
                iDE.Text += "[" + this.lblReplaceBy.Text + "]";
                iDE.memoEditBox.Text = this.cbThenReplaceBy.Text;
                if (iDE.ShowDialog() == DialogResult.OK) {
                    this.cbThenReplaceBy.Text = iDE.memoEditBox.Text;
                }
            }
        }

        private void cbThis_ButtonClick(object sender, ButtonPressedEventArgs e) {
            // Same rule as the Else box: only button index 1 opens the text editor, and only OK
            // writes the text back.
            if (e.Button.Index == 1) {
                QUARITIXEmailCommon.frmEditText iDE = new QUARITIXEmailCommon.frmEditText();
                iDE.Text += "[" + this.lblThis.Text + "]";
                iDE.memoEditBox.Text = this.cbThis.Text;
                if (iDE.ShowDialog() == DialogResult.OK) {
                    this.cbThis.Text = iDE.memoEditBox.Text;
                }
            }
        }

        protected override void Dispose(bool disposing) {
            // The null check lets Dispose run when no component container was created.
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The items loaded from the designer's resources are cleared, and every field list is
        /// refilled from the tag settings. The settings passed to the constructor therefore decide
        /// which names appear. Each call builds a fresh array, so the five boxes never share one.
        /// </summary>
        private void frmConditionalMergeScriptBuilder_Load(object sender, EventArgs e) {
            // cbStringCondionalList is not refilled here. It keeps its five designer items, whose
            // order GetStringCondition relies on.
            this.cbFirstIFCommand.Properties.Items.Clear();
            this.cbFirstIFCommand.Properties.Items.AddRange(this.LoadSystemTagsList());
            this.cbThis.Properties.Items.Clear();
            this.cbThis.Properties.Items.AddRange(this.LoadSystemTagsList());
            this.cbThenReplaceBy.Properties.Items.Clear();
            this.cbThenReplaceBy.Properties.Items.AddRange(this.LoadSystemTagsList());
            this.cbElseReplaceBy.Properties.Items.Clear();
            this.cbElseReplaceBy.Properties.Items.AddRange(this.LoadSystemTagsList());
            this.cbCapitalizeRegion.Properties.Items.Clear();
            this.cbCapitalizeRegion.Properties.Items.AddRange(this.LoadSystemTagsList());
        }

        /// <summary>
        /// Builds "&lt;IF(field condition value THENREPLACEBY then ELSEREPLACEBY else)ENDIF&gt;"
        /// and writes NULL for any empty box. Take field (*Title*), condition index 1, value Dr and
        /// both replacement boxes empty: the result is "&lt;IF((*Title*) BEGINWITH Dr THENREPLACEBY
        /// NULL ELSEREPLACEBY NULL)ENDIF&gt;".
        /// </summary>
        private void GenerateTheConditionMergeScript() {
            // The parts are appended in a fixed order: field, keyword, value, THEN text, ELSE
            // text, then the closing ")ENDIF>".
            StringBuilder builder = new StringBuilder();
            // Only an exactly empty Text becomes NULL. A box holding only spaces is copied with
            // its spaces.
            if (this.cbFirstIFCommand.Text == "") {
                builder.Append("<IF(NULL ");
            } else {
                builder.Append("<IF(" + this.cbFirstIFCommand.Text + " ");
            }
            // The keyword follows the field after one space. With field (*Email*) and index 3 the
            // script so far is "<IF((*Email*) CONTAIN".
            builder.Append(this.GetStringCondition());
            // The value gets its own leading space, so "<IF((*Email*) CONTAIN" plus value x
            // becomes "<IF((*Email*) CONTAIN x".
            if (this.cbThis.Text == "") {
                builder.Append(" NULL");
            } else {
                builder.Append(" " + this.cbThis.Text);
            }
            builder.Append(" THENREPLACEBY ");
            if (this.cbThenReplaceBy.Text == "") {
                builder.Append("NULL");
            } else {
                builder.Append(" " + this.cbThenReplaceBy.Text);
            }
            builder.Append(" ELSEREPLACEBY ");
            if (this.cbElseReplaceBy.Text == "") {
                builder.Append("NULL");
            } else {
                builder.Append(this.cbElseReplaceBy.Text);
            }
            // The closing text is appended whether or not any box was empty, so every result ends
            // in ")ENDIF>" before any wrapping.
            builder.Append(")ENDIF>");
            // When Capitalize is checked, the whole IF block goes inside the BEGINCAPSECTION
            // wrapper, not just one field.
            if (this.checkEditCapitalize.Checked) {
                // With the checkbox on, "<IF(a == b THENREPLACEBY NULL ELSEREPLACEBY NULL)ENDIF>"
                // becomes "<BEGINCAPSECTION(<IF(a == b THENREPLACEBY NULL ELSEREPLACEBY
                // NULL)ENDIF>)ENDCAPSECTION>".
                this.scripToInsertConditional = "<BEGINCAPSECTION(" + builder.ToString() + ")ENDCAPSECTION>";
            } else {
                // The field is overwritten on each call, so the property returns only the script
                // from the latest Insert.
                this.scripToInsertConditional = builder.ToString();
            }
        }

        /// <summary>
        /// Maps a position in cbStringCondionalList to a date comparison keyword, with six cases
        /// from 0 to 5. SelectedIndex -1, or any index outside those cases, falls back to "==".
        /// </summary>
        private string GetDateCondition() {
            switch (this.cbStringCondionalList.SelectedIndex) {
                case 0:
                    return "==";

                case 1:
                    return "BEFOREDATE";

                case 2:
                    return "AFTERDATE";

                case 3:
                    return "BEFOREOREQUALTODATE";

                case 4:
                    return "EQUALORAFTERDATE";

                case 5:
                    return "BETWEENDATE";
            }
            return "==";
        }

        /// <summary>
        /// Returns the same keywords as GetStringCondition for indexes 0 to 4, with the same "=="
        /// fallback for -1 or any other index.
        /// </summary>
        private string GetNumericCondition() {
            switch (this.cbStringCondionalList.SelectedIndex) {
                case 0:
                    return "==";

                case 1:
                    return "BEGINWITH";

                case 2:
                    return "ENDWITH";

                case 3:
                    return "CONTAIN";

                case 4:
                    return "NOTCONTAIN";
            }
            return "==";
        }

        /// <summary>
        /// Maps the selected position in the condition list to its keyword. The case order must
        /// therefore match the order of the five items loaded from resources. SelectedIndex is -1
        /// when no item is selected, and that, like any index above 4, falls back to "==".
        /// </summary>
        private string GetStringCondition() {
            switch (this.cbStringCondionalList.SelectedIndex) {
                case 0:
                    return "==";

                case 1:
                    return "BEGINWITH";

                case 2:
                    return "ENDWITH";

                case 3:
                    return "CONTAIN";

                case 4:
                    return "NOTCONTAIN";
            }
            return "==";
        }

        /// <summary>
        /// Captions, positions and the initial item lists all come from the form's resource file,
        /// so visible text changes belong there. Each of cbThis, cbThenReplaceBy and
        /// cbElseReplaceBy gets a Combo button and a Down button, in that order, and the
        /// ButtonClick handlers rely on that order when they test index 1. The Load handler
        /// replaces the item lists loaded here for the five field boxes.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConditionalMergeScriptBuilder));
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.label11 = new System.Windows.Forms.Label();
            this.checkEditCapitalize = new DevExpress.XtraEditors.CheckEdit();
            this.cbElseReplaceBy = new DevExpress.XtraEditors.ComboBoxEdit();
            this.llblElse = new System.Windows.Forms.Label();
            this.cbThenReplaceBy = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblReplaceBy = new System.Windows.Forms.Label();
            this.lblThis = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cbStringCondionalList = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbThis = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.cbFirstIFCommand = new DevExpress.XtraEditors.ComboBoxEdit();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.cbCapitalizeRegion = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.btnInsert = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
            this.txtScript = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCapitalize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbElseReplaceBy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbThenReplaceBy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbStringCondionalList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbThis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbFirstIFCommand.Properties)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbCapitalizeRegion.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtScript.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            resources.ApplyResources(this.xtraTabControl1, "xtraTabControl1");
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.label11);
            this.xtraTabPage1.Controls.Add(this.checkEditCapitalize);
            this.xtraTabPage1.Controls.Add(this.cbElseReplaceBy);
            this.xtraTabPage1.Controls.Add(this.llblElse);
            this.xtraTabPage1.Controls.Add(this.cbThenReplaceBy);
            this.xtraTabPage1.Controls.Add(this.lblReplaceBy);
            this.xtraTabPage1.Controls.Add(this.lblThis);
            this.xtraTabPage1.Controls.Add(this.label5);
            this.xtraTabPage1.Controls.Add(this.cbStringCondionalList);
            this.xtraTabPage1.Controls.Add(this.cbThis);
            this.xtraTabPage1.Controls.Add(this.label4);
            this.xtraTabPage1.Controls.Add(this.cbFirstIFCommand);
            resources.ApplyResources(this.xtraTabPage1, "xtraTabPage1");
            this.xtraTabPage1.Name = "xtraTabPage1";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // checkEditCapitalize
            // 
            resources.ApplyResources(this.checkEditCapitalize, "checkEditCapitalize");
            this.checkEditCapitalize.Name = "checkEditCapitalize";
            this.checkEditCapitalize.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditCapitalize.Properties.AutoHeight")));
            this.checkEditCapitalize.Properties.Caption = resources.GetString("checkEditCapitalize.Properties.Caption");
            // 
            // cbElseReplaceBy
            // 
            resources.ApplyResources(this.cbElseReplaceBy, "cbElseReplaceBy");
            this.cbElseReplaceBy.EditValue = null;
            this.cbElseReplaceBy.Name = "cbElseReplaceBy";
            this.cbElseReplaceBy.Properties.AutoHeight = ((bool)(resources.GetObject("cbElseReplaceBy.Properties.AutoHeight")));
            this.cbElseReplaceBy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.cbElseReplaceBy.Properties.Items.AddRange(new object[] {
            resources.GetString("cbElseReplaceBy.Properties.Items"),
            resources.GetString("cbElseReplaceBy.Properties.Items1"),
            resources.GetString("cbElseReplaceBy.Properties.Items2"),
            resources.GetString("cbElseReplaceBy.Properties.Items3"),
            resources.GetString("cbElseReplaceBy.Properties.Items4"),
            resources.GetString("cbElseReplaceBy.Properties.Items5"),
            resources.GetString("cbElseReplaceBy.Properties.Items6"),
            resources.GetString("cbElseReplaceBy.Properties.Items7"),
            resources.GetString("cbElseReplaceBy.Properties.Items8"),
            resources.GetString("cbElseReplaceBy.Properties.Items9"),
            resources.GetString("cbElseReplaceBy.Properties.Items10"),
            resources.GetString("cbElseReplaceBy.Properties.Items11"),
            resources.GetString("cbElseReplaceBy.Properties.Items12"),
            resources.GetString("cbElseReplaceBy.Properties.Items13"),
            resources.GetString("cbElseReplaceBy.Properties.Items14"),
            resources.GetString("cbElseReplaceBy.Properties.Items15"),
            resources.GetString("cbElseReplaceBy.Properties.Items16"),
            resources.GetString("cbElseReplaceBy.Properties.Items17"),
            resources.GetString("cbElseReplaceBy.Properties.Items18"),
            resources.GetString("cbElseReplaceBy.Properties.Items19"),
            resources.GetString("cbElseReplaceBy.Properties.Items20"),
            resources.GetString("cbElseReplaceBy.Properties.Items21"),
            resources.GetString("cbElseReplaceBy.Properties.Items22"),
            resources.GetString("cbElseReplaceBy.Properties.Items23"),
            resources.GetString("cbElseReplaceBy.Properties.Items24"),
            resources.GetString("cbElseReplaceBy.Properties.Items25"),
            resources.GetString("cbElseReplaceBy.Properties.Items26"),
            resources.GetString("cbElseReplaceBy.Properties.Items27"),
            resources.GetString("cbElseReplaceBy.Properties.Items28"),
            resources.GetString("cbElseReplaceBy.Properties.Items29"),
            resources.GetString("cbElseReplaceBy.Properties.Items30"),
            resources.GetString("cbElseReplaceBy.Properties.Items31"),
            resources.GetString("cbElseReplaceBy.Properties.Items32"),
            resources.GetString("cbElseReplaceBy.Properties.Items33"),
            resources.GetString("cbElseReplaceBy.Properties.Items34"),
            resources.GetString("cbElseReplaceBy.Properties.Items35"),
            resources.GetString("cbElseReplaceBy.Properties.Items36"),
            resources.GetString("cbElseReplaceBy.Properties.Items37"),
            resources.GetString("cbElseReplaceBy.Properties.Items38"),
            resources.GetString("cbElseReplaceBy.Properties.Items39"),
            resources.GetString("cbElseReplaceBy.Properties.Items40"),
            resources.GetString("cbElseReplaceBy.Properties.Items41"),
            resources.GetString("cbElseReplaceBy.Properties.Items42"),
            resources.GetString("cbElseReplaceBy.Properties.Items43"),
            resources.GetString("cbElseReplaceBy.Properties.Items44"),
            resources.GetString("cbElseReplaceBy.Properties.Items45"),
            resources.GetString("cbElseReplaceBy.Properties.Items46"),
            resources.GetString("cbElseReplaceBy.Properties.Items47"),
            resources.GetString("cbElseReplaceBy.Properties.Items48"),
            resources.GetString("cbElseReplaceBy.Properties.Items49"),
            resources.GetString("cbElseReplaceBy.Properties.Items50"),
            resources.GetString("cbElseReplaceBy.Properties.Items51"),
            resources.GetString("cbElseReplaceBy.Properties.Items52"),
            resources.GetString("cbElseReplaceBy.Properties.Items53"),
            resources.GetString("cbElseReplaceBy.Properties.Items54"),
            resources.GetString("cbElseReplaceBy.Properties.Items55")});
            this.cbElseReplaceBy.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("cbElseReplaceBy.Properties.Mask.AutoComplete")));
            this.cbElseReplaceBy.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("cbElseReplaceBy.Properties.Mask.BeepOnError")));
            this.cbElseReplaceBy.Properties.Mask.EditMask = resources.GetString("cbElseReplaceBy.Properties.Mask.EditMask");
            this.cbElseReplaceBy.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("cbElseReplaceBy.Properties.Mask.IgnoreMaskBlank")));
            this.cbElseReplaceBy.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("cbElseReplaceBy.Properties.Mask.MaskType")));
            this.cbElseReplaceBy.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("cbElseReplaceBy.Properties.Mask.PlaceHolder")));
            this.cbElseReplaceBy.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("cbElseReplaceBy.Properties.Mask.SaveLiteral")));
            this.cbElseReplaceBy.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("cbElseReplaceBy.Properties.Mask.ShowPlaceHolders")));
            this.cbElseReplaceBy.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("cbElseReplaceBy.Properties.Mask.UseMaskAsDisplayFormat")));
            this.cbElseReplaceBy.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cbElseReplaceBy_ButtonClick);
            // 
            // llblElse
            // 
            resources.ApplyResources(this.llblElse, "llblElse");
            this.llblElse.Name = "llblElse";
            // 
            // cbThenReplaceBy
            // 
            resources.ApplyResources(this.cbThenReplaceBy, "cbThenReplaceBy");
            this.cbThenReplaceBy.EditValue = null;
            this.cbThenReplaceBy.Name = "cbThenReplaceBy";
            this.cbThenReplaceBy.Properties.AutoHeight = ((bool)(resources.GetObject("cbThenReplaceBy.Properties.AutoHeight")));
            this.cbThenReplaceBy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.cbThenReplaceBy.Properties.Items.AddRange(new object[] {
            resources.GetString("cbThenReplaceBy.Properties.Items"),
            resources.GetString("cbThenReplaceBy.Properties.Items1"),
            resources.GetString("cbThenReplaceBy.Properties.Items2"),
            resources.GetString("cbThenReplaceBy.Properties.Items3"),
            resources.GetString("cbThenReplaceBy.Properties.Items4"),
            resources.GetString("cbThenReplaceBy.Properties.Items5"),
            resources.GetString("cbThenReplaceBy.Properties.Items6"),
            resources.GetString("cbThenReplaceBy.Properties.Items7"),
            resources.GetString("cbThenReplaceBy.Properties.Items8"),
            resources.GetString("cbThenReplaceBy.Properties.Items9"),
            resources.GetString("cbThenReplaceBy.Properties.Items10"),
            resources.GetString("cbThenReplaceBy.Properties.Items11"),
            resources.GetString("cbThenReplaceBy.Properties.Items12"),
            resources.GetString("cbThenReplaceBy.Properties.Items13"),
            resources.GetString("cbThenReplaceBy.Properties.Items14"),
            resources.GetString("cbThenReplaceBy.Properties.Items15"),
            resources.GetString("cbThenReplaceBy.Properties.Items16"),
            resources.GetString("cbThenReplaceBy.Properties.Items17"),
            resources.GetString("cbThenReplaceBy.Properties.Items18"),
            resources.GetString("cbThenReplaceBy.Properties.Items19"),
            resources.GetString("cbThenReplaceBy.Properties.Items20"),
            resources.GetString("cbThenReplaceBy.Properties.Items21"),
            resources.GetString("cbThenReplaceBy.Properties.Items22"),
            resources.GetString("cbThenReplaceBy.Properties.Items23"),
            resources.GetString("cbThenReplaceBy.Properties.Items24"),
            resources.GetString("cbThenReplaceBy.Properties.Items25"),
            resources.GetString("cbThenReplaceBy.Properties.Items26"),
            resources.GetString("cbThenReplaceBy.Properties.Items27"),
            resources.GetString("cbThenReplaceBy.Properties.Items28"),
            resources.GetString("cbThenReplaceBy.Properties.Items29"),
            resources.GetString("cbThenReplaceBy.Properties.Items30"),
            resources.GetString("cbThenReplaceBy.Properties.Items31"),
            resources.GetString("cbThenReplaceBy.Properties.Items32"),
            resources.GetString("cbThenReplaceBy.Properties.Items33"),
            resources.GetString("cbThenReplaceBy.Properties.Items34"),
            resources.GetString("cbThenReplaceBy.Properties.Items35"),
            resources.GetString("cbThenReplaceBy.Properties.Items36"),
            resources.GetString("cbThenReplaceBy.Properties.Items37"),
            resources.GetString("cbThenReplaceBy.Properties.Items38"),
            resources.GetString("cbThenReplaceBy.Properties.Items39"),
            resources.GetString("cbThenReplaceBy.Properties.Items40"),
            resources.GetString("cbThenReplaceBy.Properties.Items41"),
            resources.GetString("cbThenReplaceBy.Properties.Items42"),
            resources.GetString("cbThenReplaceBy.Properties.Items43"),
            resources.GetString("cbThenReplaceBy.Properties.Items44"),
            resources.GetString("cbThenReplaceBy.Properties.Items45"),
            resources.GetString("cbThenReplaceBy.Properties.Items46"),
            resources.GetString("cbThenReplaceBy.Properties.Items47"),
            resources.GetString("cbThenReplaceBy.Properties.Items48"),
            resources.GetString("cbThenReplaceBy.Properties.Items49"),
            resources.GetString("cbThenReplaceBy.Properties.Items50"),
            resources.GetString("cbThenReplaceBy.Properties.Items51"),
            resources.GetString("cbThenReplaceBy.Properties.Items52"),
            resources.GetString("cbThenReplaceBy.Properties.Items53"),
            resources.GetString("cbThenReplaceBy.Properties.Items54"),
            resources.GetString("cbThenReplaceBy.Properties.Items55")});
            this.cbThenReplaceBy.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("cbThenReplaceBy.Properties.Mask.AutoComplete")));
            this.cbThenReplaceBy.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("cbThenReplaceBy.Properties.Mask.BeepOnError")));
            this.cbThenReplaceBy.Properties.Mask.EditMask = resources.GetString("cbThenReplaceBy.Properties.Mask.EditMask");
            this.cbThenReplaceBy.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("cbThenReplaceBy.Properties.Mask.IgnoreMaskBlank")));
            this.cbThenReplaceBy.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("cbThenReplaceBy.Properties.Mask.MaskType")));
            this.cbThenReplaceBy.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("cbThenReplaceBy.Properties.Mask.PlaceHolder")));
            this.cbThenReplaceBy.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("cbThenReplaceBy.Properties.Mask.SaveLiteral")));
            this.cbThenReplaceBy.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("cbThenReplaceBy.Properties.Mask.ShowPlaceHolders")));
            this.cbThenReplaceBy.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("cbThenReplaceBy.Properties.Mask.UseMaskAsDisplayFormat")));
            this.cbThenReplaceBy.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cbThenReplaceBy_ButtonClick);
            // 
            // lblReplaceBy
            // 
            resources.ApplyResources(this.lblReplaceBy, "lblReplaceBy");
            this.lblReplaceBy.Name = "lblReplaceBy";
            // 
            // lblThis
            // 
            resources.ApplyResources(this.lblThis, "lblThis");
            this.lblThis.Name = "lblThis";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // cbStringCondionalList
            // 
            resources.ApplyResources(this.cbStringCondionalList, "cbStringCondionalList");
            this.cbStringCondionalList.Name = "cbStringCondionalList";
            this.cbStringCondionalList.Properties.AutoHeight = ((bool)(resources.GetObject("cbStringCondionalList.Properties.AutoHeight")));
            this.cbStringCondionalList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbStringCondionalList.Properties.Items.AddRange(new object[] {
            resources.GetString("cbStringCondionalList.Properties.Items"),
            resources.GetString("cbStringCondionalList.Properties.Items1"),
            resources.GetString("cbStringCondionalList.Properties.Items2"),
            resources.GetString("cbStringCondionalList.Properties.Items3"),
            resources.GetString("cbStringCondionalList.Properties.Items4")});
            this.cbStringCondionalList.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("cbStringCondionalList.Properties.Mask.AutoComplete")));
            this.cbStringCondionalList.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("cbStringCondionalList.Properties.Mask.BeepOnError")));
            this.cbStringCondionalList.Properties.Mask.EditMask = resources.GetString("cbStringCondionalList.Properties.Mask.EditMask");
            this.cbStringCondionalList.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("cbStringCondionalList.Properties.Mask.IgnoreMaskBlank")));
            this.cbStringCondionalList.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("cbStringCondionalList.Properties.Mask.MaskType")));
            this.cbStringCondionalList.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("cbStringCondionalList.Properties.Mask.PlaceHolder")));
            this.cbStringCondionalList.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("cbStringCondionalList.Properties.Mask.SaveLiteral")));
            this.cbStringCondionalList.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("cbStringCondionalList.Properties.Mask.ShowPlaceHolders")));
            this.cbStringCondionalList.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("cbStringCondionalList.Properties.Mask.UseMaskAsDisplayFormat")));
            // 
            // cbThis
            // 
            resources.ApplyResources(this.cbThis, "cbThis");
            this.cbThis.EditValue = null;
            this.cbThis.Name = "cbThis";
            this.cbThis.Properties.AutoHeight = ((bool)(resources.GetObject("cbThis.Properties.AutoHeight")));
            this.cbThis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.cbThis.Properties.Items.AddRange(new object[] {
            resources.GetString("cbThis.Properties.Items"),
            resources.GetString("cbThis.Properties.Items1"),
            resources.GetString("cbThis.Properties.Items2"),
            resources.GetString("cbThis.Properties.Items3"),
            resources.GetString("cbThis.Properties.Items4"),
            resources.GetString("cbThis.Properties.Items5"),
            resources.GetString("cbThis.Properties.Items6"),
            resources.GetString("cbThis.Properties.Items7"),
            resources.GetString("cbThis.Properties.Items8"),
            resources.GetString("cbThis.Properties.Items9"),
            resources.GetString("cbThis.Properties.Items10"),
            resources.GetString("cbThis.Properties.Items11"),
            resources.GetString("cbThis.Properties.Items12"),
            resources.GetString("cbThis.Properties.Items13"),
            resources.GetString("cbThis.Properties.Items14"),
            resources.GetString("cbThis.Properties.Items15"),
            resources.GetString("cbThis.Properties.Items16"),
            resources.GetString("cbThis.Properties.Items17"),
            resources.GetString("cbThis.Properties.Items18"),
            resources.GetString("cbThis.Properties.Items19"),
            resources.GetString("cbThis.Properties.Items20"),
            resources.GetString("cbThis.Properties.Items21"),
            resources.GetString("cbThis.Properties.Items22"),
            resources.GetString("cbThis.Properties.Items23"),
            resources.GetString("cbThis.Properties.Items24"),
            resources.GetString("cbThis.Properties.Items25"),
            resources.GetString("cbThis.Properties.Items26"),
            resources.GetString("cbThis.Properties.Items27"),
            resources.GetString("cbThis.Properties.Items28"),
            resources.GetString("cbThis.Properties.Items29"),
            resources.GetString("cbThis.Properties.Items30"),
            resources.GetString("cbThis.Properties.Items31"),
            resources.GetString("cbThis.Properties.Items32"),
            resources.GetString("cbThis.Properties.Items33"),
            resources.GetString("cbThis.Properties.Items34"),
            resources.GetString("cbThis.Properties.Items35"),
            resources.GetString("cbThis.Properties.Items36"),
            resources.GetString("cbThis.Properties.Items37"),
            resources.GetString("cbThis.Properties.Items38"),
            resources.GetString("cbThis.Properties.Items39"),
            resources.GetString("cbThis.Properties.Items40"),
            resources.GetString("cbThis.Properties.Items41"),
            resources.GetString("cbThis.Properties.Items42"),
            resources.GetString("cbThis.Properties.Items43"),
            resources.GetString("cbThis.Properties.Items44"),
            resources.GetString("cbThis.Properties.Items45"),
            resources.GetString("cbThis.Properties.Items46"),
            resources.GetString("cbThis.Properties.Items47"),
            resources.GetString("cbThis.Properties.Items48"),
            resources.GetString("cbThis.Properties.Items49"),
            resources.GetString("cbThis.Properties.Items50"),
            resources.GetString("cbThis.Properties.Items51"),
            resources.GetString("cbThis.Properties.Items52"),
            resources.GetString("cbThis.Properties.Items53"),
            resources.GetString("cbThis.Properties.Items54"),
            resources.GetString("cbThis.Properties.Items55")});
            this.cbThis.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("cbThis.Properties.Mask.AutoComplete")));
            this.cbThis.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("cbThis.Properties.Mask.BeepOnError")));
            this.cbThis.Properties.Mask.EditMask = resources.GetString("cbThis.Properties.Mask.EditMask");
            this.cbThis.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("cbThis.Properties.Mask.IgnoreMaskBlank")));
            this.cbThis.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("cbThis.Properties.Mask.MaskType")));
            this.cbThis.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("cbThis.Properties.Mask.PlaceHolder")));
            this.cbThis.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("cbThis.Properties.Mask.SaveLiteral")));
            this.cbThis.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("cbThis.Properties.Mask.ShowPlaceHolders")));
            this.cbThis.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("cbThis.Properties.Mask.UseMaskAsDisplayFormat")));
            this.cbThis.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cbThis_ButtonClick);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // cbFirstIFCommand
            // 
            resources.ApplyResources(this.cbFirstIFCommand, "cbFirstIFCommand");
            this.cbFirstIFCommand.Name = "cbFirstIFCommand";
            this.cbFirstIFCommand.Properties.AutoHeight = ((bool)(resources.GetObject("cbFirstIFCommand.Properties.AutoHeight")));
            this.cbFirstIFCommand.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbFirstIFCommand.Properties.Items.AddRange(new object[] {
            resources.GetString("cbFirstIFCommand.Properties.Items"),
            resources.GetString("cbFirstIFCommand.Properties.Items1"),
            resources.GetString("cbFirstIFCommand.Properties.Items2"),
            resources.GetString("cbFirstIFCommand.Properties.Items3"),
            resources.GetString("cbFirstIFCommand.Properties.Items4"),
            resources.GetString("cbFirstIFCommand.Properties.Items5"),
            resources.GetString("cbFirstIFCommand.Properties.Items6"),
            resources.GetString("cbFirstIFCommand.Properties.Items7"),
            resources.GetString("cbFirstIFCommand.Properties.Items8"),
            resources.GetString("cbFirstIFCommand.Properties.Items9"),
            resources.GetString("cbFirstIFCommand.Properties.Items10"),
            resources.GetString("cbFirstIFCommand.Properties.Items11"),
            resources.GetString("cbFirstIFCommand.Properties.Items12"),
            resources.GetString("cbFirstIFCommand.Properties.Items13"),
            resources.GetString("cbFirstIFCommand.Properties.Items14"),
            resources.GetString("cbFirstIFCommand.Properties.Items15"),
            resources.GetString("cbFirstIFCommand.Properties.Items16"),
            resources.GetString("cbFirstIFCommand.Properties.Items17"),
            resources.GetString("cbFirstIFCommand.Properties.Items18"),
            resources.GetString("cbFirstIFCommand.Properties.Items19"),
            resources.GetString("cbFirstIFCommand.Properties.Items20"),
            resources.GetString("cbFirstIFCommand.Properties.Items21"),
            resources.GetString("cbFirstIFCommand.Properties.Items22"),
            resources.GetString("cbFirstIFCommand.Properties.Items23"),
            resources.GetString("cbFirstIFCommand.Properties.Items24"),
            resources.GetString("cbFirstIFCommand.Properties.Items25"),
            resources.GetString("cbFirstIFCommand.Properties.Items26"),
            resources.GetString("cbFirstIFCommand.Properties.Items27"),
            resources.GetString("cbFirstIFCommand.Properties.Items28"),
            resources.GetString("cbFirstIFCommand.Properties.Items29"),
            resources.GetString("cbFirstIFCommand.Properties.Items30"),
            resources.GetString("cbFirstIFCommand.Properties.Items31"),
            resources.GetString("cbFirstIFCommand.Properties.Items32"),
            resources.GetString("cbFirstIFCommand.Properties.Items33"),
            resources.GetString("cbFirstIFCommand.Properties.Items34"),
            resources.GetString("cbFirstIFCommand.Properties.Items35"),
            resources.GetString("cbFirstIFCommand.Properties.Items36"),
            resources.GetString("cbFirstIFCommand.Properties.Items37"),
            resources.GetString("cbFirstIFCommand.Properties.Items38"),
            resources.GetString("cbFirstIFCommand.Properties.Items39"),
            resources.GetString("cbFirstIFCommand.Properties.Items40"),
            resources.GetString("cbFirstIFCommand.Properties.Items41"),
            resources.GetString("cbFirstIFCommand.Properties.Items42"),
            resources.GetString("cbFirstIFCommand.Properties.Items43"),
            resources.GetString("cbFirstIFCommand.Properties.Items44"),
            resources.GetString("cbFirstIFCommand.Properties.Items45"),
            resources.GetString("cbFirstIFCommand.Properties.Items46"),
            resources.GetString("cbFirstIFCommand.Properties.Items47"),
            resources.GetString("cbFirstIFCommand.Properties.Items48"),
            resources.GetString("cbFirstIFCommand.Properties.Items49"),
            resources.GetString("cbFirstIFCommand.Properties.Items50"),
            resources.GetString("cbFirstIFCommand.Properties.Items51"),
            resources.GetString("cbFirstIFCommand.Properties.Items52"),
            resources.GetString("cbFirstIFCommand.Properties.Items53"),
            resources.GetString("cbFirstIFCommand.Properties.Items54"),
            resources.GetString("cbFirstIFCommand.Properties.Items55")});
            this.cbFirstIFCommand.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("cbFirstIFCommand.Properties.Mask.AutoComplete")));
            this.cbFirstIFCommand.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("cbFirstIFCommand.Properties.Mask.BeepOnError")));
            this.cbFirstIFCommand.Properties.Mask.EditMask = resources.GetString("cbFirstIFCommand.Properties.Mask.EditMask");
            this.cbFirstIFCommand.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("cbFirstIFCommand.Properties.Mask.IgnoreMaskBlank")));
            this.cbFirstIFCommand.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("cbFirstIFCommand.Properties.Mask.MaskType")));
            this.cbFirstIFCommand.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("cbFirstIFCommand.Properties.Mask.PlaceHolder")));
            this.cbFirstIFCommand.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("cbFirstIFCommand.Properties.Mask.SaveLiteral")));
            this.cbFirstIFCommand.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("cbFirstIFCommand.Properties.Mask.ShowPlaceHolders")));
            this.cbFirstIFCommand.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("cbFirstIFCommand.Properties.Mask.UseMaskAsDisplayFormat")));
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.label10);
            this.xtraTabPage2.Controls.Add(this.label9);
            this.xtraTabPage2.Controls.Add(this.cbCapitalizeRegion);
            resources.ApplyResources(this.xtraTabPage2, "xtraTabPage2");
            this.xtraTabPage2.Name = "xtraTabPage2";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // cbCapitalizeRegion
            // 
            resources.ApplyResources(this.cbCapitalizeRegion, "cbCapitalizeRegion");
            this.cbCapitalizeRegion.Name = "cbCapitalizeRegion";
            this.cbCapitalizeRegion.Properties.AutoHeight = ((bool)(resources.GetObject("cbCapitalizeRegion.Properties.AutoHeight")));
            this.cbCapitalizeRegion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbCapitalizeRegion.Properties.Items.AddRange(new object[] {
            resources.GetString("cbCapitalizeRegion.Properties.Items"),
            resources.GetString("cbCapitalizeRegion.Properties.Items1"),
            resources.GetString("cbCapitalizeRegion.Properties.Items2"),
            resources.GetString("cbCapitalizeRegion.Properties.Items3"),
            resources.GetString("cbCapitalizeRegion.Properties.Items4"),
            resources.GetString("cbCapitalizeRegion.Properties.Items5"),
            resources.GetString("cbCapitalizeRegion.Properties.Items6"),
            resources.GetString("cbCapitalizeRegion.Properties.Items7"),
            resources.GetString("cbCapitalizeRegion.Properties.Items8"),
            resources.GetString("cbCapitalizeRegion.Properties.Items9"),
            resources.GetString("cbCapitalizeRegion.Properties.Items10"),
            resources.GetString("cbCapitalizeRegion.Properties.Items11"),
            resources.GetString("cbCapitalizeRegion.Properties.Items12"),
            resources.GetString("cbCapitalizeRegion.Properties.Items13"),
            resources.GetString("cbCapitalizeRegion.Properties.Items14"),
            resources.GetString("cbCapitalizeRegion.Properties.Items15"),
            resources.GetString("cbCapitalizeRegion.Properties.Items16"),
            resources.GetString("cbCapitalizeRegion.Properties.Items17"),
            resources.GetString("cbCapitalizeRegion.Properties.Items18"),
            resources.GetString("cbCapitalizeRegion.Properties.Items19"),
            resources.GetString("cbCapitalizeRegion.Properties.Items20"),
            resources.GetString("cbCapitalizeRegion.Properties.Items21"),
            resources.GetString("cbCapitalizeRegion.Properties.Items22"),
            resources.GetString("cbCapitalizeRegion.Properties.Items23"),
            resources.GetString("cbCapitalizeRegion.Properties.Items24"),
            resources.GetString("cbCapitalizeRegion.Properties.Items25"),
            resources.GetString("cbCapitalizeRegion.Properties.Items26"),
            resources.GetString("cbCapitalizeRegion.Properties.Items27"),
            resources.GetString("cbCapitalizeRegion.Properties.Items28"),
            resources.GetString("cbCapitalizeRegion.Properties.Items29"),
            resources.GetString("cbCapitalizeRegion.Properties.Items30"),
            resources.GetString("cbCapitalizeRegion.Properties.Items31"),
            resources.GetString("cbCapitalizeRegion.Properties.Items32"),
            resources.GetString("cbCapitalizeRegion.Properties.Items33"),
            resources.GetString("cbCapitalizeRegion.Properties.Items34"),
            resources.GetString("cbCapitalizeRegion.Properties.Items35"),
            resources.GetString("cbCapitalizeRegion.Properties.Items36"),
            resources.GetString("cbCapitalizeRegion.Properties.Items37"),
            resources.GetString("cbCapitalizeRegion.Properties.Items38"),
            resources.GetString("cbCapitalizeRegion.Properties.Items39"),
            resources.GetString("cbCapitalizeRegion.Properties.Items40"),
            resources.GetString("cbCapitalizeRegion.Properties.Items41"),
            resources.GetString("cbCapitalizeRegion.Properties.Items42"),
            resources.GetString("cbCapitalizeRegion.Properties.Items43"),
            resources.GetString("cbCapitalizeRegion.Properties.Items44"),
            resources.GetString("cbCapitalizeRegion.Properties.Items45"),
            resources.GetString("cbCapitalizeRegion.Properties.Items46"),
            resources.GetString("cbCapitalizeRegion.Properties.Items47"),
            resources.GetString("cbCapitalizeRegion.Properties.Items48"),
            resources.GetString("cbCapitalizeRegion.Properties.Items49"),
            resources.GetString("cbCapitalizeRegion.Properties.Items50"),
            resources.GetString("cbCapitalizeRegion.Properties.Items51"),
            resources.GetString("cbCapitalizeRegion.Properties.Items52"),
            resources.GetString("cbCapitalizeRegion.Properties.Items53"),
            resources.GetString("cbCapitalizeRegion.Properties.Items54"),
            resources.GetString("cbCapitalizeRegion.Properties.Items55")});
            this.cbCapitalizeRegion.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("cbCapitalizeRegion.Properties.Mask.AutoComplete")));
            this.cbCapitalizeRegion.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("cbCapitalizeRegion.Properties.Mask.BeepOnError")));
            this.cbCapitalizeRegion.Properties.Mask.EditMask = resources.GetString("cbCapitalizeRegion.Properties.Mask.EditMask");
            this.cbCapitalizeRegion.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("cbCapitalizeRegion.Properties.Mask.IgnoreMaskBlank")));
            this.cbCapitalizeRegion.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("cbCapitalizeRegion.Properties.Mask.MaskType")));
            this.cbCapitalizeRegion.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("cbCapitalizeRegion.Properties.Mask.PlaceHolder")));
            this.cbCapitalizeRegion.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("cbCapitalizeRegion.Properties.Mask.SaveLiteral")));
            this.cbCapitalizeRegion.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("cbCapitalizeRegion.Properties.Mask.ShowPlaceHolders")));
            this.cbCapitalizeRegion.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("cbCapitalizeRegion.Properties.Mask.UseMaskAsDisplayFormat")));
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Name = "panel1";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Name = "label3";
            // 
            // btnInsert
            // 
            resources.ApplyResources(this.btnInsert, "btnInsert");
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.Click += new System.EventHandler(this.btnInsert_Click);
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnHelp
            // 
            resources.ApplyResources(this.btnHelp, "btnHelp");
            this.btnHelp.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // txtScript
            // 
            resources.ApplyResources(this.txtScript, "txtScript");
            this.txtScript.EditValue = null;
            this.txtScript.Name = "txtScript";
            this.txtScript.Properties.AutoHeight = ((bool)(resources.GetObject("txtScript.Properties.AutoHeight")));
            this.txtScript.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtScript.Properties.Mask.AutoComplete")));
            this.txtScript.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtScript.Properties.Mask.BeepOnError")));
            this.txtScript.Properties.Mask.EditMask = resources.GetString("txtScript.Properties.Mask.EditMask");
            this.txtScript.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtScript.Properties.Mask.IgnoreMaskBlank")));
            this.txtScript.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtScript.Properties.Mask.MaskType")));
            this.txtScript.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtScript.Properties.Mask.PlaceHolder")));
            this.txtScript.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtScript.Properties.Mask.SaveLiteral")));
            this.txtScript.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtScript.Properties.Mask.ShowPlaceHolders")));
            this.txtScript.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtScript.Properties.Mask.UseMaskAsDisplayFormat")));
            // 
            // frmConditionalMergeScriptBuilder
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtScript);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnInsert);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.xtraTabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmConditionalMergeScriptBuilder";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmConditionalMergeScriptBuilder_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCapitalize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbElseReplaceBy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbThenReplaceBy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbStringCondionalList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbThis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbFirstIFCommand.Properties)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbCapitalizeRegion.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtScript.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// With system names off, each custom tag from the settings is wrapped as "(*" + name +
        /// "*)". A FirstNameFieldTag of Prenom yields "(*Prenom*)".
        /// </summary>
        private object[] LoadSystemTagsList() {
            // The flag chooses between names built from the settings and the fixed built-in names
            // that follow.
            if (!this.myTagsTextSettings.UseSystemFieldsTagsName) {
                // A null tag name yields "(**)", since string concatenation treats null as empty.
                string titleTag = "(*" + this.myTagsTextSettings.TitleFieldTag + "*)";
                string fullNameTag = "(*" + this.myTagsTextSettings.FullNameFieldTag + "*)";
                string jobTitleTag = "(*" + this.myTagsTextSettings.JobTitleFieldTag + "*)";
                string customerIdTag = "(*" + this.myTagsTextSettings.CustomerID + "*)";
                string companyTag = "(*" + this.myTagsTextSettings.CompanyFieldTag + "*)";
                string memoTag = "(*" + this.myTagsTextSettings.MemoFieldTag + "*)";
                string firstNameTag = "(*" + this.myTagsTextSettings.FirstNameFieldTag + "*)";
                string lastNameTag = "(*" + this.myTagsTextSettings.LastNameFieldTag + "*)";
                string workPhoneTag = "(*" + this.myTagsTextSettings.WorkPhoneFieldTag + "*)";
                string workPhoneExtTag = "(*" + this.myTagsTextSettings.WorkPhoneExtFieldTag + "*)";
                string workFaxTag = "(*" + this.myTagsTextSettings.WorkFaxFieldTag + "*)";
                string otherPhoneTag = "(*" + this.myTagsTextSettings.OtherPhoneFieldTag + "*)";
                string workAddressTag = "(*" + this.myTagsTextSettings.WorkAddressFieldTag + "*)";
                string workCityTag = "(*" + this.myTagsTextSettings.WorkCityFieldTag + "*)";
                string workStateTag = "(*" + this.myTagsTextSettings.WorkStateFieldTag + "*)";
                string workZipCodeTag = "(*" + this.myTagsTextSettings.WorkZipCodeFieldTag + "*)";
                string workCountryTag = "(*" + this.myTagsTextSettings.WorkCountryFieldTag + "*)";
                string timeTag = "(*" + this.myTagsTextSettings.TimeTag + "*)";
                string dateTag = "(*" + this.myTagsTextSettings.DateTag + "*)";
                string birthdayTag = "(*" + this.myTagsTextSettings.Birthday + "*)";
                string homeAddressTag = "(*" + this.myTagsTextSettings.HomeAddress + "*)";
                string homeAddress2Tag = "(*" + this.myTagsTextSettings.HomeAddress2 + "*)";
                string homePhoneTag = "(*" + this.myTagsTextSettings.HomePhoneFieldTag + "*)";
                string mobileTag = "(*" + this.myTagsTextSettings.MobileFieldTag + "*)";
                string homeCityTag = "(*" + this.myTagsTextSettings.HomeCity + "*)";
                string homeStateTag = "(*" + this.myTagsTextSettings.HomeState + "*)";
                string homeZipCodeTag = "(*" + this.myTagsTextSettings.HomeZipCode + "*)";
                string homeCountryTag = "(*" + this.myTagsTextSettings.HomeCountry + "*)";
                string otherCityTag = "(*" + this.myTagsTextSettings.OtherCity + "*)";
                string otherStateTag = "(*" + this.myTagsTextSettings.OtherState + "*)";
                string otherAddressTag = "(*" + this.myTagsTextSettings.OtherAddress + "*)";
                string otherAddress2Tag = "(*" + this.myTagsTextSettings.OtherAddress2 + "*)";
                string otherZipCodeTag = "(*" + this.myTagsTextSettings.OtherZipCode + "*)";
                string otherCountryTag = "(*" + this.myTagsTextSettings.OtherCountry + "*)";
                string dateAddTag = "(*" + this.myTagsTextSettings.DateAddFieldTag + "*)";
                string lastSendDateTag = "(*" + this.myTagsTextSettings.LastSendDateFieldTag + "*)";
                string totalSentTag = "(*" + this.myTagsTextSettings.TotalSentFieldTag + "*)";
                string totalViewsTag = "(*" + this.myTagsTextSettings.TotalViewsFieldTag + "*)";
                string totalClicksTag = "(*" + this.myTagsTextSettings.TotalClicksFieldTag + "*)";
                string customField1Tag = "(*" + this.myTagsTextSettings.CustomField1FieldTag + "*)";
                string customField2Tag = "(*" + this.myTagsTextSettings.CustomField2FieldTag + "*)";
                string customField3Tag = "(*" + this.myTagsTextSettings.CustomField3FieldTag + "*)";
                string customField4Tag = "(*" + this.myTagsTextSettings.CustomField4FieldTag + "*)";
                string customField5Tag = "(*" + this.myTagsTextSettings.CustomField5FieldTag + "*)";
                string customField6Tag = "(*" + this.myTagsTextSettings.CustomField6FieldTag + "*)";
                string customField7Tag = "(*" + this.myTagsTextSettings.CustomField7FieldTag + "*)";
                string customField8Tag = "(*" + this.myTagsTextSettings.CustomField8FieldTag + "*)";
                string customField9Tag = "(*" + this.myTagsTextSettings.CustomField9FieldTag + "*)";
                string customField10Tag = "(*" + this.myTagsTextSettings.CustomField10FieldTag + "*)";
                string managerNameTag = "(*" + this.myTagsTextSettings.ContactManagerNameFieldTag + "*)";
                string managerPhoneTag = "(*" + this.myTagsTextSettings.ContactManagerPhoneFieldTag + "*)";
                string managerPhoneExtTag = "(*" + this.myTagsTextSettings.ContactManagerPhoneExtFieldTag + "*)";
                string managerMobileTag = "(*" + this.myTagsTextSettings.ContactManagerMobileFieldTag + "*)";
                string fromEmailTag = "(*" + this.myTagsTextSettings.ContactFromEmailFieldTag + "*)";
                string replyEmailTag = "(*" + this.myTagsTextSettings.ContactReplyEmailFieldTag + "*)";
                // This order follows the system list below after that list's leading (*Email*),
                // which has no entry here. This list holds 55 items against 56, so the same
                // position points one field apart in the two lists.
                object[] tagsList = new object[] { jobTitleTag, companyTag, memoTag, titleTag, firstNameTag, lastNameTag, fullNameTag, workPhoneTag, workPhoneExtTag, workFaxTag, otherPhoneTag, workAddressTag, workCityTag, workStateTag, workZipCodeTag, workCountryTag, timeTag, dateTag, customerIdTag, birthdayTag, homeAddressTag, homeAddress2Tag, homePhoneTag, mobileTag, homeCityTag, homeStateTag, homeZipCodeTag, homeCountryTag, otherAddressTag, otherAddress2Tag, otherCityTag, otherStateTag, otherZipCodeTag, otherCountryTag, 
                    customField1Tag, customField2Tag, customField3Tag, customField4Tag, customField5Tag, customField6Tag, customField7Tag, customField8Tag, customField9Tag, customField10Tag, managerNameTag, managerPhoneTag, managerPhoneExtTag, fromEmailTag, replyEmailTag, managerMobileTag, dateAddTag, lastSendDateTag, totalSentTag, totalViewsTag, totalClicksTag };
                // A new array is built on every call, so the caller may hand it to a box without
                // affecting the other boxes.
                return tagsList;
            }
            // These strings are fixed and do not depend on any tag name in the settings.
            object[] systemTagsList = new object[] { "(*Email*)", "(*JobTitle*)", "(*Orgarnization*)", "(*Memo*)", "(*Title*)", "(*FirstName*)", "(*LastName*)", "(*FullName*)", "(*Phone*)", "(*PhoneExtension*)", "(*Fax*)", "(*OtherPhone*)", "(*Address*)", "(*City*)", "(*State/Province*)", "(*ZipCode*)", "(*Country*)", "(*Time*)", "(*Date*)", "(*CustomerID*)", "(*Birthday*)", "(*HomeAddress*)", "(*HomeAddress2*)", "(*HomePhone*)", "(*Mobile*)", "(*HomeCity*)", "(*HomeState/Province*)", "(*HomeZipCode*)", "(*HomeCountry*)", "(*OtherAddress*)", "(*OtherAddress2*)", "(*OtherCity*)", "(*OtherState/Province*)", "(*OtherZipCode*)", "(*OtherCountry*)", "(*CF1*)", "(*CF2*)", "(*CF3*)", "(*CF4*)", "(*CF5*)", "(*CF6*)", "(*CF7*)", "(*CF8*)", "(*CF9*)", "(*CF10*)", "(*CMFullName*)", "(*CMPhone*)", "(*CMExt*)", "(*CMFromEmail*)", "(*CMReplyEmail*)", "(*CMMobile*)", "(*DateAdd*)", "(*LastSendDate*)", "(*TotalSent*)", "(*TotalViews*)", "(*TotalClicks*)" };
            return systemTagsList;
        }

        // Properties
        public string ScripToInsertConditional {
            get {
                // Returns the stored script as it is, or "" if Insert has not been clicked and
                // nothing was assigned.
                return this.scripToInsertConditional;
            }
            set {
                // A value set here lasts only until the next Insert click, which rebuilds and
                // overwrites it.
                this.scripToInsertConditional = value;
            }

        }
    }
}
