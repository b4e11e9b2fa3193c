namespace ZalriTro
{
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Alerter;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Filtering;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraSpellChecker;
    using DevExpress.XtraVerticalGrid;
    using EmailSender;
    using MailBee;
    using MailBee.Mime;
    using MailBee.SmtpMail;
    using ZalriTro.Properties;
    using MyOE.Utils.Message;
    using mshtml;
    using System;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.IO;
    using System.Net.Configuration;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Threading;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Windows.Forms;
    using UICultureChanger;

    /// <summary>
    /// Summary description for FrmMainMailEditor.
    /// </summary>
    public partial class FrmMainMailEditor : DevExpress.XtraEditors.XtraForm
    {
        string GetContactName(int row)
        {
            string rValue = "";
            try
            {
                // The option value chooses which name fields form the greeting. Options 0 and 1
                // behave the same. The cell must convert to an integer; an unconvertible value
                // ends in the catch, which returns the empty string.
                int informationToUse = Convert.ToInt32(gridView1.GetRowCellValue(row, this.colInformationToUseForTheInboxTo));

                switch (informationToUse)
                {
                    case 0: // Title + First Name + Last Name
                        rValue = (string)gridView1.GetRowCellValue(row, this.colFullName);
                        if (rValue == "")
                        {
                            // Title, first and last name are joined with single spaces and only
                            // the last name is trimmed, so empty fields leave leading or doubled
                            // spaces. For example, "" + " " + "Ann" + " " + "Lee" gives " Ann
                            // Lee".
                            rValue = gridView1.GetRowCellValue(row, this.colTitle) + " " +
                                gridView1.GetRowCellValue(row, this.colFirsName) + " " +
                                            gridView1.GetRowCellValue(row, this.colLastName).ToString().Trim();
                        }
                        break;
                    case 1:
                        rValue = (string)gridView1.GetRowCellValue(row, this.colFullName);
                        if (rValue == "")
                        {
                            rValue = gridView1.GetRowCellValue(row, this.colTitle) + " " +
                                gridView1.GetRowCellValue(row, this.colFirsName) + " " +
                                            gridView1.GetRowCellValue(row, this.colLastName).ToString().Trim();
                        }
                        break;
                    case 2:
                        rValue = gridView1.GetRowCellValue(row, this.colTitle) + " " +
                                gridView1.GetRowCellValue(row, this.colFirsName) + " " +
                                gridView1.GetRowCellValue(row, this.colLastName).ToString().Trim();
                        if (rValue.Trim() == "")
                        {
                            rValue = (string)gridView1.GetRowCellValue(row, this.colFullName);
                        }
                        break;
                    case 3: // First Name
                        rValue = (string)gridView1.GetRowCellValue(row, this.colFirsName);
                        if (rValue == "")
                        {
                            StringBuilder sb = new StringBuilder();

                            sb.Append(gridView1.GetRowCellValue(row, this.colTitle) + " ");
                            sb.Append(gridView1.GetRowCellValue(row, this.colFirsName) + " ");
                            sb.Append(gridView1.GetRowCellValue(row, this.colLastName));

                            rValue = sb.ToString().Trim();
                        }
                        break;
                    case 4: // Last Name
                        rValue = (string)gridView1.GetRowCellValue(row, this.colLastName);
                        if (rValue == "")
                        {
                            StringBuilder sb = new StringBuilder();

                            sb.Append(gridView1.GetRowCellValue(row, this.colTitle) + " ");
                            sb.Append(gridView1.GetRowCellValue(row, this.colFirsName) + " ");
                            sb.Append(gridView1.GetRowCellValue(row, this.colLastName));

                            rValue = sb.ToString().Trim();
                        }
                        break;
                    case 5: // Title + Last Name
                        rValue = (string)gridView1.GetRowCellValue(row, this.colTitle) + " " + (string)gridView1.GetRowCellValue(row, this.colLastName);
                        if (rValue == "")
                        {
                            StringBuilder sb = new StringBuilder();

                            sb.Append((string)gridView1.GetRowCellValue(row, this.colTitle) + " ");
                            sb.Append((string)gridView1.GetRowCellValue(row, this.colFirsName) + " ");
                            sb.Append((string)gridView1.GetRowCellValue(row, this.colLastName));

                            rValue = sb.ToString().Trim();
                        }
                        break;
                    case 6: // Company
                        rValue = (string)gridView1.GetRowCellValue(row, this.colCompany);
                        if (rValue == "")
                        {
                            StringBuilder sb = new StringBuilder();

                            sb.Append(gridView1.GetRowCellValue(row, this.colTitle) + " ");
                            sb.Append(gridView1.GetRowCellValue(row, this.colFirsName) + " ");
                            sb.Append(gridView1.GetRowCellValue(row, this.colLastName));

                            rValue = sb.ToString().Trim();
                        }
                        break;
                }

                if (rValue == "")
                {
                    rValue = (string)gridView1.GetRowCellValue(row, this.colFullName);
                }

                // Only a result of exactly two spaces, from three empty parts, is cleared. Other
                // all-space results pass through.
                if (rValue == "  ")
                {
                    rValue = "";
                }
            }
            catch (Exception exp)
            {
            }
            return rValue;
        }

        private void PickUpFoldersList()
        {
            // Rebuilds the per-folder counters from scratch. A duplicate folder path is counted in
            // totalSendProviderUsed but registered only once, keeping the first HostID.
            SendMethodController = new Dictionary<string, int>();
            SendMethodQuotaController = new Dictionary<string, int>();
            totalSendProviderUsed = 0;
            foreach (EmailSender.PickUpFolder pickUp in mySetting.PickUpFolders)
            {
                if (pickUp.Enabled)
                {
                    totalSendProviderUsed++;
                    if (!SendMethodController.ContainsKey(pickUp.FolderPath))
                    {
                        SendMethodQuotaController.Add(pickUp.FolderPath, pickUp.HostID);
                        SendMethodController.Add(pickUp.FolderPath, 0);

                        if (EnableSendingLog)
                        {
                            this.Log(String.Format(Resources.SendCheckPickUpFolderAdded, pickUp.pickUpFolderDescriptiveName, pickUp.FolderPath));
                        }
                    }
                }
            }
            if (EnableSendingLog)
            {
                this.Log(String.Format(Resources.SendCheckTotalEnablePickUpFolders, totalSendProviderUsed));
            }
        }

        private void SendTheEmails(Smtp mailer,
                                    MailBee.SmtpMail.SmtpServerCollection sMTPServerCollection,
                                    string fromName,
                                    string fromEmail,
                                    string replyEmail,
                                    string to,
                                    string toName,
                                    int jobID,
                                    string cc,
                                    string bcc,
                                    string charSet,
                                    string htmlMessage,
                                    string textMessage,
                                    String sendProviderNameID,
                                    int cnt,
                                    ENUMSeletedSendMethod sendMethod,
                                    string pickUpFolderPath,
                                    string contactGroups,
                                    bool sendBCCIsEnable,
                                    bool sendCCIsEnable,
                                    string sendCCTo,
                                    string sendBCCTo)
        {
            pendindSending++;

            totalJob++;

            // With no reply address, replies and read receipts go to the sender address.
            if (replyEmail != "")
            {
                mailer.ReplyTo.Add(replyEmail, fromName);
            }
            else
            {
                mailer.ReplyTo.Add(fromEmail, fromName);
                replyEmail = fromEmail;
            }
            if (menuSend_ReadReceipt.Down)
            {
                mailer.Message.ConfirmRead = replyEmail;
            }

            mailer.Charset = theEmailCharset;

            if (useFastSending)
            {
                // In fast mode the Message-ID is the bare job number, so it repeats across runs.
                // Otherwise each message gets a fresh GUID.
                mailer.Message.MessageID = jobID.ToString();
            }
            else
            {
                mailer.Message.MessageID = System.Guid.NewGuid().ToString() + "@com";
            }

            // The combo lists priorities from Highest at index 0 to None at index 5. Any other
            // index, including -1 for no selection, gives Normal.
            switch (comboBoxEditPriority.SelectedIndex)
            {
                case 5:
                    mailer.Message.Priority = MailPriority.None;
                    break;
                case 4:
                    mailer.Message.Priority = MailPriority.Lowest;
                    break;
                case 3:
                    mailer.Message.Priority = MailPriority.Low;
                    break;
                case 2:
                    mailer.Message.Priority = MailPriority.Normal;
                    break;
                case 1:
                    mailer.Message.Priority = MailPriority.High;
                    break;
                case 0:
                    mailer.Message.Priority = MailPriority.Highest;
                    break;
                default:
                    mailer.Message.Priority = MailPriority.Normal;
                    break;
            }

            try
            {
                for (int i = 0; i < attachedFile.Count; i++)
                {
                    // Each attachedFile entry is "flag,path[,groups]". When the flag is "True",
                    // field 2 lists groups separated by '|', and the file is attached only to a
                    // contact whose groups match. Any other flag attaches the file to every
                    // message.
                    string[] fileInfo = attachedFile[i].ToString().Split(new char[] { char.Parse(",") });
                    if (File.Exists(fileInfo[1].ToString()))
                    {
                        if (fileInfo[0].ToString() != "True")
                        {
                            mailer.AddAttachment(fileInfo[1].ToString());
                        }
                        else
                        {
                            string attList = "";
                            attList = fileInfo[2].ToString().Replace("|", ",");
                            string[] arrg = contactGroups.Split(new char[] { char.Parse("|") });
                            // Two ways to match: the contact's first group equals the whole group
                            // list exactly, or, only when the contact is in more than one group,
                            // any of its groups appears as a substring of the list. A substring
                            // match means group "Sales" also matches "PreSales".
                            if (arrg != null && arrg[0].ToString() == attList)
                            {
                                mailer.AddAttachment(fileInfo[1].ToString());
                            }
                            else if (arrg != null && arrg.Length > 1)
                            {
                                foreach (string s in arrg)
                                {
                                    if (attList.IndexOf(s) != -1)
                                    {
                                        mailer.AddAttachment(fileInfo[1].ToString());
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
            }

            msgsToSend = 1;

            mailer.From.DisplayName = fromName;
            mailer.From.Email = fromEmail;

            // With an address but no name, the bare address is added. With a name but an empty
            // address, no To recipient is added.
            if (to != "" && toName != "")
            {
                mailer.To.Add(to, toName);
            }
            else if (toName == "")
            {
                mailer.To.Add(to);
            }

            // The cc and bcc lists split on ',' or ';'. Every address gets the sender's display
            // name, and empty pieces such as one after a trailing ';' are still passed to Add.
            if (cc != string.Empty)
            {
                string[] emailAddressArray = Regex.Split(cc, "[,;]");
                foreach (string drow in emailAddressArray)
                {
                    mailer.Cc.Add(drow, fromName);
                }
            }

            if (bcc != string.Empty)
            {
                string[] emailAddressArray = Regex.Split(bcc, "[,;]");
                foreach (string drow in emailAddressArray)
                {
                    mailer.Bcc.Add(drow, fromName);
                }
            }

            if (sendCCIsEnable)
            {
                string[] emailAddressArray = Regex.Split(sendCCTo, "[,;]");
                foreach (string drow in emailAddressArray)
                {
                    mailer.Cc.Add(drow, fromName);
                }
            }

            if (sendBCCIsEnable)
            {
                string[] emailAddressArray = Regex.Split(sendBCCTo, "[,;]");
                foreach (string drow in emailAddressArray)
                {
                    mailer.Bcc.Add(drow, fromName);
                }
            }

            // Set mail message subject.
            mailer.Subject = TextMerge(txtSubject.Text, jobID, fromEmail, fromName, replyEmail, true);

            if (mySetting._ifUseDefaulXMailer)
            {
                mailer.Message.XMailer = DefaultXMailer;
            }
            else if (mySetting._ifUseCustomXMailer)
            {
                mailer.Message.XMailer = mySetting._customXMailerName;
            }
            else if (mySetting._ifDonnotUseXMailer)
            {
                mailer.Message.XMailer = null;
            }

            bool sendHTML = true;
            sendHTML = this.GridColumnValueIsTrue(this.gridView1, this.colESSendOpenEmailMessage, jobID);

            bool sendTemplate = true;
            sendTemplate = this.GridColumnValueIsTrue(this.gridView1, this.colESSendSelectedtemplate, jobID);

            bool sendExternalFile = true;
            sendExternalFile = this.GridColumnValueIsTrue(this.gridView1, this.colESSendExternalEmailMessage, jobID);

            // When no body source is flagged for the row, the editor message is used, so a message
            // never goes out without a body. When several are flagged, editor wins over template,
            // and template over external file.
            if (sendHTML == false && sendTemplate == false && sendExternalFile == false)
            {
                sendHTML = true;
            }

            // set mail message body.
            if (sendHTML == true)
            {
                if (iSendMethodText.Checked)
                {
                    mailer.Message.BodyPlainText = TextMerge(textMessage, jobID, fromEmail, fromName, replyEmail, true);
                }
                else
                {
                    string message = HtmlMailMerge(htmlMessage, jobID, fromEmail, fromName, replyEmail, false);
                    mailer.Message.BodyHtmlText = message;
                    mailer.Message.BodyPlainText = TextMerge(textMessage, jobID, fromEmail, fromName, replyEmail, true);
                }
            }
            else if (sendTemplate == true)
            {
                string selectedTemplateName = this.GridColumnValue(gridView1, colESSelectedTemplateName, jobID);

                string templateTEXTCode = "";
                string templateHTMLCode = "";

                for (int x = 0; x < mySetting.Templates.Length; x++)
                {
                    if (selectedTemplateName == mySetting.Templates[x].TemplateName)
                    {
                        templateHTMLCode = mySetting.Templates[x].TemplateHTMLCode;
                        templateTEXTCode = mySetting.Templates[x].TemplateTEXTCode;
                        break;
                    }
                }

                // If the chosen template is not found or has no text part, the editor's plain text
                // is used. The HTML part stays empty in that case.
                if (templateTEXTCode == "")
                {
                    templateTEXTCode = textMessage;
                }

                if (checkEditEnableEmailTracking.Checked)
                {
                    if (iSendMethodText.Checked)
                    {
                        templateTEXTCode = SetEmailTrackingLink(false, templateTEXTCode);
                        mailer.Message.BodyPlainText = TextMerge(templateTEXTCode, jobID, fromEmail, fromName, replyEmail, true);

                        // The aborted flag is checked only after the tracked merges, so a cancel
                        // during an untracked merge still builds and queues this message.
                        if (aborted)
                        {
                            this.CancelJob = true;
                            return;
                        }
                    }
                    else
                    {
                        templateTEXTCode = SetEmailTrackingLink(false, templateTEXTCode);
                        templateHTMLCode = this.SetEmailTrackingLink(false, templateHTMLCode);
                        mailer.Message.BodyHtmlText = HtmlMailMerge(templateHTMLCode, jobID, fromEmail, fromName, replyEmail, false);
                        mailer.Message.BodyPlainText = TextMerge(templateTEXTCode, jobID, fromEmail, fromName, replyEmail, true);

                        if (aborted)
                        {
                            this.CancelJob = true;
                            return;
                        }
                    }
                }
                else
                {
                    string message = HtmlMailMerge(templateHTMLCode, jobID, fromEmail, fromName, replyEmail, false);
                    mailer.Message.BodyHtmlText = message;
                    mailer.Message.BodyPlainText = TextMerge(templateTEXTCode, jobID, fromEmail, fromName, replyEmail, true);
                }
            }
            else if (sendExternalFile == true)
            {
                string htmlMessage1 = "";
                string externalFileName = this.GridColumnValue(gridView1, colESExternalEmailMessagePath, jobID);

                if (File.Exists(externalFileName))
                {
                    using (StreamReader sr = new StreamReader(externalFileName))
                    {
                        htmlMessage1 = sr.ReadToEnd();
                    }
                }

                if (checkEditEnableEmailTracking.Checked)
                {
                    htmlMessage1 = SetEmailTrackingLink(false, htmlMessage1);
                    mailer.Message.BodyHtmlText = HtmlMailMerge(htmlMessage1, jobID, fromEmail, fromName, replyEmail, false);

                    if (aborted)
                    {
                        this.CancelJob = true;
                        return;
                    }
                }
                else
                {
                    mailer.Message.BodyHtmlText = HtmlMailMerge(htmlMessage1, jobID, fromEmail, fromName, replyEmail, false);
                }

                // An empty or missing external file runs the same merge again on an empty string.
                // The body ends up as whatever HtmlMailMerge produces from no input.
                if (htmlMessage1 == "")
                {
                    string message = HtmlMailMerge(htmlMessage1, jobID, fromEmail, fromName, replyEmail, false);
                    mailer.Message.BodyHtmlText = message;
                }
            }

            mailer.Message.ImportRelatedFiles(ImportRelatedFilesOptions.None);

            // Each matched url(...) value is swapped for "cid:N" and attached inline with content
            // ID N, starting at 10000. N advances for every match, even when the file does not
            // exist, so IDs stay aligned with match order.
            string pattern = @"BACKGROUND-IMAGE: url\((.*?)\);";
            RegexOptions options = ((RegexOptions.IgnoreCase | RegexOptions.Multiline) | RegexOptions.Compiled) | RegexOptions.Singleline;
            Regex regex = new Regex(pattern, options);
            MatchCollection OldList = regex.Matches((string)mailer.Message.BodyHtmlText);

            int InlineFile = 10000;

            for (int lst = 0; lst < OldList.Count; lst++)
            {
                string BackFile = OldList[lst].Groups[1].Value;
                if (File.Exists(BackFile))
                {
                    // Replace swaps every occurrence of the path in the body, so a file used twice
                    // is rewritten to the same cid but gets a second attachment on its next match.
                    mailer.Message.BodyHtmlText = mailer.Message.BodyHtmlText.Replace(BackFile, ("cid:" + InlineFile));

                    String ContentType = @"image/jpeg";
                    string fixFileName = Path.GetFileName(BackFile);

                    // The extension check is case-sensitive and ignores the dot; a file ending in
                    // "JPG" or in any other extension keeps the image/jpeg default.
                    if (BackFile.EndsWith("jpg") || BackFile.EndsWith("jpeg"))
                    {
                        ContentType = @"image/jpeg";
                    }
                    else if (BackFile.EndsWith("png"))
                    {
                        ContentType = @"image/png";
                    }
                    else if (BackFile.EndsWith("gif"))
                    {
                        ContentType = @"image/gif";
                    }

                    mailer.Message.Attachments.Add(BackFile, fixFileName, InlineFile.ToString(), ContentType, null, NewAttachmentOptions.Inline, MailTransferEncoding.Base64);
                }
                InlineFile++;
            }

            // The job key is the row index, so SetGridviewRowCellValue can update this contact's
            // status row from it.
            mailer.AddJob(jobID.ToString(), fromEmail, null);

            switch (sendMethod)
            {
                case ENUMSeletedSendMethod.SEND_VIA_SMTP_SERVER:
                    if (!useFastSending)
                    {
                        // A new SMTP batch starts only when no job is running. Otherwise the
                        // queued job waits, and outside the Windows service the running count is
                        // shown in a message box.
                        if (mailer.JobsRunning.Count == 0)
                        {
                            try
                            {
                                // A failure to start sending is swallowed, and the row is still
                                // marked Sending.
                                mailer.BeginSendJobs(null, sendProviderNameID);
                            }
                            catch (Exception exc)
                            {
                            }
                            this.gridControlContacts.Invoke(new SetContactGridviewRowCellValueDelegate(this.SetGridviewRowCellValue), new object[] { this.colStatus, jobID, StringResource.RecipientStatusSending });
                            
                            if (EnableSendingLog)
                            {
                                this.Log(string.Format(StringResource.LogSendJobID, jobID));
                            }
                        }
                        else if (AppIsLoadingFromWindowsService == false)
                        {
                            MessageBox.Show(this, mailer.JobsRunning.Count.ToString());
                        }
                    }
                    break;
                case ENUMSeletedSendMethod.SEND_VIA_PICK_UP_REPOSITORY_FOLDER:
                    if (!useFastSending)
                    {
                        this.gridControlContacts.Invoke(new SetContactGridviewRowCellValueDelegate(this.SetGridviewRowCellValue), new object[] { this.colStatus, jobID, StringResource.RecipientStatusSubmitting });
                    }
                    else
                    {
                        this.gridControlContacts.Invoke(new SetContactGridviewRowCellValueDelegate(this.SetGridviewRowCellValue), new object[] { this.colStatus, jobID, StringResource.EmailIsGenerated });
                    }
                    mailer.SubmitJobsToPickupFolder(pickUpFolderPath);

                    if (EnableSendingLog)
                    {
                        this.Log(string.Format(StringResource.LogSendJobID, jobID));
                    }
                    break;
                // Direct sending starts regardless of running jobs or fast mode.
                case ENUMSeletedSendMethod.SEND_VIA_DIRECT:
                    mailer.BeginSendJobs(null, sendProviderNameID);
                    this.gridControlContacts.Invoke(new SetContactGridviewRowCellValueDelegate(this.SetGridviewRowCellValue), new object[] { this.colStatus, jobID, StringResource.RecipientStatusSending });
                    
                    if (EnableSendingLog)
                    {
                        this.Log(string.Format(StringResource.LogSendJobID, jobID));
                    }
                    break;
            }

            string mailToSend = "";
            if (toName != null && toName != "")
            {
                mailToSend = toName + "[" + to + "]";
            }
            else
            {
                mailToSend = to;
            }
            if (EnableSendingLog)
            {
                this.Log(string.Format(StringResource.LogSending, mailToSend));
            }
        }

        private void SetEmailProgressionLog(string value)
        {
        }

        private MailBee.SmtpMail.SmtpServerCollection theSMTPServerCollection()
        {
            MailBee.SmtpMail.SmtpServerCollection sMTPServerCollection1 = new MailBee.SmtpMail.SmtpServerCollection();

            // Resets the per-provider counters and returns one MailBee server entry per enabled
            // provider with a unique key. It also rolls daily and monthly quota counters over and
            // then saves settings.
            totalSendProviderUsed = 0;
            SendMethodController = new Dictionary<string, int>();
            SendMethodQuotaController = new Dictionary<string, int>();

            // add service provider.
            int totalSMTPEnabled = 0;
            int cnt = 0;

            foreach (EmailSender.SMTPServer provider in mySetting.SMTPServers)
            {
                cnt++;
                if (provider.Enabled)
                {
                    totalSMTPEnabled++;
                    int createdprovider = provider.Port;
                    MailBee.SmtpMail.SmtpServer theSendMethod = new MailBee.SmtpMail.SmtpServer();
                    theSendMethod.Port = createdprovider;

                    if (provider.UseCustomHELLODOMAIN)
                    {
                        theSendMethod.HelloDomain = provider.CustomHELLODOMAINValue;
                    }
                    if (provider.IfAuth)
                    {
                        theSendMethod.AccountName = provider.UserID;
                        theSendMethod.Password = QUARITIXStringAndFileCrypto.Decrypt(provider.Password, "PASSWORD_KEY_PLACEHOLDER");
                        if (provider.UseSSLConnection)
                        {
                            if (provider.SSLMode == 1)
                            {
                                theSendMethod.SslMode = MailBee.Security.SslStartupMode.UseStartTlsIfSupported;
                            }
                            else
                            {
                                theSendMethod.SslMode = MailBee.Security.SslStartupMode.UseStartTls;
                            }
                            theSendMethod.SslProtocol = this.GetSSLProtocol(provider.HostID);
                        }
                        theSendMethod.AuthMethods = this.GetAuthenticationMethod(provider.HostID);
                        theSendMethod.AuthOptions = AuthenticationOptions.None;
                    }
                    theSendMethod.MaxSendPerSessionCount = provider.SendPerSession;
                    // The setting is in seconds and MailBee expects milliseconds; for example, 5
                    // becomes 5000.
                    theSendMethod.PauseInterval = provider.DelayBetweenConnections * 1000; // in milisecond
                    if (provider.UseTimeOut)
                    {
                        theSendMethod.Timeout = provider.TimeOutValueInMillisecond;
                    }
                    if (provider.UsePriority)
                    {
                        theSendMethod.Priority = provider.PriorityValue;
                    }
                    else
                    {
                        // Without a custom priority, every provider shares priority 1.
                        theSendMethod.Priority = 1;
                    }
                    if (provider.UseProxyServer)
                    {
                        theSendMethod.Proxy.AccountName = provider.ProxyUserName;
                        theSendMethod.Proxy.Name = provider.ProxyServerNameOrIP;
                        theSendMethod.Proxy.Password = QUARITIXStringAndFileCrypto.Decrypt(provider.ProxyPassword, Settings.Default.AppPasswordPass);
                        theSendMethod.Proxy.Port = provider.ProxyPort;
                        switch (provider.ProxyAuthProtocol)
                        {
                            case 0:
                                theSendMethod.Proxy.Protocol = MailBee.Proxy.ProxyProtocol.Socks4;
                                break;
                            case 1:
                                theSendMethod.Proxy.Protocol = MailBee.Proxy.ProxyProtocol.Socks5;
                                break;
                            case 2:
                                theSendMethod.Proxy.Protocol = MailBee.Proxy.ProxyProtocol.HttpTunnelPost;
                                break;
                            case 3:
                                theSendMethod.Proxy.Protocol = MailBee.Proxy.ProxyProtocol.HttpTunnelConnect;
                                break;
                            default:
                                theSendMethod.Proxy.Protocol = MailBee.Proxy.ProxyProtocol.HttpTunnelConnect;
                                break;
                        }
                    }
                    theSendMethod.MaxConnectionCount = this.mySetting._maxThreads;
                    theSendMethod.Name = provider.Host;
                    // An unnamed provider is keyed by host plus its 1-based position in the list.
                    // Two unnamed entries for the same host therefore stay distinct, but two with
                    // the same name keep only the first.
                    string serviceProviderKeyName = provider.SMTPServerName;
                    if (serviceProviderKeyName == "")
                    {
                        serviceProviderKeyName = provider.Host + " " + cnt;
                    }
                    if (!SendMethodController.ContainsKey(serviceProviderKeyName))
                    {
                        // Quotas reset when the stored day differs from today. The monthly counter
                        // compares only the month number, so the same month in another year does
                        // not reset it.
                        if (provider.QuotaCurrentDayDate != DateTime.Today)
                        {
                            provider.QuotaCurrentDayDate = DateTime.Today;
                            provider.QuotaThisTodayTotalSent = 0;
                        }
                        if (provider.QuotaCurrentMonthID != DateTime.Today.Month)
                        {
                            provider.QuotaCurrentMonthID = DateTime.Today.Month;
                            provider.QuotaThisMonthTotalSent = 0;
                        }
                        SendMethodQuotaController.Add(serviceProviderKeyName, provider.HostID);
                        SendMethodController.Add(serviceProviderKeyName, 0);
                        sMTPServerCollection1.Add(theSendMethod);

                        if (EnableSendingLog)
                        {
                            this.Log(String.Format(Resources.SendCheckSMTPServerAdded, provider.Host));
                        }
                    }
                }
            }

            if (EnableSendingLog)
            {
                this.Log(String.Format(Resources.SendCheckTotalEnabledSMTPServer, totalSMTPEnabled));
            }

            this.SaveSethings();

            // return
            return sMTPServerCollection1;
        }

        private MailBee.Security.SecurityProtocol GetSSLProtocol(int sendMethodID)
        {
            MailBee.Security.SecurityProtocol rValue = MailBee.Security.SecurityProtocol.Auto;

            // HostID is treated as a 1-based index into SMTPServers. A HostID of 0 or beyond the
            // list throws.
            EmailSender.SMTPServer createdprovider = this.mySetting.SMTPServers[sendMethodID - 1];
            switch (createdprovider.SecurityProtocol)
            {
                case 0:
                    rValue = MailBee.Security.SecurityProtocol.Auto;
                    break;
                case 1:
                    rValue = MailBee.Security.SecurityProtocol.Ssl2;
                    break;
                case 2:
                    rValue = MailBee.Security.SecurityProtocol.Ssl3;
                    break;
                case 3:
                    rValue = MailBee.Security.SecurityProtocol.Tls1;
                    break;
                default:
                    rValue = MailBee.Security.SecurityProtocol.Auto;
                    break;
            }

            return rValue;
        }

        private MailBee.AuthenticationMethods GetAuthenticationMethod(int sendMethodID)
        {
            MailBee.AuthenticationMethods rValue = MailBee.AuthenticationMethods.Auto;

            EmailSender.SMTPServer createdprovider = this.mySetting.SMTPServers[sendMethodID - 1];

            switch (createdprovider.AuthenticationType)
            {
                case 0:
                    rValue = MailBee.AuthenticationMethods.Auto;
                    break;
                case 1:
                    rValue = MailBee.AuthenticationMethods.SaslCramMD5;
                    break;
                case 2:
                    rValue = MailBee.AuthenticationMethods.SaslDigestMD5;
                    break;
                case 3:
                    rValue = MailBee.AuthenticationMethods.SaslNtlm;
                    break;
                case 4:
                    rValue = MailBee.AuthenticationMethods.SaslMsn;
                    break;
                case 5:
                    rValue = MailBee.AuthenticationMethods.SaslGssApi;
                    break;
                default:
                    rValue = MailBee.AuthenticationMethods.Auto;
                    break;
            }

            return rValue;
        }

        private string AddEmailImageInline(string htmlMessage)
        {
            // Rewrites local file references in src and background attributes to "cid:N" and
            // records N→path in inlineImageList. N starts at 10001 because it is incremented
            // before use.
            inlineImageList = null;
            inlineImageList = new Dictionary<string, string>();

            List<MimeEntry> al = new List<MimeEntry>();

            MIL.Html.HtmlDomainTreeParser parser = new MIL.Html.HtmlDomainTreeParser();
            parser.IgnoreUnbalancedClosing = true;
            parser.IgnoreErrors = true;
            MIL.Html.HtmlDocument document = parser.Parse(htmlMessage);
            MIL.Html.HtmlNodeCollection myImages = new MIL.Html.HtmlNodeCollection();
            GetBackImageNodes(document.Nodes, ref myImages);

            int InlineFile = 10000;
            foreach (MIL.Html.HtmlElement element in myImages)
            {
                if (element != null)
                {
                    string file = null;
                    string file2 = null;
                    if (element.Attributes.Count > 0)
                    {
                        string eleString = element.ToString();
                        // First look into the img src which is seperate
                        // from the background attribute.
                        if (eleString.Contains("src"))
                        {
                            file = element.Attributes["src"].Value;
                            // A relative path is no local file to inline, and is left as it is.
                            Uri u;
                            if (Uri.TryCreate(file, UriKind.Absolute, out u) && u.IsFile == true)
                            {
                                file = u.LocalPath;
                                InlineFile++;
                                inlineImageList.Add(InlineFile.ToString(), file);
                                element.Attributes["src"].Value = "cid:" + InlineFile;
                            }
                        }
                        if (eleString.Contains("background"))
                        {
                            file2 = element.Attributes["background"].Value;
                            Uri u2;
                            if (Uri.TryCreate(file2, UriKind.Absolute, out u2) && u2.IsFile == true)
                            {
                                file2 = u2.LocalPath;
                                InlineFile++;
                                inlineImageList.Add(InlineFile.ToString(), file2);
                                element.Attributes["background"].Value = "cid:" + InlineFile;
                            }
                        }
                    }
                }
            }

            return document.HTML;
        }

        /// <summary>
        /// Determines if a GridColumn Value is true or not.
        /// </summary>
        /// <param name="gridView"></param>
        /// <param name="colName"></param>
        /// <param name="row"></param>
        private bool GridColumnValueIsTrue(DevExpress.XtraGrid.Views.Grid.GridView gridView, DevExpress.XtraGrid.Columns.GridColumn colName, int row)
        {
            // Any null, DBNull or non-bool cell reads as false.
            try
            {
                bool rValue = false;
                rValue = (bool)gridView.GetRowCellValue(row, colName);
                return rValue;
            }
            catch (Exception exc)
            {
                return false;
            }
        }

        /// <summary>
        /// Gets the display text of a GridColumn Value.
        /// </summary>
        /// <param name="gridView"></param>
        /// <param name="colName"></param>
        /// <param name="row"></param>
        private string GridColumnValue(DevExpress.XtraGrid.Views.Grid.GridView gridView, DevExpress.XtraGrid.Columns.GridColumn colName, int row)
        {
            // Uses the display text, not the raw value, so column formatting applies. An error
            // gives "".
            try
            {
                string rValue = "";
                rValue = (string)gridView.GetRowCellDisplayText(row, colName);
                return rValue;
            }
            catch (Exception exc)
            {
                return "";
            }
        }

        /// <summary>
        /// Send the mail
        /// </summary>
        /// <param name="mailer"></param>
        private void Send(MailBee.SmtpMail.Smtp mailer)
        {
            // Send the message queued for the job(s) created by the last AddJob invocation.
            mailer.SendJobs();
        }
    }
}
