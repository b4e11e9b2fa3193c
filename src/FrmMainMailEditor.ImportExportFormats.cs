/*
 * Moves contacts between files and the contact dataset behind gridView1. The imports read a
 * delimited text file or an XML-serialized EmailSender.ExternalData document, turn each record
 * into the long positional argument list of ImportAddr, and wrap those calls between LoadHT and
 * UnloadHT. Each import checks MaximunContactPerVersion before every record and returns the count
 * so far once it reports true. The exports choose grid rows, load each row into the form's shared
 * F_ fields through SetColumnValue, and then write those fields as labelled blocks or as one
 * delimited line. WriteDelimitedExportLine reads only those shared fields, so SetColumnValue must
 * run for a row before that row's line is built.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraSpellChecker;
using ScintillaNet;
using DevExpress.XtraBars;
using System.IO;
using MWSEmailCommon.Datasets;
using MWSEmailCommon;
using QUARITIXEmailCommon;
using Microsoft.Win32;

namespace ZalriTro
{
    public partial class FrmMainMailEditor : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Reads fn one line at a time, splitting on any of the given separator characters. It
        /// returns how many lines reached ImportAddr. The limit check runs before each line, so a
        /// file can be cut short partway through.
        /// </summary>
        private int DoDelimitedImport(string fn, char[] separator)
        {
            // LoadHT runs before any ImportAddr call; both return paths below call UnloadHT before
            // returning the count.
            LoadHT();
            int cnt = 0;
            // The file must already exist and is opened read-only. Disposing the StreamReader at
            // the end of the using block also closes this stream.
            FileStream fs = new FileStream(fn, FileMode.Open, FileAccess.Read);
            using (StreamReader sr = new StreamReader(fs))
            {
                // v only tests the boolean and integer columns below. Text that fails a test
                // leaves that variable at its default instead of throwing from Parse.
                ValidationDataType v = new ValidationDataType();
                string line;
                while ((line = sr.ReadLine()) != null)
                {
                    // The check comes before the blank-line test, so blank lines also consult the
                    // limit. Once it reports true, no further lines are read.
                    if (MaximunContactPerVersion() == false)
                    {
                        // Only truly empty lines are skipped silently; they are neither logged nor
                        // counted. The line is not trimmed, so a line of spaces splits into one
                        // piece and is logged as having too few fields.
                        if (line != "")
                        {
                            Log(String.Format(StringResource.Parsing, line));
                            // A line holds the 75 columns the delimited export writes (DoDelimitedExport),
                            // in its order; any other count, such as the export's header, is logged and
                            // skipped. Splitting stops at 75 pieces, so further separators stay in the last.
                            string[] fields = line.Split(separator, 75);

                            // Only exactly 75 pieces are accepted. A line one column short gives
                            // 74 pieces and is rejected. A line with 80 separated values still
                            // yields 75 pieces, because the count limit joins values 75 to 80,
                            // separators included, into fields[74], which this method never reads.
                            if (fields.Length == 75)
                            {
                                // Indexes 0 to 24 follow the export's column order from Email to
                                // WebSite; fields[2] is the FullName column that the export fills
                                // from F_FullName.
                                string email = fields[0];
                                string title = fields[1];
                                string name = fields[2];
                                string jobtitle = fields[3];
                                string company = fields[4];
                                string memo = fields[5];
                                string carrier = fields[6];
                                string status = fields[7];
                                string firstname = fields[8];
                                string lastname = fields[9];
                                string nickname = fields[10];
                                string grpclassification = fields[11];
                                string homephone = fields[12];
                                string workphone = fields[13];
                                string workphoneext = fields[14];
                                string workfax = fields[15];
                                string mobile = fields[16];
                                string otherphone = fields[17];
                                string address = fields[18];
                                string address2 = fields[19];
                                string city = fields[20];
                                string state = fields[21];
                                string zipcode = fields[22];
                                string country = fields[23];
                                string website = fields[24];
                                
                                string validationdate = null;
                               
                                string bday = DateTime.Now.ToString();
                                // The Birthday column passes through as the text the export wrote,
                                // which is the dataset value's ToString; it is not parsed as a
                                // date here.
                                bday = fields[25].ToString();
                                int validationtype = 0;
                                string validationnote = null;
                                // These values are not in the file. Every delimited import gets
                                // no validation date, type or note, validation status 0 and
                                // selection for validation.
                                bool blnSelectForValidation = true;
                                int ValidationStatus = 0;
                                // Column 26 is CustomerID. Column 27 is the SaveToOutlook value
                                // the export writes, held here as botupdated and passed in the
                                // slot where DoXMLImport passes address.SaveToOutlook.
                                string customerid = fields[26];
                                bool botupdated = false;
                                // The export writes booleans with bool.ToString as "True" or
                                // "False", which Boolean.Parse reads back. When the check rejects
                                // the text, botupdated stays false.
                                if (v.IsValidBoolean(fields[27].ToString()))
                                {
                                    botupdated = Boolean.Parse(fields[27].ToString());
                                }
                                
                                string HomeAddress = fields[28];
                                string HomeAddress2 = fields[29];
                                string HomeCity = fields[30];
                                string HomeState = fields[31];
                                string HomeZipCode = fields[32];
                                string HomeCountry = fields[33];
                                string OtherAddress = fields[34];
                                string OtherAddress2 = fields[35];
                                string OtherCity = fields[36];
                                string OtherState = fields[37];
                                string OtherZipCode = fields[38];
                                string OtherCountry = fields[39];
                                string CustomField1 = fields[40];
                                string CustomField2 = fields[41];
                                string CustomField3 = fields[42];
                                string CustomField4 = fields[43];
                                string CustomField5 = fields[44];
                                string CustomField6 = fields[45];
                                string CustomField7 = fields[46];
                                string CustomField8 = fields[47];
                                string CustomField9 = fields[48];
                                string CustomField10 = fields[49];
                                // This flag defaults to true, unlike the other three boolean
                                // columns, so an unreadable value in column 50 still turns it on.
                                bool ESSendOpenEmailMessage = true;
                                if (v.IsValidBoolean(fields[50].ToString()))
                                {
                                    ESSendOpenEmailMessage = Boolean.Parse(fields[50].ToString());
                                }
                                bool ESSendExternalEmailMessage = false;
                                if (v.IsValidBoolean(fields[51].ToString()))
                                {
                                    ESSendExternalEmailMessage = Boolean.Parse(fields[51].ToString());
                                }
                                string ESExternalEmailMessagePath = fields[52];
                                bool ESSendSelectedtemplate = false;
                                if (v.IsValidBoolean(fields[53].ToString()))
                                {
                                    ESSendSelectedtemplate = Boolean.Parse(fields[53].ToString());
                                }

                                string ESSelectedTemplateName = fields[54];
                                string ContactIsPartOfCampaigns = fields[55];
                                // Defaults to 0 when column 56 is not an integer. Only fields[0]
                                // through fields[56] are read. The sender, manager, counter,
                                // CC/BCC and date columns the export writes after them are not
                                // passed on.
                                int InformationToUseForTheInboxTo = 0;
                                if (v.IsValidInteger(fields[56].ToString()))
                                {
                                    InformationToUseForTheInboxTo = int.Parse(fields[56].ToString());
                                }
                                            // The arguments follow ImportAddr's parameter order,
                                            // not the file's: address comes before city, address2
                                            // comes after validationtype, and carrier and status
                                            // come near the end. The boolean result is not checked
                                            // here, so cnt counts every 75-column line, unlike
                                            // DoXMLImport.
                                            ImportAddr(email, title, name, jobtitle, company, memo, firstname, lastname, nickname,
                                                  grpclassification, homephone, workphone, workphoneext, workfax, mobile, otherphone,
                                                  address, city, state, zipcode, country, website, validationtype, address2, validationnote,
                                                  customerid, bday, botupdated,
                                                  HomeAddress, HomeAddress2, HomeCity, HomeState, HomeZipCode, HomeCountry, OtherAddress,
                                                  OtherAddress2, OtherCity, OtherState, OtherZipCode, OtherCountry, CustomField1, CustomField2,
                                                  CustomField3, CustomField4, CustomField5, CustomField6, CustomField7, CustomField8,
                                                  CustomField9, CustomField10, ESSendOpenEmailMessage, ESSendExternalEmailMessage,
                                                  ESExternalEmailMessagePath, ESSendSelectedtemplate, ESSelectedTemplateName, ContactIsPartOfCampaigns,
                                                  InformationToUseForTheInboxTo, carrier, status, validationdate, ValidationStatus,
                                                  blnSelectForValidation);

                                cnt++;
                            }
                            else
                            {
                                // A line with the wrong piece count is logged and not counted, and
                                // reading carries on with the next line.
                                Log(StringResource.LogNotEnoughFields);
                            }
                        }
                    }
                    else
                    {
                        UnloadHT();
                        return cnt;
                    }
                }
            }
            UnloadHT();
            return cnt;
        }

        /// <summary>
        /// Deserializes the whole file in one step and then imports its Addresses in order. It
        /// returns how many addresses ImportAddr accepted, or 0 when the file cannot be read.
        /// </summary>
        private int DoXMLImport(string fn)
        {
            EmailSender.ExternalData data;
            int cnt = 0;
            XmlSerializer mySerializer = new XmlSerializer(typeof(EmailSender.ExternalData));
            try
            {
                // With ProhibitDtd set, the reader throws an XmlException on a DOCTYPE
                // declaration. With a null XmlResolver, no external resources are resolved. Either
                // failure lands in the catch below, like a missing file or XML that does not match
                // the serialized type.
                XmlReaderSettings settings = new XmlReaderSettings();
                settings.ProhibitDtd = true;
                settings.XmlResolver = null;
                TextReader reader = new StreamReader(fn);
                XmlReader xmlReader = XmlReader.Create(reader, settings);
                data = (EmailSender.ExternalData)mySerializer.Deserialize(xmlReader);
                xmlReader.Close();
                reader.Close();
            }
            catch (Exception ex)
            {
                // Any failure shows the exception message and returns 0. This happens before
                // LoadHT, so no UnloadHT call is needed on this path.
                MessageBox.Show(StringResource.ErrorOpeningFile + " " + ex.Message, StringResource.LoadProfileTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return 0;
            }

            LoadHT();
            foreach (EmailSender.ExtAddress address in data.Addresses)
            {
                // The limit is checked before each address. When it reports true, the addresses
                // not yet imported are skipped and the count so far is returned.
                if (MaximunContactPerVersion() == false)
                {
                    // Unlike the delimited import, the validation type, note, date, status and
                    // SelectForValidation values come from each address. cnt grows only when
                    // ImportAddr returns true.
                    if (ImportAddr(address._email, address._title, address._name, address._jobTitle, address._company, address._memo,
                        address._firsName, address._lastName, address._nickName, address._groupClassification, address._homePhone,
                        address._workPhone, address._workPhoneExt, address._workFax, address._mobile, address._otherPhone,
                        address._workAddress, address._workCity, address._workState, address._workZipCode, address._workCountry,
                        address._workWebSite, address.ValidationType, address.Address2, address.ValidationNote, address.CustomerID,
                        address.Birthday, address.SaveToOutlook, address.HomeAddress, address.HomeAddress2, address.HomeCity,
                        address.HomeState, address.HomeZipCode, address.HomeCountry, address.OtherAddress, address.OtherAddress2,
                        address.OtherCity, address.OtherState, address.OtherZipCode, address.OtherCountry, address.CustomField1,
                        address.CustomField2, address.CustomField3, address.CustomField4, address.CustomField5, address.CustomField6,
                        address.CustomField7, address.CustomField8, address.CustomField9, address.CustomField10,
                        address.ESSendOpenEmailMessage, address.ESSendExternalEmailMessage, address.ESExternalEmailMessagePath,
                        address.ESSendSelectedtemplate, address.ESSelectedTemplateName, address.ESContactIsPartOfCampaigns,
                        address.InformationToUseForTheInboxTo, address._carrier, address._status, address.ValidationDate,
                        address.ValidationStatus, address.SelectForValidation))
                    {
                        cnt++;
                    }
                }
                else
                {
                    UnloadHT();
                    return cnt;
                }
            }

            UnloadHT();
            return cnt;
        }

        /// <summary>
        /// Open Vertical Email File
        /// </summary>
        private int DoVerticalEmailImport(string fn)
        {
            // Follows the same LoadHT and UnloadHT pairing and limit check as the other imports.
            // Each line is trimmed before the empty test, so lines of only whitespace count as
            // empty here.
            LoadHT();
            int cnt = 0;
            FileStream fs = new FileStream(fn, FileMode.Open, FileAccess.Read);
            using (StreamReader sr = new StreamReader(fs))
            {
                string line;
                while ((line = sr.ReadLine()) != null)
                {
                    if (MaximunContactPerVersion() == false)
                    {
                        line = line.Trim();
                        if (line != "")
                        {
                        }
                    }
                    else
                    {
                        UnloadHT();
                        return cnt;
                    }
                }
            }
            UnloadHT();
            return cnt;
        }
        /// <summary>
        /// Export Vertical Contact
        /// </summary>
        private int DoVerticalExport(string fn)
        {
            // Counts the rows written; only rows selected in the grid are exported, because this
            // export has no export-all branch.
            int nRecords = 0;
            FileStream fs = new FileStream(fn, FileMode.Create, FileAccess.ReadWrite);
            using (StreamWriter sw = new StreamWriter(fs))
            {
                sw.WriteLine();
                // ii runs over the dataset's row count but is used as a grid row handle, both for
                // the selection test and for the index conversion.
                for (int ii = 0; ii < this.dataSetMWSContactListDB.Tables[0].Rows.Count; ii++)
                {
                    bool rowselected = gridView1.IsRowSelected(ii);
                    if (rowselected == true)
                    {
                        nRecords++;
                        // A grid row handle need not equal the data-source index once the view is
                        // sorted or filtered. The converted index is passed with true.
                        int SourceRowIndex = gridView1.GetDataSourceRowIndex(ii);
                        this.SetColumnValue(SourceRowIndex, true);

                        sw.WriteLine("E-mail:" + "\t" + this.F_Email);
                        sw.WriteLine("FirstName:" + "\t" + this.F_FirstName);
                        sw.WriteLine("LastName:" + "\t" + this.F_LastName);
                        sw.WriteLine("NickName:" + "\t" + this.F_NickName);
                        sw.WriteLine("Phone:" + "\t" + this.F_Phone);
                        sw.WriteLine("PhoneExt:" + "\t" + this.F_ext);
                        sw.WriteLine("HomePhone:" + "\t" + this.F_HomePhone);
                        sw.WriteLine("Fax:" + "\t" + this.F_Fax);
                        sw.WriteLine("Title:" + "\t" + this.F_Title);
                        // Name writes F_ContactName while the delimited export writes F_FullName;
                        // SetColumnValue fills both from the FullName column.
                        sw.WriteLine("Name:" + "\t" + this.F_ContactName);
                        sw.WriteLine("JobTitle:" + "\t" + this.F_JobTitle);
                        sw.WriteLine("Company:" + "\t" + this.F_Company);
                        sw.WriteLine("Address:" + "\t" + this.F_Address);
                        sw.WriteLine("Address2:" + "\t" + this.F_Address2);
                        sw.WriteLine("City:" + "\t" + this.F_City);
                        sw.WriteLine("State:" + "\t" + this.F_State);
                        sw.WriteLine("Country:" + "\t" + this.F_Country);
                        sw.WriteLine("WebSite:" + "\t" + this.F_WebSite);
                        sw.WriteLine("GroupClassification:" + "\t" + this.F_GroupClassification);

                        sw.WriteLine();
                    }
                }
                sw.Close();
            }
            fs.Close();
            return nRecords;
        }

        /// <summary>
        /// Builds one line from the F_ fields that the last SetColumnValue call loaded. A separator
        /// follows every value except the final DateAdd, giving 75 columns and 74 separators, in
        /// the order DoDelimitedImport expects. Values are written as-is, with no quoting.
        /// </summary>
        private string WriteDelimitedExportLine(string separator)
        {
            StringBuilder rtnLine = new StringBuilder();
            rtnLine.Append(this.F_Email + separator);
            rtnLine.Append(this.F_Title + separator);
            rtnLine.Append(this.F_FullName + separator);
            rtnLine.Append(this.F_JobTitle + separator);
            rtnLine.Append(this.F_Company + separator);
            rtnLine.Append(this.F_Memo + separator);
            rtnLine.Append(this.F_Carrier+separator);
            rtnLine.Append(this.F_Status + separator);
            rtnLine.Append(this.F_FirstName + separator);
            rtnLine.Append(this.F_LastName + separator);
            rtnLine.Append(this.F_NickName + separator);
            rtnLine.Append(this.F_GroupClassification + separator);
            rtnLine.Append(this.F_HomePhone + separator);
            rtnLine.Append(this.F_Phone + separator);
            rtnLine.Append(this.F_ext + separator);
            rtnLine.Append(this.F_Fax + separator);
            rtnLine.Append(this.F_Mobile + separator);
            rtnLine.Append(this.F_OtherPhone + separator);
            rtnLine.Append(this.F_Address + separator);
            rtnLine.Append(this.F_Address2 + separator);
            rtnLine.Append(this.F_City + separator);
            rtnLine.Append(this.F_State + separator);
            rtnLine.Append(this.F_ZipCode + separator);
            rtnLine.Append(this.F_Country + separator);
            rtnLine.Append(this.F_WebSite + separator);
            // Booleans and counters use ToString, so booleans come out as "True" or "False" and
            // counters as plain integers, for example 12.
            rtnLine.Append(this.F_Birthday.ToString() + separator);
            rtnLine.Append(this.F_CustomerID + separator);
            rtnLine.Append(this.F_SaveToOutlook.ToString() + separator);
            rtnLine.Append(this.F_HomeAddress + separator);
            rtnLine.Append(this.F_HomeAddress2 + separator);
            rtnLine.Append(this.F_HomeCity + separator);
            rtnLine.Append(this.F_HomeState + separator);
            rtnLine.Append(this.F_HomeZipCode + separator);
            rtnLine.Append(this.F_HomeCountry + separator);
            rtnLine.Append(this.F_OtherAddress + separator);
            rtnLine.Append(this.F_OtherAddress2 + separator);
            rtnLine.Append(this.F_OtherCity + separator);
            rtnLine.Append(this.F_OtherState + separator);
            rtnLine.Append(this.F_OtherZipCode + separator);
            rtnLine.Append(this.F_OtherCountry + separator);
            rtnLine.Append(this.F_CustomField1 + separator);
            rtnLine.Append(this.F_CustomField2 + separator);
            rtnLine.Append(this.F_CustomField3 + separator);
            rtnLine.Append(this.F_CustomField4 + separator);
            rtnLine.Append(this.F_CustomField5 + separator);
            rtnLine.Append(this.F_CustomField6 + separator);
            rtnLine.Append(this.F_CustomField7 + separator);
            rtnLine.Append(this.F_CustomField8 + separator);
            rtnLine.Append(this.F_CustomField9 + separator);
            rtnLine.Append(this.F_CustomField10 + separator);
            rtnLine.Append(this.F_ESSendOpenEmailMessage.ToString() + separator);
            rtnLine.Append(this.F_ESSendExternalEmailMessage.ToString() + separator);
            rtnLine.Append(this.F_ESExternalEmailMessagePath + separator);
            rtnLine.Append(this.F_ESSendSelectedtemplate.ToString() + separator);
            rtnLine.Append(this.F_ESSelectedTemplateName + separator);
            // A campaign list of "0" is treated as none. Setting the field to null makes the
            // concatenation write only the separator, leaving an empty column. The field stays
            // null until the next SetColumnValue call.
            if (this.F_ESContactIsPartOfCampaigns == "0")
            {
                this.F_ESContactIsPartOfCampaigns = null;
            }
            rtnLine.Append(this.F_ESContactIsPartOfCampaigns + separator);
            rtnLine.Append(this.F_InformationToUseForTheInboxTo.ToString() + separator);
            rtnLine.Append(this.F_UseContactSenderInfo.ToString() + separator);
            rtnLine.Append(this.F_ContactFromEmail + separator);
            rtnLine.Append(this.F_ContactManagerMobile + separator);
            rtnLine.Append(this.F_ContactManagerName + separator);
            rtnLine.Append(this.F_ContactManagerPhone + separator);
            rtnLine.Append(this.F_ContactManagerPhoneExt + separator);
            rtnLine.Append(this.F_ContactReplyEmail + separator);
            rtnLine.Append(this.F_DateAdd + separator);
            rtnLine.Append(this.F_LastSendDate + separator);
            rtnLine.Append(this.F_TotalSend.ToString() + separator);
            rtnLine.Append(this.F_TotalViews.ToString() + separator);
            rtnLine.Append(this.F_TotalClicks.ToString() + separator);
            rtnLine.Append(this.F_ContactIsActive.ToString() + separator);
            if (this.F_SendCcTo.Contains(",") == true && separator == ",")
            {
                this.F_SendCcTo = this.F_SendCcTo.Replace(",", ";");
            }

            if (this.F_SendCcTo.Contains(";") == true && separator == ";")
            {

                this.F_SendCcTo = this.F_SendCcTo.Replace(";", ",");
            }

            if (this.F_SendBccTo.Contains(",") == true && separator == ",")
            {
                this.F_SendBccTo = this.F_SendBccTo.Replace(",", ";");
            }

            if (this.F_SendBccTo.Contains(";") == true && separator == ";")
            {

                this.F_SendBccTo = this.F_SendBccTo.Replace(";", ",");
            }
            rtnLine.Append(this.F_SendCcTo + separator);
            rtnLine.Append(this.F_EnableSendCCTo.ToString() + separator);
            rtnLine.Append(this.F_SendBccTo + separator);
            rtnLine.Append(this.F_EnableSendBCCTo.ToString() + separator);
            // The final DateAdd has no trailing separator; the same value also appears as column
            // 65.
            rtnLine.Append(this.F_DateAdd);

            return rtnLine.ToString();
        }
        /// <summary>
        /// Export Delimited Contact
        /// </summary>
        private int DoDelimitedExport(string fn, string separator)
        {
            // Writes a header line and then one line per exported row. It returns the number of
            // data lines written, not counting the header.
            int nRecords = 0;
            // The true argument opens the file for appending, so any existing content stays and
            // the new header and rows follow it. Text is written as UTF-8.
            using (StreamWriter sw = new StreamWriter(fn, true, System.Text.Encoding.UTF8))
            {
                // The header uses the same separator as the data lines. Since it does not split
                // into 75 pieces, DoDelimitedImport logs it and skips it.
                StringBuilder topLine = new StringBuilder();
                topLine.Append("Email" + separator);
                topLine.Append("Title" + separator);
                topLine.Append("FullName" + separator);
                topLine.Append("JobTitle" + separator);
                topLine.Append("Company" + separator);
                topLine.Append("Memo" + separator);
                topLine.Append("Carrier" + separator);
                topLine.Append("Status" + separator);
                topLine.Append("FirstName" + separator);
                topLine.Append("LastName" + separator);
                topLine.Append("NickName" + separator);
                topLine.Append("GroupClassification" + separator);
                topLine.Append("HomePhone" + separator);
                topLine.Append("Phone" + separator);
                topLine.Append("ext" + separator);
                topLine.Append("Fax" + separator);
                topLine.Append("Mobile" + separator);
                topLine.Append("OtherPhone" + separator);
                topLine.Append("Address" + separator);
                topLine.Append("Address2" + separator);
                topLine.Append("City" + separator);
                topLine.Append("State" + separator);
                topLine.Append("ZipCode" + separator);
                topLine.Append("Country" + separator);
                topLine.Append("WebSite" + separator);
                topLine.Append("Birthday" + separator);
                topLine.Append("CustomerID" + separator);
                topLine.Append("SaveToOutlook" + separator);
                topLine.Append("HomeAddress" + separator);
                topLine.Append("HomeAddress2" + separator);
                topLine.Append("HomeCity" + separator);
                topLine.Append("HomeState" + separator);
                topLine.Append("HomeZipCode" + separator);
                topLine.Append("HomeCountry" + separator);
                topLine.Append("OtherAddress" + separator);
                topLine.Append("OtherAddress2" + separator);
                topLine.Append("OtherCity" + separator);
                topLine.Append("OtherState" + separator);
                topLine.Append("OtherZipCode" + separator);
                topLine.Append("OtherCountry" + separator);
                topLine.Append("CustomField1" + separator);
                topLine.Append("CustomField2" + separator);
                topLine.Append("CustomField3" + separator);
                topLine.Append("CustomField4" + separator);
                topLine.Append("CustomField5" + separator);
                topLine.Append("CustomField6" + separator);
                topLine.Append("CustomField7" + separator);
                topLine.Append("CustomField8" + separator);
                topLine.Append("CustomField9" + separator);
                topLine.Append("CustomField10" + separator);
                topLine.Append("ESSendOpenEmailMessage" + separator);
                topLine.Append("ESSendExternalEmailMessage" + separator);
                topLine.Append("ESExternalEmailMessagePath" + separator);
                topLine.Append("ESSendSelectedtemplate" + separator);
                topLine.Append("ESSelectedTemplateName" + separator);
                topLine.Append("ESContactIsPartOfCampaigns " + separator);
                topLine.Append("InformationToUseForTheInboxTo" + separator);
                topLine.Append("UseContactSenderInfo" + separator);
                topLine.Append("ContactFromEmail" + separator);
                topLine.Append("ContactManagerMobile" + separator);
                topLine.Append("ContactManagerName" + separator);
                topLine.Append("ContactManagerPhone" + separator);
                topLine.Append("ContactManagerPhoneExt" + separator);
                topLine.Append("ContactReplyEmail" + separator);
                topLine.Append("ContactIsEnable" + separator);
                topLine.Append("SendCCTo" + separator);
                topLine.Append("EnableCC" + separator);
                topLine.Append("SendBCCTo" + separator);
                topLine.Append("EnableBCC" + separator);
                topLine.Append("DateAdd");


                sw.WriteLine(topLine.ToString());
                // When _blnExportAll is set, every dataset row index is passed straight to
                // SetColumnValue with true, whatever the selection. Otherwise only the grid's
                // selected rows are exported.
                if (this._blnExportAll == true)
                {
                    for (int ii = 0; ii < this.dataSetMWSContactListDB.Tables[0].Rows.Count; ii++)
                    {
                        this.SetColumnValue(ii, true);
                        sw.WriteLine(WriteDelimitedExportLine(separator));
                        nRecords++;
                    }
                }
                else
                {
                    // GetSelectedRows returns grid row handles, which are converted to data-source
                    // indexes and passed with false.
                    int[] listOfSelectedRows = this.gridView1.GetSelectedRows();
                    foreach (int selectedrow in listOfSelectedRows)
                    {
                        int SourceRowIndex = gridView1.GetDataSourceRowIndex(selectedrow);
                        this.SetColumnValue(SourceRowIndex, false);
                        sw.WriteLine(WriteDelimitedExportLine(separator));
                        nRecords++;
                    }
                }
                sw.Close();
            }
            return nRecords;
        }


        /// <summary>
        /// Loads one contact row into the form's F_ fields, which the export writers then read.
        /// focusRow and the flag go unchanged to GetSelectedContactRowColumnValue for every column.
        /// </summary>
        private void SetColumnValue(int focusRow, bool useDatasetrowID)
        {
            // Any exception ends the method without a message. Fields not yet assigned keep the
            // values left by the previously loaded row.
            try
            {
                int fr = focusRow;
                this.F_Email = (string)this.GetSelectedContactRowColumnValue(fr,"Email",useDatasetrowID);
                // TryParse sets the field to false when the value's text is not a boolean.
                bool.TryParse(this.GetSelectedContactRowColumnValue(fr, "Checked",useDatasetrowID).ToString(),out this.F_CheckedForSendingEmail);
                this.F_Title = (string)this.GetSelectedContactRowColumnValue(fr, "Title",useDatasetrowID);
                this.F_ContactName = (string)this.GetSelectedContactRowColumnValue(fr, "FullName",useDatasetrowID);
                this.F_JobTitle = (string)this.GetSelectedContactRowColumnValue(fr, "JobTitle",useDatasetrowID);
                this.F_Company = (string)this.GetSelectedContactRowColumnValue(fr, "Company",useDatasetrowID);
                this.F_Memo = (string)this.GetSelectedContactRowColumnValue(fr, "Memo",useDatasetrowID);
                this.F_Status = (string)this.GetSelectedContactRowColumnValue(fr, "Status",useDatasetrowID);

                this.F_FirstName = (string)this.GetSelectedContactRowColumnValue(fr, "FirstName",useDatasetrowID);
                this.F_LastName = (string)this.GetSelectedContactRowColumnValue(fr, "LastName",useDatasetrowID);
                this.F_NickName = (string)this.GetSelectedContactRowColumnValue(fr, "NickName",useDatasetrowID);
                this.F_HomePhone = (string)this.GetSelectedContactRowColumnValue(fr, "HomePhone",useDatasetrowID);
                this.F_Phone = (string)this.GetSelectedContactRowColumnValue(fr, "WorkPhone",useDatasetrowID);
                this.F_ext = (string)this.GetSelectedContactRowColumnValue(fr, "WorkPhoneExt",useDatasetrowID);
                // F_FullName reads the same FullName column as F_ContactName; the delimited export
                // writes this one and the vertical export writes the other.
                this.F_FullName = (string)this.GetSelectedContactRowColumnValue(fr, "FullName",useDatasetrowID);
                this.F_Fax = (string)this.GetSelectedContactRowColumnValue(fr, "WorkFax",useDatasetrowID);
                this.F_Mobile = (string)this.GetSelectedContactRowColumnValue(fr, "Mobile",useDatasetrowID);
                this.F_OtherPhone = (string)this.GetSelectedContactRowColumnValue(fr, "OtherPhone",useDatasetrowID);
                this.F_Address = (string)this.GetSelectedContactRowColumnValue(fr, "WorkAddress",useDatasetrowID);
                this.F_City = (string)this.GetSelectedContactRowColumnValue(fr, "WorkCity",useDatasetrowID);
                this.F_State = (string)this.GetSelectedContactRowColumnValue(fr, "WorkState",useDatasetrowID);
                this.F_ZipCode = (string)this.GetSelectedContactRowColumnValue(fr, "WorkZipCode",useDatasetrowID);
                this.F_Country = (string)this.GetSelectedContactRowColumnValue(fr, "WorkCountry",useDatasetrowID);
                this.F_WebSite = (string)this.GetSelectedContactRowColumnValue(fr, "WorkWebSite",useDatasetrowID);
                this.F_Address2 = (string)this.GetSelectedContactRowColumnValue(fr, "Address2",useDatasetrowID);
                this.F_GroupClassification = (string)this.GetSelectedContactRowColumnValue(fr, "GroupClassification",useDatasetrowID);
                // Numeric and boolean columns are assigned only when the helper says the value
                // converts. Otherwise the field keeps whatever the last loaded row left in it.
                if (this.isInterger(this.GetSelectedContactRowColumnValue(fr, "InformationToUseForTheInboxTo", useDatasetrowID)))
                {
                    this.F_InformationToUseForTheInboxTo = Convert.ToInt32(this.GetSelectedContactRowColumnValue(fr, "InformationToUseForTheInboxTo",useDatasetrowID));
                }
                // ToString is used instead of a cast here, so a DBNull value becomes an empty
                // string.
                this.F_Birthday = this.GetSelectedContactRowColumnValue(fr, "Birthday", useDatasetrowID).ToString();
                this.F_CustomerID = (string)this.GetSelectedContactRowColumnValue(fr, "CustomerID",useDatasetrowID);
                if (this.isBoolean(this.GetSelectedContactRowColumnValue(fr, "SaveToOutlook",useDatasetrowID)))
                {
                    this.F_SaveToOutlook = (bool)this.GetSelectedContactRowColumnValue(fr, "SaveToOutlook",useDatasetrowID);
                }
                this.F_HomeAddress = (string)this.GetSelectedContactRowColumnValue(fr, "HomeAddress",useDatasetrowID);
                this.F_HomeAddress2 = (string)this.GetSelectedContactRowColumnValue(fr, "HomeAddress2",useDatasetrowID);
                this.F_HomeCity = (string)this.GetSelectedContactRowColumnValue(fr, "HomeCity",useDatasetrowID);
                this.F_HomeState = (string)this.GetSelectedContactRowColumnValue(fr, "HomeState",useDatasetrowID);
                this.F_HomeZipCode = (string)this.GetSelectedContactRowColumnValue(fr, "HomeZipCode",useDatasetrowID);
                this.F_HomeCountry = (string)this.GetSelectedContactRowColumnValue(fr, "HomeCountry",useDatasetrowID);
                this.F_OtherAddress = (string)this.GetSelectedContactRowColumnValue(fr, "OtherAddress",useDatasetrowID);
                this.F_OtherAddress2 = (string)this.GetSelectedContactRowColumnValue(fr, "OtherAddress2",useDatasetrowID);
                this.F_OtherCity = (string)this.GetSelectedContactRowColumnValue(fr, "OtherCity",useDatasetrowID);
                this.F_OtherState = (string)this.GetSelectedContactRowColumnValue(fr, "OtherState",useDatasetrowID);
                this.F_OtherZipCode = (string)this.GetSelectedContactRowColumnValue(fr, "OtherZipCode",useDatasetrowID);
                this.F_OtherCountry = (string)this.GetSelectedContactRowColumnValue(fr, "OtherCountry",useDatasetrowID);
                this.F_CustomField1 = (string)this.GetSelectedContactRowColumnValue(fr, "CustomField1",useDatasetrowID);
                this.F_CustomField2 = (string)this.GetSelectedContactRowColumnValue(fr, "CustomField2",useDatasetrowID);
                this.F_CustomField3 = (string)this.GetSelectedContactRowColumnValue(fr, "CustomField3",useDatasetrowID);
                this.F_CustomField4 = (string)this.GetSelectedContactRowColumnValue(fr, "CustomField4",useDatasetrowID);
                this.F_CustomField5 = (string)this.GetSelectedContactRowColumnValue(fr, "CustomField5",useDatasetrowID);
                this.F_CustomField6 = (string)this.GetSelectedContactRowColumnValue(fr, "CustomField6",useDatasetrowID);
                this.F_CustomField7 = (string)this.GetSelectedContactRowColumnValue(fr, "CustomField7",useDatasetrowID);
                this.F_CustomField8 = (string)this.GetSelectedContactRowColumnValue(fr, "CustomField8",useDatasetrowID);
                // These two custom fields use ToString instead of a string cast, so DBNull gives
                // an empty string here.
                this.F_CustomField9 = this.GetSelectedContactRowColumnValue(fr,"CustomField9",useDatasetrowID).ToString();
                this.F_CustomField10 = this.GetSelectedContactRowColumnValue(fr, "CustomField10",useDatasetrowID).ToString();

                if (this.isBoolean(this.GetSelectedContactRowColumnValue(fr, "ESSendOpenEmailMessage",useDatasetrowID)))
                {
                    this.F_ESSendOpenEmailMessage = (bool)this.GetSelectedContactRowColumnValue(fr, "ESSendOpenEmailMessage",useDatasetrowID);
                }
                if (this.isBoolean(this.GetSelectedContactRowColumnValue(fr, "ESSendExternalEmailMessage",useDatasetrowID)))
                {
                    this.F_ESSendExternalEmailMessage = (bool)this.GetSelectedContactRowColumnValue(fr, "ESSendExternalEmailMessage",useDatasetrowID);
                }
                this.F_ESExternalEmailMessagePath = (string)this.GetSelectedContactRowColumnValue(fr, "ESExternalEmailMessagePath",useDatasetrowID);
                if (this.isBoolean(this.GetSelectedContactRowColumnValue(fr, "ESSendSelectedtemplate",useDatasetrowID)))
                {
                    this.F_ESSendSelectedtemplate = (bool)this.GetSelectedContactRowColumnValue(fr, "ESSendSelectedtemplate",useDatasetrowID);
                }
                this.F_ESSelectedTemplateName = (string)this.GetSelectedContactRowColumnValue(fr, "ESSelectedTemplateName",useDatasetrowID);
                string campaignids = (string)GetSelectedContactRowColumnValue(fr, "ESContactIsPartOfCampaigns", useDatasetrowID);
                // An empty campaign list empties the field, so no previous row's value is kept.
                if (campaignids != "")
                {
                    this.F_ESContactIsPartOfCampaigns = (string)this.GetSelectedContactRowColumnValue(fr, "ESContactIsPartOfCampaigns",useDatasetrowID);
                }
                else
                {
                    this.F_ESContactIsPartOfCampaigns = "";
                }
                
                if (this.isBoolean(this.GetSelectedContactRowColumnValue(fr, "UseContactSenderInfo",useDatasetrowID)))
                {
                    this.F_UseContactSenderInfo = (bool)this.GetSelectedContactRowColumnValue(fr, "UseContactSenderInfo",useDatasetrowID);
                }
                this.F_ContactFromEmail = (string)this.GetSelectedContactRowColumnValue(fr, "ContactFromEmail",useDatasetrowID);
                this.F_ContactManagerMobile = (string)this.GetSelectedContactRowColumnValue(fr, "ContactManagerMobile",useDatasetrowID);
                this.F_ContactManagerName = (string)this.GetSelectedContactRowColumnValue(fr, "ContactManagerName",useDatasetrowID);
                this.F_ContactManagerPhone = (string)this.GetSelectedContactRowColumnValue(fr, "ContactManagerPhone",useDatasetrowID);
                this.F_ContactManagerPhoneExt = (string)this.GetSelectedContactRowColumnValue(fr, "ContactManagerPhoneExt",useDatasetrowID);
                this.F_ContactReplyEmail = (string)this.GetSelectedContactRowColumnValue(fr, "ContactReplyEmail",useDatasetrowID);
                if (this.isBoolean(this.GetSelectedContactRowColumnValue(fr, "ContactIsEnable",useDatasetrowID)))
                {
                    this.F_ContactIsActive = (bool)this.GetSelectedContactRowColumnValue(fr, "ContactIsEnable",useDatasetrowID);
                }
                // Dates are kept as the text ToString produces, and the export writes that text
                // unchanged.
                F_DateAdd = this.GetSelectedContactRowColumnValue(fr, "DateAdd", useDatasetrowID).ToString();
                F_LastSendDate = this.GetSelectedContactRowColumnValue(fr, "LastSendDate", useDatasetrowID).ToString();
                if (this.isInterger(this.GetSelectedContactRowColumnValue(fr, "TotalSend", useDatasetrowID)))
                {
                    this.F_TotalSend = Convert.ToInt32(this.GetSelectedContactRowColumnValue(fr, "TotalSend", useDatasetrowID));
                }
                if (this.isInterger(this.GetSelectedContactRowColumnValue(fr, "TotalViews", useDatasetrowID)))
                {
                    this.F_TotalViews = Convert.ToInt32(this.GetSelectedContactRowColumnValue(fr, "TotalViews", useDatasetrowID));
                }
                if (this.isInterger(this.GetSelectedContactRowColumnValue(fr, "TotalClicks", useDatasetrowID)))
                {
                    this.F_TotalClicks = Convert.ToInt32(this.GetSelectedContactRowColumnValue(fr, "TotalClicks", useDatasetrowID));
                }

                this.F_SendCcTo = (string)this.GetSelectedContactRowColumnValue(fr, "SendCCTo", useDatasetrowID);
                if (this.isBoolean(this.GetSelectedContactRowColumnValue(fr, "EnableSendCC", useDatasetrowID)))
                {
                    this.F_EnableSendCCTo = (bool)this.GetSelectedContactRowColumnValue(fr, "EnableSendCC", useDatasetrowID);
                }
                this.F_SendBccTo = (string)this.GetSelectedContactRowColumnValue(fr, "SendBCCTo", useDatasetrowID);

                if (this.isBoolean(this.GetSelectedContactRowColumnValue(fr, "EnableSendBCC", useDatasetrowID)))
                {
                    this.F_EnableSendBCCTo = (bool)this.GetSelectedContactRowColumnValue(fr, "EnableSendBCC",useDatasetrowID);
                }
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Returns true when Convert.ToDateTime accepts the value and false for null or any
        /// conversion exception. Strings are parsed with the current culture, so whether
        /// "13/01/2020" converts depends on that culture's date format.
        /// </summary>
        private bool isDate(object strDate)
        {
            try
            {
                if (strDate == null)
                {
                    return false;
                }
                Convert.ToDateTime(strDate);
                return true;
            }
            catch (Exception)
            {

                return false;
            }
        }
        /// <summary>
        /// Returns true when Convert.ToInt32 accepts the value. For example, 42 and "42" give true,
        /// while "12.5", "abc" and DBNull throw inside and give false. Null returns false before
        /// the conversion is tried.
        /// </summary>
        private bool isInterger(object strInt)
        {
            try
            {
                if (strInt == null)
                {
                    return false;
                }
                Convert.ToInt32(strInt);
                return true;
            }
            catch (Exception)
            {

                return false;
            }
        }
        /// <summary>
        /// Returns true when Convert.ToBoolean accepts the value. The strings "True" and "false"
        /// pass, "1" throws a FormatException and gives false, and a number passes, since Convert
        /// treats any number as a boolean. Null returns false before the conversion.
        /// </summary>
        private bool isBoolean(object strBoolean)
        {
            try
            {
                if (strBoolean == null)
                {
                    return false;
                }
                Convert.ToBoolean(strBoolean);
                return true;
            }
            catch (Exception)
            {

                return false;
            }
        }
    }
}
