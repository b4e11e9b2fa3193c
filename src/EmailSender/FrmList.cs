using System;
using System.Collections;
using System.Windows.Forms;
using QUARITIXEmailCommon;
using static QUARITIXEmailCommon.DialogKit;

namespace EmailSender
{
    // Edits one of the black lists or the no-send list, one entry a line. E-mail lists refuse
    // entries that are not well-formed addresses.
    public partial class FrmList : Form
    {
        public enum EnumListType { BLACKLIST, NAMEBLACKLIST, DOMAINBLACKLIST, NOSEND }

        public Label label1;
        public TextBox textBox1;
        public ArrayList EmailOrDomainListArrayList = new ArrayList();
        readonly bool entriesAreEmails;

        public FrmList(EnumListType listType, string optOutDatabase, bool entriesAreEmails)
        {
            this.entriesAreEmails = entriesAreEmails;
            Setup(this, listType.ToString(), 420, 380);
            label1 = Add(this, new Label(), 10, 8, 400, 36);
            textBox1 = Add(this, new TextBox { Multiline = true, ScrollBars = ScrollBars.Both, WordWrap = false, AcceptsReturn = true }, 10, 48, 400, 280);
            CloseIf(Buttons(this, "OK", DialogResult.OK, "Cancel", DialogResult.Cancel)[0], ReadList);
        }

        bool ReadList()
        {
            EmailOrDomainListArrayList.Clear();
            ValidationDataType v = new ValidationDataType();
            string bad = "";
            foreach (string line in textBox1.Lines)
            {
                string item = line.Trim();
                if (item == "" || EmailOrDomainListArrayList.Contains(item)) continue;
                if (entriesAreEmails && !v.IsValidEmail(item)) bad += item + "\r\n";
                else EmailOrDomainListArrayList.Add(item);
            }
            if (bad == "") return true;
            label1.Text = "Not valid e-mail addresses: " + bad.Replace("\r\n", " ");
            label1.ForeColor = System.Drawing.Color.Red;
            return false;
        }
    }
}
