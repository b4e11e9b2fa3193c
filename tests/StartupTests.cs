using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using QUARITIXEmailCommon;
using ZalriTro.Properties;
using Xunit;

namespace ZalriTro.Tests
{
    public class StartupTests
    {
        [Fact]
        public void LicenceFileIsRefusedAndTheFreeEditionWithItsContactLimitApplies()
        {
            // Where ReadLicenseFile looks first (FrmMainMailEditor.cs): a licence file naming the Enterprise edition.
            string licence = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\VeltaRa\" + Application.ProductName + "\\" + Settings.Default.LicenseBackUpFileName;
            Directory.CreateDirectory(Path.GetDirectoryName(licence));
            File.WriteAllText(licence, "<License><Version>MWSMMNv2.0</Version><Edition>MWSMMN-EE2000</Edition></License>");
            try
            {
                var form = TestKit.Start();
                Func<string, string> text = name => (string)typeof(FrmMainMailEditor).Assembly.GetType("ZalriTro.StringResource").GetProperty(name, BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
                Assert.StartsWith(text("ApplicationEdition_Free"), form.Text);
                Assert.Equal(ENUMAppEditions_MassMailingNews.Free, TestKit.Field<ENUMAppEditions_MassMailingNews>(form, "APP_CURRENT_EDITION"));
                DataTable list = TestKit.Field<DataSet>(form, "dataSetQUARITIXContactListDB").Tables[0];
                int limit = int.Parse(Settings.Default.AppEditionTotalContactFree);
                for (int i = 0; i < limit; i++)
                {
                    DataRow r = list.NewRow();
                    r["Email"] = "c" + i + "@example.com";
                    list.Rows.Add(r);
                }
                // Adding one more gives the limit's warning instead of the recipient dialog.
                string shown = null;
                TestKit.OnNextDialog(d => { shown = d.Text; d.DialogResult = DialogResult.No; });
                TestKit.Click(form, "menuRecipients_AddNewEmail");
                Assert.Equal(text("MaximunRecipientReachedTitle"), shown);
                Assert.Equal(limit, list.Rows.Count);
                list.Clear();
                form.Close();
            }
            finally
            {
                File.Delete(licence);
            }
        }
    }
}
