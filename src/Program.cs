using System;
using System.Windows.Forms;

namespace ZalriTro
{
    static class Program
    {
        /// <summary>
        /// ZalriTro.exe [message file] | ZalriTro.exe /task &lt;task id&gt; &lt;message file&gt; [html file] [text file]
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            if (FrmMainMailEditor.AppInstanceInProgress())
            {
                MessageBox.Show(Properties.Resources.AppISRunning, Properties.Resources.AppISRunningtitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The saved language is the UI culture that the window's resources and LoadSettings read; an unreadable file is left to LoadSettings.
            try
            {
                using (var reader = new System.IO.StreamReader(Application.CommonAppDataPath + Properties.Settings.Default.AppSettingsFileName))
                    System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(((EmailSender.ClassSettings)new System.Xml.Serialization.XmlSerializer(typeof(EmailSender.ClassSettings)).Deserialize(reader))._programUILanguage);
            }
            catch (Exception) { }
            ZalriTro.SplashScreen.AutoSplashScreen.ShowSplashScreen();
            bool task = args.Length > 1 && args[0] == "/task";
            string file = task ? (args.Length > 2 ? args[2] : "") : (args.Length > 0 ? args[0] : "");
            string html = task && args.Length > 3 ? args[3] : "";
            string text = task && args.Length > 4 ? args[4] : "";
            FrmMainMailEditor form = new FrmMainMailEditor(file, task ? args[1] : "", task, html != "", html, text != "", text);
            // A service start that the licence check refuses closes the window in its constructor.
            if (!form.IsDisposed)
                Application.Run(form);
        }
    }
}
