using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using ZalriTro.Properties;

namespace EmailSender
{
    public partial class frmCampaignSettings : Form
    {
        public List<CampaignsList> CampaignArrayList = new List<CampaignsList>();

        public frmCampaignSettings()
        {
            Text = "Campaigns";
            Width = 560; Height = 400;
            StartPosition = FormStartPosition.CenterParent;
            string path = Application.CommonAppDataPath + Settings.Default.AppSettingsFileName;
            if (File.Exists(path))
                using (var reader = new StreamReader(path))
                    CampaignArrayList.AddRange(((ClassSettings)new XmlSerializer(typeof(ClassSettings)).Deserialize(reader)).CampaignsLists);
            var table = new System.Data.DataTable();
            table.Columns.Add("CampaignID", typeof(int));
            table.Columns.Add("CampaignName");
            table.Columns.Add("CampaignDescription");
            foreach (CampaignsList c in CampaignArrayList) table.Rows.Add(c.CampaignID, c.CampaignName, c.CampaignDescription);
            Controls.Add(new DataGridView { Dock = DockStyle.Fill, DataSource = table, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill });
            Controls.Add(SMTPSettings.Buttons(this));
            FormClosing += (s, e) =>
            {
                if (DialogResult != DialogResult.OK) return;
                CampaignArrayList.Clear();
                foreach (System.Data.DataRow r in table.Rows)
                    if (r.RowState != System.Data.DataRowState.Deleted)
                        CampaignArrayList.Add(new CampaignsList { CampaignID = r.IsNull(0) ? CampaignArrayList.Count + 1 : (int)r[0], CampaignName = r[1] as string ?? "", CampaignDescription = r[2] as string ?? "" });
            };
        }
    }
}
