using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using EmailSender;
using QUARITIXAddInManager;
using QUARITIXEmailCommon;
using ZalriTro.Properties;
using Xunit;

namespace ZalriTro.Tests
{
    public class StartupTests
    {
        [Fact]
        public void SettingsFileIsWrittenAndReadBack()
        {
            ClassSettings saved = new ClassSettings();
            Assert.Equal("", saved._programUILanguage);
            Assert.Empty(saved.Templates);
            saved._programUILanguage = "fr";
            saved._maxThreads = 3;
            saved.emailBlackList.Add("bad@example.com");
            saved.AddSMTPServer(new SMTPServer { Host = "127.0.0.1", Port = 2525 });
            saved.AddEmailMSGTemplate(new TemplateMSGList { TemplateName = "News", TemplateHTMLCode = "<p>Hi</p>" });
            string path = Path.Combine(Path.GetTempPath(), "startup-tests" + Settings.Default.AppSettingsFileName.TrimStart('\\'));
            // As SaveSethings and LoadSettings do it.
            using (TextWriter file = new StreamWriter(path)) new XmlSerializer(typeof(ClassSettings)).Serialize(file, saved);
            ClassSettings read;
            using (TextReader textReader = new StreamReader(path))
                read = (ClassSettings)new XmlSerializer(typeof(ClassSettings)).Deserialize(new XmlTextReader(textReader));
            File.Delete(path);
            Assert.Equal("fr", read._programUILanguage);
            Assert.Equal(3, read._maxThreads);
            Assert.Equal("bad@example.com", read.emailBlackList[0]);
            Assert.Equal(2525, read.SMTPServers[0].Port);
            Assert.Equal("<p>Hi</p>", read.Templates[0].TemplateHTMLCode);
        }

        [Fact]
        public void InvalidLicenceFileIsRefusedAndTheFreeEditionApplies()
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, "<License><Version>MWSMMNv2.0</Version><Edition>MWSMMN-EE2000</Edition></License>");
            // The steps of ReadLicenseFile: RSA layer, then the machine-bound layer.
            string text = new ReadProtectedLicense().DecryptString(File.ReadAllText(path), 1024, "<RSAKeyValue/>");
            Assert.Equal("", text);
            Assert.Equal("", LicenseFileCrypto.Decrypt(File.ReadAllText(path), new AppAddInManager.GetComputerID().getCPUID()));
            File.Delete(path);
            Assert.Equal("", Settings.Default.SecretPrivateDescryptionKey ?? "");
            // An empty result sends GetLicense to SetFreeEditionFeatures.
            Assert.Equal(25, int.Parse(Settings.Default.AppEditionTotalContactFree));
            Assert.Equal(ENUMAppEditions_MassMailingNews.Free, ENUMAppEditions_MassMailingNews.FreeVersion);
            using (dlgTransferingLicense dlg = new dlgTransferingLicense("id", "", "", ""))
                Assert.Contains("refused", dlg.ErrorMessage);
        }
    }
}
