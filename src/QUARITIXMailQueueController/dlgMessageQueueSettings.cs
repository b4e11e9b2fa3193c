using System;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using EmailSender;
using QUARITIXAddInManager;
using QUARITIXEmailCommon;
using ZalriTro.Properties;

namespace QUARITIXMailQueueController
{
    public partial class dlgMessageQueueSettings : Form
    {
        ListView list = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, CheckBoxes = true };

        public dlgMessageQueueSettings(ENUMAppName appName, AppAddInManager.ENUMAppEditions_MassMailingNews edition, string computerID, ENUMLanguageList language)
        {
            Text = "Message Queue";
            Width = 720; Height = 420;
            StartPosition = FormStartPosition.CenterParent;
            list.Columns.Add("Message", 300);
            list.Columns.Add("Folder", 260);
            list.Columns.Add("Size", 80);
            list.Columns.Add("Date", 130);
            var bar = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34 };
            var refresh = new Button { Text = "Refresh" };
            var delete = new Button { Text = "Delete checked" };
            bar.Controls.AddRange(new Control[] { refresh, delete });
            refresh.Click += (s, e) => Fill();
            delete.Click += (s, e) => { foreach (ListViewItem item in list.CheckedItems) File.Delete((string)item.Tag); Fill(); };
            Controls.Add(list);
            Controls.Add(bar);
            Load += (s, e) => Fill();
        }

        void Fill()
        {
            list.Items.Clear();
            string path = Application.CommonAppDataPath + Settings.Default.AppSettingsFileName;
            if (!File.Exists(path)) return;
            ClassSettings settings;
            using (var reader = new StreamReader(path))
                settings = (ClassSettings)new XmlSerializer(typeof(ClassSettings)).Deserialize(reader);
            foreach (PickUpFolder folder in settings.PickUpFolders)
                if (Directory.Exists(folder.FolderPath))
                    foreach (string file in Directory.GetFiles(folder.FolderPath, "*.eml"))
                    {
                        var info = new FileInfo(file);
                        list.Items.Add(new ListViewItem(new[] { info.Name, folder.FolderPath, info.Length.ToString(), info.LastWriteTime.ToString() }) { Tag = file });
                    }
        }
    }
}
