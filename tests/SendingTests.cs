using System;
using System.Data;
using System.IO;
using System.Xml.Serialization;
using EmailSender;
using SchedulerClass;
using Xunit;

namespace ZalriTro.Tests
{
    public class SendingTests
    {
        [Fact]
        public void SavedSmtpPasswordIsReadBack()
        {
            var saved = new ClassSettings();
            // As the SMTP servers dialog stores it and as the send code (FrmMainMailEditor.31.cs) decrypts it.
            saved.AddSMTPServer(new SMTPServer { Host = "127.0.0.1", IfAuth = true, UserID = "me", Password = QUARITIXStringAndFileCrypto.Encrypt("s3cret pw", "PASSWORD_KEY_PLACEHOLDER") });
            var serializer = new XmlSerializer(typeof(ClassSettings));
            var text = new StringWriter();
            serializer.Serialize(text, saved);
            Assert.DoesNotContain("s3cret", text.ToString());
            var read = (ClassSettings)serializer.Deserialize(new StringReader(text.ToString()));
            Assert.Equal("s3cret pw", QUARITIXStringAndFileCrypto.Decrypt(read.SMTPServers[0].Password, "PASSWORD_KEY_PLACEHOLDER"));
            Assert.NotEqual("s3cret pw", QUARITIXStringAndFileCrypto.Decrypt(read.SMTPServers[0].Password, "another key"));
        }

        [Fact]
        public void ScheduledTaskIsSavedAndReadBack()
        {
            string path = Path.Combine(Path.GetTempPath(), "sending-tests-tasks.xml");
            File.Delete(path);
            DataSet tasks = TaskStore.Load(path);
            DateTime when = new DateTime(2030, 1, 2, 3, 4, 0);
            TaskStore.AddTask(tasks, "Newsletter", when, "/tmp/list.ecl");
            TaskStore.Save(tasks, path);
            // As the start with a task argument reads it (FrmMainMailEditor.StartTheCheduledJob).
            var read = new DataSet();
            read.ReadXml(path);
            DataRow row = read.Tables["QUARITIXEmailScheduler"].Rows[0];
            Assert.Equal("1", row["TaskID"].ToString());
            Assert.True(bool.Parse(row["TaskIsActive"].ToString()));
            Assert.Equal(when, DateTime.Parse(row["TaskDateTime"].ToString()));
            Assert.Equal("/tmp/list.ecl", row["TaskFileName"].ToString());
            Assert.Equal("0", row["TaskSendOption"].ToString());
            Assert.Equal("2", TaskStore.AddTask(TaskStore.Load(path), "Next", when, "").ItemArray[0].ToString());
            File.Delete(path);
        }
    }
}
