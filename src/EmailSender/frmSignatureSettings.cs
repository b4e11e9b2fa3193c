using System.Collections.Generic;
using System.Windows.Forms;
using QUARITIXEmailCommon;

namespace EmailSender
{
    public partial class frmSignatureSettings : Form
    {
        public List<SignaturesList> SignatureArrayList = new List<SignaturesList>();
        public int focusRow = -1;
        readonly ListBox list = new ListBox();
        readonly TextBox textHtml = new TextBox { Multiline = true, ScrollBars = ScrollBars.Both, AcceptsReturn = true };
        readonly TextBox textText = new TextBox { Multiline = true, ScrollBars = ScrollBars.Both, AcceptsReturn = true };

        public frmSignatureSettings()
        {
            DialogKit.Setup(this, "Signatures", 620, 400);
            DialogKit.Add(this, list, 8, 8, 160, 312);
            var add = DialogKit.Add(this, new Button { Text = "Add" }, 8, 324, 78);
            var delete = DialogKit.Add(this, new Button { Text = "Delete" }, 90, 324, 78);
            DialogKit.Add(this, new Label { Text = "HTML version:" }, 180, 8, 200);
            DialogKit.Add(this, textHtml, 180, 28, 430, 150);
            DialogKit.Add(this, new Label { Text = "Text version:" }, 180, 184, 200);
            DialogKit.Add(this, textText, 180, 204, 430, 142);
            DialogKit.Buttons(this, "Insert", DialogResult.OK, "Cancel", DialogResult.Cancel);
            // The caller's signatures are edited as copies, so Cancel leaves its settings as they were.
            Load += (s, e) => { SignatureArrayList = SignatureArrayList.ConvertAll(x => new SignaturesList { SignatureHTMLVersion = x.SignatureHTMLVersion, SignatureTextVersion = x.SignatureTextVersion }); Fill(0); };
            list.SelectedIndexChanged += (s, e) => ShowCurrent();
            add.Click += (s, e) => { SignatureArrayList.Add(new SignaturesList()); Fill(SignatureArrayList.Count - 1); };
            delete.Click += (s, e) => { if (Current != null) { SignatureArrayList.RemoveAt(list.SelectedIndex); Fill(list.SelectedIndex - 1); } };
            textHtml.TextChanged += (s, e) => { if (Current != null) Current.SignatureHTMLVersion = textHtml.Text; };
            textText.TextChanged += (s, e) => { if (Current != null) Current.SignatureTextVersion = textText.Text; };
            FormClosing += (s, e) => focusRow = list.SelectedIndex;
        }

        SignaturesList Current => list.SelectedIndex >= 0 ? SignatureArrayList[list.SelectedIndex] : null;

        void Fill(int select)
        {
            list.Items.Clear();
            for (int i = 0; i < SignatureArrayList.Count; i++) list.Items.Add("Signature " + (i + 1));
            list.SelectedIndex = System.Math.Min(System.Math.Max(select, 0), list.Items.Count - 1);
            ShowCurrent();
        }

        void ShowCurrent()
        {
            SignaturesList item = Current;
            textHtml.Enabled = textText.Enabled = item != null;
            textHtml.Text = item?.SignatureHTMLVersion ?? "";
            textText.Text = item?.SignatureTextVersion ?? "";
        }
    }
}
