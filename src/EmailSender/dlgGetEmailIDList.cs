using System.Windows.Forms;

namespace EmailSender
{
    public partial class dlgGetEmailIDList : Form
    {
        TextBox[] boxes = new TextBox[6];

        public dlgGetEmailIDList(string trackingAccountID, string trackingUserName, string trackingPassword)
        {
            Text = "E-mail tracking ID";
            Width = 420; Height = 300;
            StartPosition = FormStartPosition.CenterParent;
            var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2 };
            string[] names = { "E-mail ID", "Account ID", "Account name", "Campaign ID", "Campaign name", "E-mail name" };
            for (int i = 0; i < names.Length; i++)
            {
                table.Controls.Add(new Label { Text = names[i], AutoSize = true }, 0, i);
                table.Controls.Add(boxes[i] = new TextBox { Width = 240 }, 1, i);
            }
            boxes[1].Text = trackingAccountID;
            Controls.Add(table);
            Controls.Add(SMTPSettings.Buttons(this));
        }

        public string EmailID { get { return boxes[0].Text; } }
        public int AccountID { get { int v; int.TryParse(boxes[1].Text, out v); return v; } }
        public string AccountName { get { return boxes[2].Text; } }
        public int CampaignID { get { int v; int.TryParse(boxes[3].Text, out v); return v; } }
        public string CampaignName { get { return boxes[4].Text; } }
        public string EmailName { get { return boxes[5].Text; } }
    }
}
