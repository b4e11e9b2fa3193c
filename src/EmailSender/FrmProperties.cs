using System;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using QUARITIXEmailCommon;
using ZalriTro.Properties;
using static QUARITIXEmailCommon.DialogKit;
using R = ZalriTro.ResourceContactFormStatusSPECIAL;

namespace EmailSender
{
    // The contact properties dialog: the main window fills its fields to edit a contact and reads
    // them back on OK (save) or Retry (save and add another).
    public partial class FrmProperties : Form
    {
        public bool SettingsChanged;
        public ComboBox comboBoxTitle, cbNameToUseForTheInboxTo, cbSelectCustomTemplate, cbManagerFullName;
        public TextBox textBoxEmail, textBoxName, textBoxJobTitle, textBoxCompany, textBoxMemo, textBoxFirstName, textBoxLastName, textBoxNickName,
            textBoxHomePhone, textBoxPhone, textBoxFax, textBoxMobile, textBoxOtherPhone, textBoxAdress, textBoxCity, textBoxState, textBoxZipCode,
            textBoxCountry, textBoxSiteWeb, textBoxAddress2, textBoxStatus, textEditCustomerID, txtHomeAddress, txtHomeAddress2, txtHomeCity,
            txtHomeState, txtHomeZipCode, txtHomeCountry, txtOtherAddress, txtOtherAddress2, txtOtherCity, txtOtherState, txtOtherZipCode,
            txtOtherCountry, txtCustomField1, txtCustomField2, txtCustomField3, txtCustomField4, txtCustomField5, txtCustomField6, txtCustomField7,
            txtCustomField8, txtSendExternalFilePath, txtManagerFromEmail, txtManagerReplyEmail, txtManagerMobile, txtManagerTelephone, txtManagerPost,
            memoEditCC, memoEditBCC, textBoxGroups;
        public ValueTextBox dateEditBirthday, txtCustomField9, txtCustomField10, txtDateAdd, txtLastSendDate, txtTotalSentEmails, txtTotalViews,
            txtTotalClicks, cbLastValidationDate;
        public NumericUpDown numericUpDownExt;
        public CheckBox checkBoxIncludeNextEmail, checkEditSaveToOutlook, checkEditSendTheOpenMSG, checkEditSendExternalFile, checkEditSendCustomTemplate,
            checkEditUseContactSenderInfo, checkEditContactIsActive, checkEditBCC, checkEditCC;
        public ListBox listBoxControlSelectedCampaign;

        public string ContactGroups { get => textBoxGroups.Text; set => textBoxGroups.Text = value; }

        public FrmProperties(ENUMAppEditions_MassMailingNews edition)
        {
            Setup(this, "Contact properties", 560, 440);
            TabControl tabs = new TabControl { Dock = DockStyle.Fill };
            Controls.Add(tabs);
            Button[] buttons = Buttons(this, "OK", DialogResult.OK, "Save and new", DialogResult.Retry, "Cancel", DialogResult.Cancel);
            CloseIf(buttons[0], EmailIsValid);
            CloseIf(buttons[1], EmailIsValid);
            TabPage p = Page(tabs, "Contact");
            int y = 10;
            textBoxEmail = Field(p, "E-mail", new TextBox(), 10, y, 400);
            comboBoxTitle = Field(p, "Title", new ComboBox(), 10, y += 28, 120);
            comboBoxTitle.Items.AddRange(new object[] { "Mr.", "Mrs.", "Ms.", "Dr.", "Prof." });
            textBoxName = Field(p, "Full name", new TextBox(), 10, y += 28, 400);
            textBoxFirstName = Field(p, "First name", new TextBox(), 10, y += 28);
            textBoxLastName = Field(p, "Last name", new TextBox(), 10, y += 28);
            textBoxNickName = Field(p, "Nickname", new TextBox(), 10, y += 28);
            textBoxJobTitle = Field(p, "Job title", new TextBox(), 10, y += 28);
            textBoxCompany = Field(p, "Company", new TextBox(), 10, y += 28, 400);
            textEditCustomerID = Field(p, "Customer ID", new TextBox(), 10, y += 28);
            dateEditBirthday = Field(p, "Birthday", new ValueTextBox(), 10, y += 28);
            textBoxGroups = Field(p, "Groups", new TextBox(), 10, y += 28, 400);
            textBoxStatus = Field(p, "Status", new TextBox { ReadOnly = true }, 10, y += 28, 400);
            checkBoxIncludeNextEmail = Add(p, new CheckBox { Text = "Include in the next sending", Checked = true }, 10, y += 28, 200);
            checkEditContactIsActive = Add(p, new CheckBox { Text = "Contact is active", Checked = true }, 220, y, 150);
            checkEditSaveToOutlook = Add(p, new CheckBox { Text = "Save to Outlook" }, 380, y, 150);

            p = Page(tabs, "Work");
            y = 10;
            textBoxPhone = Field(p, "Phone", new TextBox(), 10, y);
            numericUpDownExt = Field(p, "Ext.", new NumericUpDown { Maximum = 999999 }, 310, y, 80, 40);
            textBoxFax = Field(p, "Fax", new TextBox(), 10, y += 28);
            textBoxMobile = Field(p, "Mobile", new TextBox(), 10, y += 28);
            textBoxHomePhone = Field(p, "Home phone", new TextBox(), 10, y += 28);
            textBoxOtherPhone = Field(p, "Other phone", new TextBox(), 10, y += 28);
            textBoxAdress = Field(p, "Address", new TextBox(), 10, y += 28, 400);
            textBoxAddress2 = Field(p, "Address 2", new TextBox(), 10, y += 28, 400);
            textBoxCity = Field(p, "City", new TextBox(), 10, y += 28);
            textBoxState = Field(p, "State", new TextBox(), 10, y += 28);
            textBoxZipCode = Field(p, "Zip code", new TextBox(), 10, y += 28);
            textBoxCountry = Field(p, "Country", new TextBox(), 10, y += 28);
            textBoxSiteWeb = Field(p, "Web site", new TextBox(), 10, y += 28, 400);

            TextBox[] home = AddressPage(tabs, "Home"), other = AddressPage(tabs, "Other");
            txtHomeAddress = home[0]; txtHomeAddress2 = home[1]; txtHomeCity = home[2]; txtHomeState = home[3]; txtHomeZipCode = home[4]; txtHomeCountry = home[5];
            txtOtherAddress = other[0]; txtOtherAddress2 = other[1]; txtOtherCity = other[2]; txtOtherState = other[3]; txtOtherZipCode = other[4]; txtOtherCountry = other[5];

            p = Page(tabs, "Custom fields");
            TextBox[] custom = new TextBox[8];
            for (int i = 0; i < 8; i++) custom[i] = Field(p, "Custom field " + (i + 1), new TextBox(), 10, 10 + 28 * i, 400);
            txtCustomField1 = custom[0]; txtCustomField2 = custom[1]; txtCustomField3 = custom[2]; txtCustomField4 = custom[3];
            txtCustomField5 = custom[4]; txtCustomField6 = custom[5]; txtCustomField7 = custom[6]; txtCustomField8 = custom[7];
            txtCustomField9 = Field(p, "Custom field 9 (date)", new ValueTextBox(), 10, 10 + 28 * 8);
            txtCustomField10 = Field(p, "Custom field 10 (date)", new ValueTextBox(), 10, 10 + 28 * 9);

            p = Page(tabs, "Message");
            checkEditSendTheOpenMSG = Add(p, new CheckBox { Text = "Send the open message", Checked = true }, 10, 10, 300);
            checkEditSendExternalFile = Add(p, new CheckBox { Text = "Send an external message file" }, 10, 38, 300);
            txtSendExternalFilePath = Field(p, "File", new TextBox(), 30, 66, 380, 90);
            checkEditSendCustomTemplate = Add(p, new CheckBox { Text = "Send a template" }, 10, 94, 300);
            cbSelectCustomTemplate = Field(p, "Template", new ComboBox(), 30, 122, 380, 90);
            Add(p, new Label { Text = "Campaigns" }, 10, 156, 200);
            listBoxControlSelectedCampaign = Add(p, new ListBox { SelectionMode = SelectionMode.MultiExtended }, 10, 178, 500, 150);
            // The campaigns saved by the internal marketing manager, by name: the contact is tagged with those selected.
            string settings = Application.CommonAppDataPath + Settings.Default.AppSettingsFileName;
            if (File.Exists(settings))
                using (StreamReader reader = new StreamReader(settings))
                    foreach (CampaignsList c in ((ClassSettings)new XmlSerializer(typeof(ClassSettings)).Deserialize(reader)).CampaignsLists)
                        listBoxControlSelectedCampaign.Items.Add(c.CampaignName);

            p = Page(tabs, "Manager");
            y = 10;
            checkEditUseContactSenderInfo = Add(p, new CheckBox { Text = "Send with the contact manager's sender information" }, 10, y, 400);
            txtManagerFromEmail = Field(p, "From e-mail", new TextBox(), 10, y += 28, 300);
            txtManagerReplyEmail = Field(p, "Reply e-mail", new TextBox(), 10, y += 28, 300);
            cbManagerFullName = Field(p, "Manager name", new ComboBox(), 10, y += 28, 300);
            txtManagerTelephone = Field(p, "Phone", new TextBox(), 10, y += 28);
            txtManagerPost = Field(p, "Ext.", new TextBox(), 10, y += 28);
            txtManagerMobile = Field(p, "Mobile", new TextBox(), 10, y += 28);
            cbNameToUseForTheInboxTo = Field(p, "Inbox name", new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, 10, y += 28, 300);
            cbNameToUseForTheInboxTo.Items.AddRange(new object[] { R.InboToInfoToUseDefault, R.InboToInfoToUseFullName, R.InboToInfoToUseTitleFirstAndLast,
                R.InboToInfoToUseFirstNameOnly, R.InboToInfoToUseLastNameOnly, R.InboToInfoToUseTitleAndLastName, R.InboToInfoToUseOrgarnization });
            cbNameToUseForTheInboxTo.SelectedIndex = 0;

            p = Page(tabs, "CC / BCC");
            checkEditCC = Add(p, new CheckBox { Text = "Send a copy (CC) to" }, 10, 10, 300);
            memoEditCC = Add(p, new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical }, 10, 36, 500, 100);
            checkEditBCC = Add(p, new CheckBox { Text = "Send a blind copy (BCC) to" }, 10, 146, 300);
            memoEditBCC = Add(p, new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical }, 10, 172, 500, 100);

            textBoxMemo = Add(Page(tabs, "Memo"), new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical }, 10, 10, 500, 300);
            p = Page(tabs, "Tracking");
            txtDateAdd = Field(p, "Added on", new ValueTextBox { EditValue = DateTime.Now }, 10, 10);
            txtLastSendDate = Field(p, "Last sent on", new ValueTextBox(), 10, 38);
            txtTotalSentEmails = Field(p, "Sent", new ValueTextBox { EditValue = 0 }, 10, 66);
            txtTotalViews = Field(p, "Views", new ValueTextBox { EditValue = 0 }, 10, 94);
            txtTotalClicks = Field(p, "Clicks", new ValueTextBox { EditValue = 0 }, 10, 122);
            cbLastValidationDate = Field(p, "Last validation", new ValueTextBox(), 10, 150);
        }

        static TabPage Page(TabControl tabs, string text)
        {
            TabPage p = new TabPage(text);
            tabs.TabPages.Add(p);
            return p;
        }

        static TextBox[] AddressPage(TabControl tabs, string text)
        {
            TabPage p = Page(tabs, text);
            string[] names = { "Address", "Address 2", "City", "State", "Zip code", "Country" };
            TextBox[] boxes = new TextBox[names.Length];
            for (int i = 0; i < names.Length; i++) boxes[i] = Field(p, names[i], new TextBox(), 10, 10 + 28 * i, i < 2 ? 400 : 180);
            return boxes;
        }

        bool EmailIsValid()
        {
            if (new ValidationDataType().IsValidEmail(textBoxEmail.Text)) return true;
            MessageBox.Show(this, "The e-mail address is not valid.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }
    }
}
