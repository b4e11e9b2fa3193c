using System;
using System.Drawing;
using System.Net;
using System.Windows.Forms;

namespace MWS.Downloader
{
    // Downloads one file to the chosen path and shows the progress.
    public partial class SingleDownloaderForm : Form
    {
        readonly WebClient client = new WebClient();
        readonly ProgressBar progressBar = new ProgressBar { Dock = DockStyle.Top };
        readonly Label labelStatus = new Label { Dock = DockStyle.Fill, Padding = new Padding(8) };

        public SingleDownloaderForm(string url, string fileName)
        {
            Text = "Download";
            ClientSize = new Size(420, 110);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            Controls.Add(labelStatus);
            Controls.Add(progressBar);
            labelStatus.Text = url;
            client.DownloadProgressChanged += (s, e) => progressBar.Value = e.ProgressPercentage;
            client.DownloadFileCompleted += (s, e) => labelStatus.Text = e.Cancelled ? "Download cancelled." : e.Error != null ? "Download failed: " + e.Error.Message : "Download finished: " + fileName;
            Shown += (s, e) =>
            {
                try { client.DownloadFileAsync(new Uri(url), fileName); }
                catch (Exception ex) { labelStatus.Text = "Download failed: " + ex.Message; }
            };
            FormClosing += (s, e) => client.CancelAsync();
        }
    }
}
