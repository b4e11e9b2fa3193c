using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using EmailSender;
using QUARITIXEmailCommon;
using static QUARITIXEmailCommon.DialogKit;
using R = ZalriTro.ResourceContactFormStatusSPECIAL;

namespace ZalriTro
{
    // The recipients tools' dialogs: each returns what the main window then writes into the
    // selected (or all) contacts.
    public partial class frmInboxToDefaultInfo : Form
    {
        public ComboBox cbNameToUseForTheInboxTo;

        public frmInboxToDefaultInfo()
        {
            Setup(this, "Name shown in the inbox", 420, 80);
            cbNameToUseForTheInboxTo = Field(this, "Inbox name", new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, 10, 12, 260);
            cbNameToUseForTheInboxTo.Items.AddRange(new object[] { R.InboToInfoToUseDefault, R.InboToInfoToUseFullName, R.InboToInfoToUseTitleFirstAndLast,
                R.InboToInfoToUseFirstNameOnly, R.InboToInfoToUseLastNameOnly, R.InboToInfoToUseTitleAndLastName, R.InboToInfoToUseOrgarnization });
            Buttons(this, "OK", DialogResult.OK, "Cancel", DialogResult.Cancel);
        }
    }

    public partial class frmContactGroupSelection : Form
    {
        public CheckedListBox checkedListBoxControlTargetedGroup;
        readonly CheckBox clear;

        public bool ClearExistingGroup => clear.Checked;

        // The checked groups as the group column keeps them, separated by '|'.
        public string ContactGroups
        {
            get
            {
                List<string> names = new List<string>();
                foreach (object g in checkedListBoxControlTargetedGroup.CheckedItems) names.Add(g.ToString());
                return string.Join("|", names);
            }
        }

        public frmContactGroupSelection(ClassSettings settings)
        {
            Setup(this, "Groups of the contacts", 360, 300);
            checkedListBoxControlTargetedGroup = Add(this, new CheckedListBox { CheckOnClick = true }, 10, 10, 340, 200);
            clear = Add(this, new CheckBox { Text = "Replace the groups the contacts already have" }, 10, 220, 340);
            Buttons(this, "OK", DialogResult.OK, "Cancel", DialogResult.Cancel);
        }
    }

    public partial class frmEmailMessagePerContact : Form
    {
        public CheckBox checkEditSendTheOpenMSG, checkEditSendExternalFile, checkEditSendCustomTemplate;
        public TextBox txtSendExternalFilePath;
        public ComboBox cbSelectCustomTemplate;

        public frmEmailMessagePerContact()
        {
            Setup(this, "Message sent to the contacts", 460, 170);
            checkEditSendTheOpenMSG = Add(this, new RadioCheck("Send the open message", true), 10, 10, 300);
            checkEditSendExternalFile = Add(this, new RadioCheck("Send an external message file", false), 10, 36, 300);
            txtSendExternalFilePath = Field(this, "File", new TextBox(), 30, 62, 320, 60);
            checkEditSendCustomTemplate = Add(this, new RadioCheck("Send a template", false), 10, 90, 300);
            cbSelectCustomTemplate = Field(this, "Template", new ComboBox(), 30, 116, 320, 60);
            Buttons(this, "OK", DialogResult.OK, "Cancel", DialogResult.Cancel);
        }

        // One of the three message choices at a time.
        sealed class RadioCheck : CheckBox
        {
            public RadioCheck(string text, bool check) { Text = text; Checked = check; }

            protected override void OnCheckedChanged(EventArgs e)
            {
                base.OnCheckedChanged(e);
                if (Checked && Parent != null)
                    foreach (Control c in Parent.Controls) if (c is RadioCheck r && r != this) r.Checked = false;
            }
        }
    }

    public partial class frmAddContactSenderManager : Form
    {
        public CheckBox checkEditUseContactSenderInfo;
        public TextBox txtManagerFromEmail, txtManagerMobile, txtManagerTelephone, txtManagerPost;
        public ComboBox cbManagerFullName;

        public frmAddContactSenderManager()
        {
            Setup(this, "Contact manager", 420, 210);
            checkEditUseContactSenderInfo = Add(this, new CheckBox { Text = "Send with the manager's sender information", Checked = true }, 10, 10, 380);
            cbManagerFullName = Field(this, "Manager name", new ComboBox(), 10, 38, 260);
            txtManagerFromEmail = Field(this, "E-mail", new TextBox(), 10, 66, 260);
            txtManagerTelephone = Field(this, "Phone", new TextBox(), 10, 94);
            txtManagerPost = Field(this, "Ext.", new TextBox(), 10, 122);
            txtManagerMobile = Field(this, "Mobile", new TextBox(), 10, 150);
            Buttons(this, "OK", DialogResult.OK, "Cancel", DialogResult.Cancel);
        }
    }

    public partial class dlgChangeStatus : Form
    {
        readonly ComboBox status;

        public string ContactStatus => status.Text.Trim();

        public dlgChangeStatus()
        {
            Setup(this, "Status of the contacts", 380, 80);
            status = Field(this, "Status", new ComboBox(), 10, 12, 240);
            status.Items.AddRange(new object[] { "New", "Modified", "Sent", "Failed", "Unsubscribed", "Bounced" });
            Buttons(this, "OK", DialogResult.OK, "Cancel", DialogResult.Cancel);
        }
    }

    public partial class dlgAddCCOrBCCToContact : Form
    {
        public CheckBox checkEditCC, checkEditBCC;
        public TextBox memoEditCC, memoEditBCC;

        public dlgAddCCOrBCCToContact()
        {
            Setup(this, "CC and BCC of the contacts", 420, 260);
            checkEditCC = Add(this, new CheckBox { Text = "Send a copy (CC) to" }, 10, 10, 300);
            memoEditCC = Add(this, new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical }, 10, 34, 400, 70);
            checkEditBCC = Add(this, new CheckBox { Text = "Send a blind copy (BCC) to" }, 10, 112, 300);
            memoEditBCC = Add(this, new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical }, 10, 136, 400, 70);
            Buttons(this, "OK", DialogResult.OK, "Cancel", DialogResult.Cancel);
        }
    }

    // Index 0: the opt-out database of the settings; 1: the list loaded in memory.
    public partial class dlgDatabaseToUse : Form
    {
        public RadioChoice radioGroup1;

        public dlgDatabaseToUse()
        {
            Setup(this, "List to use", 420, 110);
            radioGroup1 = Add(this, new RadioChoice("The opt-out database of the settings", "The list loaded in memory") { SelectedIndex = 1 }, 10, 6, 400);
            Buttons(this, "OK", DialogResult.OK, "Cancel", DialogResult.Cancel);
        }
    }

    // What to do with the contacts an unsubscription found.
    public partial class dlgSelectedContactsTODO : Form
    {
        public RadioChoice radioGroupDeleteOrDeactivateContacts;
        public CheckBox checkEditAddToGroups, checkEditClearGroup, checkEditAssignToManager, checkEditAddToNoSendListDB, checkEditExportSelectedContacts;
        readonly TextBox groups;

        public string ContactGroups => groups.Text.Trim();

        public dlgSelectedContactsTODO(ClassSettings settings, string total)
        {
            Setup(this, "Selected contacts: " + total, 440, 300);
            radioGroupDeleteOrDeactivateContacts = Add(this, new RadioChoice("Delete the contacts", "Deactivate the contacts", "Keep the contacts"), 10, 6, 420);
            checkEditAddToGroups = Add(this, new CheckBox { Text = "Put them in the groups" }, 10, 100, 180);
            groups = Add(this, new TextBox(), 200, 100, 230);
            checkEditClearGroup = Add(this, new CheckBox { Text = "Replace their groups" }, 30, 126, 300);
            checkEditAssignToManager = Add(this, new CheckBox { Text = "Give them a contact manager" }, 10, 152, 300);
            checkEditAddToNoSendListDB = Add(this, new CheckBox { Text = "Add them to the no-send list" }, 10, 178, 300);
            checkEditExportSelectedContacts = Add(this, new CheckBox { Text = "Export them to a file" }, 10, 204, 300);
            Buttons(this, "OK", DialogResult.OK, "Cancel", DialogResult.Cancel);
        }
    }

    // Splits the list into files of a number of contacts each.
    public partial class dlgFileSplitOption : Form
    {
        readonly NumericUpDown perFile;
        readonly TextBox file;

        public int TotalFiles => (int)perFile.Value;
        public string FileName => file.Text;

        public dlgFileSplitOption(int totalCount)
        {
            Setup(this, "Split the list (" + totalCount + " contacts)", 460, 110);
            perFile = Field(this, "Contacts a file", new NumericUpDown { Minimum = 1, Maximum = Math.Max(1, totalCount), Value = Math.Max(1, Math.Min(1000, totalCount)) }, 10, 10, 100);
            file = Field(this, "File name", new TextBox(), 10, 40, 240);
            Add(this, new Button { Text = "Browse..." }, 370, 39, 80).Click += (s, e) =>
            {
                SaveFileDialog d = new SaveFileDialog { Filter = "Contact list (*.ecl)|*.ecl", DefaultExt = "ecl" };
                if (d.ShowDialog(this) == DialogResult.OK) file.Text = d.FileName;
            };
            CloseIf(Buttons(this, "OK", DialogResult.OK, "Cancel", DialogResult.Cancel)[0], () =>
            {
                if (!file.Text.EndsWith(".ecl", StringComparison.OrdinalIgnoreCase)) { MessageBox.Show(this, "Choose a .ecl file name."); return false; }
                return true;
            });
        }
    }

    // The titles the name generation recognises at the start of a full name.
    public partial class frmGenerateNameSettings : Form
    {
        public TextBox txtTitleList;

        public frmGenerateNameSettings()
        {
            Setup(this, "Generate the names", 420, 80);
            txtTitleList = Field(this, "Titles (a,b,...)", new TextBox { Text = "mr.,mrs.,ms.,dr." }, 10, 12, 280);
            Buttons(this, "OK", DialogResult.OK, "Cancel", DialogResult.Cancel);
        }
    }

    // The names of the merge tags: the system names or the user's own.
    public partial class dlgFieldsName : Form
    {
        public dlgFieldsName()
        {
            Setup(this, "Field and tag names", 460, 440);
            FieldsAndTagsSettings store = new FieldsAndTagsSettings();
            TagsTextSettings tags = store.LoadTagsTextSettings(null);
            CheckBox system = Add(this, new CheckBox { Text = "Use the system names", Checked = tags.UseSystemFieldsTagsName }, 10, 8, 300);
            DataGridView grid = Add(this, new DataGridView { AllowUserToAddRows = false, RowHeadersVisible = false }, 10, 34, 440, 360);
            grid.Columns.Add("Field", "Field");
            grid.Columns.Add("Tag", "Tag name");
            grid.Columns[0].ReadOnly = true;
            grid.Columns[0].Width = 200;
            grid.Columns[1].Width = 220;
            FieldInfo[] fields = Array.FindAll(typeof(TagsTextSettings).GetFields(), f => f.FieldType == typeof(string));
            foreach (FieldInfo f in fields) grid.Rows.Add(f.Name, f.GetValue(tags));
            Buttons(this, "OK", DialogResult.OK, "Cancel", DialogResult.Cancel)[0].Click += (s, e) =>
            {
                grid.EndEdit();
                tags.UseSystemFieldsTagsName = system.Checked;
                for (int i = 0; i < fields.Length; i++) fields[i].SetValue(tags, Convert.ToString(grid.Rows[i].Cells[1].Value));
                store.SaveTagsTextSettings(tags, null);
                FieldsTextSettings names = store.LoadFieldsTextSettings(null);
                names.UseSystemFieldsName = system.Checked;
                store.SaveFieldsTextSettings(names, null);
            };
        }
    }
}
