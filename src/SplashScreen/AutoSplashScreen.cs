using System.Drawing;
using System.Windows.Forms;

namespace ZalriTro.SplashScreen
{
    // The start-up window with a status line; the main window's constructor reports its steps
    // to it and closes it at the end. Without ShowSplashScreen the calls do nothing.
    public partial class AutoSplashScreen : Form
    {
        static AutoSplashScreen splash;
        readonly Label labelStatus = new Label { Dock = DockStyle.Bottom, Height = 28, TextAlign = ContentAlignment.MiddleLeft };

        AutoSplashScreen()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            TopMost = true;
            ClientSize = new Size(420, 200);
            BackColor = Color.White;
            Controls.Add(new Label { Dock = DockStyle.Fill, Text = Application.ProductName, Font = new Font(Font.FontFamily, 16f, FontStyle.Bold), TextAlign = ContentAlignment.MiddleCenter });
            Controls.Add(labelStatus);
        }

        public static void ShowSplashScreen()
        {
            if (splash != null) return;
            splash = new AutoSplashScreen();
            splash.Show();
            Application.DoEvents();
        }

        public static void SetStatus(string status)
        {
            if (splash == null) return;
            splash.labelStatus.Text = status;
            splash.labelStatus.Refresh();
            Application.DoEvents();
        }

        public static void CloseForm()
        {
            if (splash == null) return;
            splash.Close();
            splash.Dispose();
            splash = null;
        }
    }
}
