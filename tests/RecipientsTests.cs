using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using EmailSender;
using QUARITIXEmailCommon;
using QUARITIXEmailCommon.Datasets;
using Xunit;

namespace ZalriTro.Tests
{
    public class RecipientsTests
    {
        static string TempDir(string name)
        {
            string dir = Path.Combine(Path.GetTempPath(), "recipients-tests", name);
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
            Directory.CreateDirectory(dir);
            return dir;
        }

        // Shows a dialog without a modal loop and presses its default button, as a user would.
        static void PressOk(Form f)
        {
            f.Show();
            Application.DoEvents();
            ((Button)f.AcceptButton).PerformClick();
        }

        [Fact]
        public void XmlListSavedAndOpenedGivesSameContacts()
        {
            string file = Path.Combine(TempDir("xml"), "list.xml");
            var list = new DataSetQUARITIXContactList();
            DataTable t = list.Tables[0];
            DataRow r = t.NewRow();
            r["Checked"] = true; r["Email"] = "ann@example.com"; r["FullName"] = "Ann Lee"; r["DateAdd"] = new DateTime(2024, 5, 6); r["TotalSend"] = 3;
            t.Rows.Add(r);
            r = t.NewRow();
            r["Checked"] = false; r["Email"] = "bob@example.org"; r["CustomField1"] = "gold";
            t.Rows.Add(r);
            // As the export of the whole list writes it (FrmMainMailEditor.SettingsLoading.cs DoXMLExport).
            list.AcceptChanges();
            list.WriteXml(file, XmlWriteMode.IgnoreSchema);

            var read = new DataSetQUARITIXContactList();
            read.ReadXml(file);
            Assert.Equal(2, read.QUARITIXContactList.Count);
            Assert.Equal("ann@example.com", read.Tables[0].Rows[0]["Email"]);
            Assert.Equal(true, read.Tables[0].Rows[0]["Checked"]);
            Assert.Equal(new DateTime(2024, 5, 6), read.Tables[0].Rows[0]["DateAdd"]);
            Assert.Equal(3, read.Tables[0].Rows[0]["TotalSend"]);
            Assert.Equal("gold", read.Tables[0].Rows[1]["CustomField1"]);
            Assert.Equal("Email", read.Tables[0].Columns[2].ColumnName);
            Assert.Equal("CustomField9", read.Tables[0].Columns[53].ColumnName);
            Assert.Equal("ContactManagerName", read.Tables[0].Columns[67].ColumnName);
            // As the imports add a staging list to the open one (FrmMainMailEditor.ContactFileImport.cs).
            var staged = new DataSetQUARITIXContactList();
            staged.Tables[0].Rows.Add(staged.Tables[0].NewRow());
            staged.Tables[0].Rows[0]["Email"] = "cy@example.net";
            read.Tables[0].Merge(staged.Tables[0], true, MissingSchemaAction.Ignore);
            Assert.Equal(3, read.QUARITIXContactList.Count);
        }

        [Fact]
        public void MySqlImportOpensItsConnector()
        {
            // The MySQL import (behind the Free refusal) opens MySqlConnector by name: with nothing
            // listening, it fails to connect rather than to load the type.
            var listener = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            listener.Start();
            int port = ((System.Net.IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            Exception ex = Assert.ThrowsAny<Exception>(() => QUARITIXDatabaseImport.DatabaseSource.Tables(NET2CsSQL.UI.DatabaseTypeEnum.MySQL,
                "Server=127.0.0.1;Port=" + port + ";User ID=ann;Password=;Database=list;Connection Timeout=5"));
            Assert.Equal("MySqlConnector.MySqlException", ex.GetType().FullName);
        }

        [Fact]
        public void BadAddressIsFlaggedByTheValidationRules()
        {
            var v = new ValidationDataType();
            Assert.True(v.IsValidEmail("ann.lee@example.com"));
            Assert.False(v.IsValidEmail("ann.lee@@example.com"));
            Assert.False(v.IsValidEmail("ann lee@example"));
            // The black list dialog refuses the bad entry and keeps the dialog open.
            using (var f = new FrmList(FrmList.EnumListType.BLACKLIST, "", true))
            {
                f.textBox1.Text = "ann.lee@example.com\r\nnot-an-address\r\n";
                PressOk(f);
                Assert.Equal(DialogResult.None, f.DialogResult);
                Assert.Equal(new object[] { "ann.lee@example.com" }, f.EmailOrDomainListArrayList.ToArray());
            }
        }
    }
}
