using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using EmailSender;
using QUARITIXEmailCommon;
using Xunit;

namespace ZalriTro.Tests
{
    public class MainWindowTests
    {
        static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        // As Program.Main starts it: "ZalriTro.exe [message file]"; shown the way Application.Run shows it.
        static FrmMainMailEditor Start(string file, Func<FrmMainMailEditor, bool> until)
        {
            var form = new FrmMainMailEditor(file, "", false, false, "", false, "");
            form.Show();
            for (int i = 0; i < 600 && !until(form); i++)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
            return form;
        }

        [Fact]
        public void StartOpensTheMainWindowInTheFreeEditionWithItsMenus()
        {
            var form = Start("", f => !Field<bool>(f, "AppIsLoading"));
            Assert.Equal(ENUMAppEditions_MassMailingNews.Free, Field<ENUMAppEditions_MassMailingNews>(form, "APP_CURRENT_EDITION"));
            Assert.StartsWith((string)typeof(FrmMainMailEditor).Assembly.GetType("ZalriTro.StringResource").GetProperty("ApplicationEdition_Free", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null), form.Text);
            MenuStrip menu = form.Controls.OfType<Control>().SelectMany(c => new[] { c }.Concat(c.Controls.OfType<Control>())).OfType<MenuStrip>().First();
            Assert.True(menu.Items.Count > 5);
            Assert.False(Field<DevExpress.XtraBars.BarItem>(form, "iFileRecentFiles").Enabled);
            Assert.NotNull(Field<HtmlEditorForm>(form, "htmlEditorControl1").Parent);
            form.Close();
        }

        [Fact]
        public void MessageFileNamedOnTheCommandLineOpensInTheEditor()
        {
            string path = Path.Combine(Path.GetTempPath(), "mainwindow-tests.ecl");
            var file = new ClassFile { _version = Properties.Settings.Default.AppMailingListVersion, _subject = "Spring news", _body = "<html><body><p>Hello from the file</p></body></html>" };
            using (var w = new StreamWriter(path)) new XmlSerializer(typeof(ClassFile)).Serialize(w, file);
            var form = Start(path, f => Field<HtmlEditorForm>(f, "htmlEditorControl1").GetDocumentBodyHtml?.Contains("Hello from the file") == true);
            Assert.Contains("Hello from the file", Field<HtmlEditorForm>(form, "htmlEditorControl1").GetDocumentBodyHtml);
            Assert.Equal("Spring news", Field<Control>(form, "txtSubject").Text);
            form.Close();
            File.Delete(path);
        }

        [Fact]
        public void ScheduledTaskStartWithoutALicenceEndsQuietly()
        {
            string html = Path.Combine(Path.GetTempPath(), "mainwindow-task.html");
            File.WriteAllText(html, "<html><body>task</body></html>");
            typeof(FrmMainMailEditor).Assembly.GetType("ZalriTro.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static)
                .Invoke(null, new object[] { new[] { "/task", "1", Path.Combine(Path.GetTempPath(), "mainwindow-task.ecl"), html } });
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is FrmMainMailEditor);
            File.Delete(html);
        }
    }
}
