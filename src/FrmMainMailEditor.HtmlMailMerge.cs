/*
 * Fills merge tags in an HTML mail template with data from one contact row of the editor's grid,
 * the sender details passed in, the email ID typed in the form and the tracking account ID from
 * settings. Every contact column is read first, then tags are substituted by plain string
 * replacement in three spellings: the HTML-entity form &lt;=Tag&gt;, the raw form <=Tag>, and the
 * URL-encoded form %3c=Tag%3e. Sender, email ID and date tags in entity form are merged for any
 * grid, but contact tags, raw sender tags and URL-encoded tags are merged only when the grid has
 * at least one row. The helper merges GetCustomMerge, getMergeForDefault and GetNewTagModeMerge
 * are called at fixed points between the literal replacements. GenerateConditionalMessage runs
 * last, over the merged text.
 */
using System;

namespace ZalriTro
{
    public partial class FrmMainMailEditor : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Returns the template s with its tags replaced for the contact at FocusRow. FocusRow is
        /// passed unchanged to GetSelectedContactRowColumnValue for every column, and it is not
        /// range-checked here. fromEmailAddress, fromNameToMerge and replyEmailAddress come from
        /// the caller rather than from the row, so a caller can override the sender for every
        /// contact.
        /// </summary>
        private string HtmlMailMerge(string s, int FocusRow, string fromEmailAddress, string fromNameToMerge, string replyEmailAddress, bool generateForPreview)
        {
            // Each column read uses the same row and the same false flag. The (string) cast
            // accepts a string or null, and any other runtime type throws InvalidCastException. A
            // null value is still usable, because String.Replace with a null replacement removes
            // the tag, so a missing field leaves nothing behind in the output.
            string mstrEmail = (string)GetSelectedContactRowColumnValue(FocusRow, "Email", false);
            string mstrTitle = (string)GetSelectedContactRowColumnValue(FocusRow, "Title", false);
            string mstrFullName = (string)GetSelectedContactRowColumnValue(FocusRow, "FullName", false);
            string mstrJobTitle = (string)GetSelectedContactRowColumnValue(FocusRow, "JobTitle", false);
            string mstrCompany = (string)GetSelectedContactRowColumnValue(FocusRow, "Company", false);
            string mstrMemo = (string)GetSelectedContactRowColumnValue(FocusRow, "Memo", false);
            string mstrStatus = (string)GetSelectedContactRowColumnValue(FocusRow, "Status", false);
            string mstrFirstName = (string)GetSelectedContactRowColumnValue(FocusRow, "FirstName", false);
            string mstrLastName = (string)GetSelectedContactRowColumnValue(FocusRow, "LastName", false);
            string mstrNickName = (string)GetSelectedContactRowColumnValue(FocusRow, "NickName", false);
            string mstrHomePhone = (string)GetSelectedContactRowColumnValue(FocusRow, "HomePhone", false);
            string mstrWorkPhone = (string)GetSelectedContactRowColumnValue(FocusRow, "WorkPhone", false);
            string mstrWorkPhoneExt = (string)GetSelectedContactRowColumnValue(FocusRow, "WorkPhoneExt", false);
            string mstrName = (string)GetSelectedContactRowColumnValue(FocusRow, "FullName", false);
            string mstrWorkFax = (string)GetSelectedContactRowColumnValue(FocusRow, "WorkFax", false);
            string mstrMobile = (string)GetSelectedContactRowColumnValue(FocusRow, "Mobile", false);
            string mstrOtherPhone = (string)GetSelectedContactRowColumnValue(FocusRow, "OtherPhone", false);
            string mstrWorkAddress = (string)GetSelectedContactRowColumnValue(FocusRow, "WorkAddress", false);
            string mstrWorkCity = (string)GetSelectedContactRowColumnValue(FocusRow, "WorkCity", false);
            string mstrWorkState = (string)GetSelectedContactRowColumnValue(FocusRow, "WorkState", false);
            string mstrWorkZipCode = (string)GetSelectedContactRowColumnValue(FocusRow, "WorkZipCode", false);
            string mstrWorkCountry = (string)GetSelectedContactRowColumnValue(FocusRow, "WorkCountry", false);
            string mstrWorkWebSite = (string)GetSelectedContactRowColumnValue(FocusRow, "WorkWebSite", false);
            string mstrAddress2 = (string)GetSelectedContactRowColumnValue(FocusRow, "Address2", false);
            string mstrGroupClassification = (string)GetSelectedContactRowColumnValue(FocusRow, "GroupClassification", false);
            string mstrCustomerID = (string)GetSelectedContactRowColumnValue(FocusRow, "CustomerID", false);
            // Birthday is read with ToString instead of a cast, so a non-string value such as a
            // DateTime becomes its culture-formatted text. Unlike the cast lines, a null return
            // would throw NullReferenceException at this call.
            string mstrBirthday = GetSelectedContactRowColumnValue(FocusRow, "Birthday", false).ToString();
            string mstrHomeAddress = (string)GetSelectedContactRowColumnValue(FocusRow, "HomeAddress", false);
            string mstrHomeAddress2 = (string)GetSelectedContactRowColumnValue(FocusRow, "HomeAddress2", false);
            string mstrHomeCity = (string)GetSelectedContactRowColumnValue(FocusRow, "HomeCity", false);
            string mstrHomeState = (string)GetSelectedContactRowColumnValue(FocusRow, "HomeState", false);
            string mstrHomeZipCode = (string)GetSelectedContactRowColumnValue(FocusRow, "HomeZipCode", false);
            string mstrHomeCountry = (string)GetSelectedContactRowColumnValue(FocusRow, "HomeCountry", false);
            string mstrOtherAddress = (string)GetSelectedContactRowColumnValue(FocusRow, "OtherAddress", false);
            string mstrOtherAddress2 = (string)GetSelectedContactRowColumnValue(FocusRow, "OtherAddress2", false);
            string mstrOtherCity = (string)GetSelectedContactRowColumnValue(FocusRow, "OtherCity", false);
            string mstrOtherState = (string)GetSelectedContactRowColumnValue(FocusRow, "OtherState", false);
            string mstrOtherZipCode = (string)GetSelectedContactRowColumnValue(FocusRow, "OtherZipCode", false);
            string mstrOtherCountry = (string)GetSelectedContactRowColumnValue(FocusRow, "OtherCountry", false);
            string mstrCustomField1 = (string)GetSelectedContactRowColumnValue(FocusRow, "CustomField1", false);
            string mstrCustomField2 = (string)GetSelectedContactRowColumnValue(FocusRow, "CustomField2", false);
            string mstrCustomField3 = (string)GetSelectedContactRowColumnValue(FocusRow, "CustomField3", false);
            string mstrCustomField4 = (string)GetSelectedContactRowColumnValue(FocusRow, "CustomField4", false);
            string mstrCustomField5 = (string)GetSelectedContactRowColumnValue(FocusRow, "CustomField5", false);
            string mstrCustomField6 = (string)GetSelectedContactRowColumnValue(FocusRow, "CustomField6", false);
            string mstrCustomField7 = (string)GetSelectedContactRowColumnValue(FocusRow, "CustomField7", false);
            string mstrCustomField8 = (string)GetSelectedContactRowColumnValue(FocusRow, "CustomField8", false);
            // CustomField9 and CustomField10 are converted with ToString rather than cast, so
            // these two columns may hold non-string values. They must not come back null, because
            // calling ToString on null throws.
            string mstrCustomField9 = GetSelectedContactRowColumnValue(FocusRow, "CustomField9", false).ToString();
            string mstrCustomField10 = GetSelectedContactRowColumnValue(FocusRow, "CustomField10", false).ToString();
            string mstrContactFromEmail = (string)GetSelectedContactRowColumnValue(FocusRow, "ContactFromEmail", false);
            string mstrContactReplyEmail = (string)GetSelectedContactRowColumnValue(FocusRow, "ContactReplyEmail", false);
            string mstrContactManagerName = (string)GetSelectedContactRowColumnValue(FocusRow, "ContactManagerName", false);
            string mstrContactManagerMobile = (string)GetSelectedContactRowColumnValue(FocusRow, "ContactManagerMobile", false);
            string mstrContactManagerPhone = (string)GetSelectedContactRowColumnValue(FocusRow, "ContactManagerPhone", false);
            string mstrContactManagerPhoneExt = (string)GetSelectedContactRowColumnValue(FocusRow, "ContactManagerPhoneExt", false);
            // The dates and the three counters are turned into text with ToString. For example, a
            // TotalViews value of 12 is merged as "12", and DateAdd is merged in the current
            // culture's default date-and-time format.
            string mstrDateAdd = GetSelectedContactRowColumnValue(FocusRow, "DateAdd", false).ToString();
            string mstrLastSendDate = GetSelectedContactRowColumnValue(FocusRow, "LastSendDate", false).ToString();
            string mstrTotalSend = GetSelectedContactRowColumnValue(FocusRow, "TotalSend", false).ToString();
            string mstrTotalViews = GetSelectedContactRowColumnValue(FocusRow, "TotalViews", false).ToString();
            string mstrTotalClicks = GetSelectedContactRowColumnValue(FocusRow, "TotalClicks", false).ToString();

            // The email ID comes from the form's text box, not from the contact row, so every
            // contact merged while the form is open gets the same value.
            string mstrEmailID = txtEmailID.Text;
            // The tracking account ID is read from the settings object. It fills the
            // EmailTrackingAccountID tag in all three spellings.
            string mstrEmailTrackingAccountID = mySetting.EmailTrackingAccountID;

            // A null template returns an empty string at once, so neither the merge nor
            // GenerateConditionalMessage runs. An empty but non-null template goes through every
            // step unchanged.
            if (s == null)
            {
                s = "";
                return s;
            }

            // Replacement is ordinal and case-sensitive. Only the exact spelling
            // &lt;=EmailTrackingAccountID&gt; is replaced here.
            s = s.Replace("&lt;=EmailTrackingAccountID&gt;", mstrEmailTrackingAccountID);

            // These three sender tags use the caller's values. The contact's own from and reply
            // addresses are reached through the separate CMFromEmail and CMReplyEmail tags further
            // down.
            s = s.Replace("&lt;=FromEmail&gt;", fromEmailAddress);
            s = s.Replace("&lt;=FromName&gt;", fromNameToMerge);
            s = s.Replace("&lt;=ReplyEmail&gt;", replyEmailAddress);
            // The email ID is merged in three spellings, (*EmailID*), the entity form and the raw
            // form, and all three run before the row-count check. As a result the ID is filled in
            // even when the grid is empty.
            s = s.Replace("(*EmailID*)", mstrEmailID);
            s = s.Replace("&lt;=EmailID&gt;", mstrEmailID);
            s = s.Replace("<=EmailID>", mstrEmailID);
            // DateTime.Now is read again on each call, so the value reflects the moment of
            // merging. Its format follows the current culture's default date-and-time pattern.
            s = s.Replace("&lt;=Date&gt;", DateTime.Now.ToString());
            // TimeOfDay is a TimeSpan, so its text has the form hh:mm:ss.fffffff. For example,
            // 2:05:09 PM plus a fraction of a second merges as "14:05:09.1234567".
            s = s.Replace("&lt;=Time&gt;", DateTime.Now.TimeOfDay.ToString());

            // Every contact tag and every URL-encoded tag is merged only inside this block. With
            // an empty grid those tags stay in the text as they are, and the text still goes on to
            // GenerateConditionalMessage.
            if (gridView1.RowCount > 0)
            {
                // GetCustomMerge runs before the fixed tag lines. If anything it returns still
                // holds an &lt;=...&gt; tag from the list below, that tag is replaced by the lines
                // that follow.
                s = GetCustomMerge(s, mstrEmail, mstrTitle, mstrFullName, mstrJobTitle, mstrCompany, mstrMemo, mstrStatus,
                    mstrFirstName, mstrLastName, mstrNickName, mstrHomePhone, mstrWorkPhone, mstrWorkPhoneExt,
                    mstrWorkFax, mstrMobile, mstrOtherPhone, mstrWorkAddress, mstrWorkCity, mstrWorkState,
                    mstrWorkZipCode, mstrWorkCountry, mstrWorkWebSite, mstrCustomerID, mstrBirthday, mstrHomeAddress,
                    mstrHomeAddress2, mstrHomeCity, mstrHomeState, mstrHomeZipCode, mstrHomeCountry, mstrOtherAddress,
                    mstrOtherAddress2, mstrOtherCity, mstrOtherState, mstrOtherCountry, mstrOtherZipCode, mstrCustomField1,
                    mstrCustomField2, mstrCustomField3, mstrCustomField4, mstrCustomField5, mstrCustomField6, mstrCustomField7,
                    mstrCustomField8, mstrCustomField9, mstrCustomField10, mstrContactFromEmail, mstrContactReplyEmail,
                    mstrContactManagerName, mstrContactManagerMobile, mstrContactManagerPhone, mstrContactManagerPhoneExt,
                    mstrDateAdd, mstrLastSendDate,
                    mstrTotalSend, mstrTotalViews, mstrTotalClicks);

                // From here on, each entity-form tag maps to one column value. A tag written in
                // other letter case, such as &lt;=email&gt;, is not matched by these lines.
                s = s.Replace("&lt;=Email&gt;", mstrEmail);
                s = s.Replace("&lt;=Title&gt;", mstrTitle);
                // Tag names do not always equal column names. Name is filled from the FullName
                // column.
                s = s.Replace("&lt;=Name&gt;", mstrFullName);
                s = s.Replace("&lt;=JobTitle&gt;", mstrJobTitle);
                s = s.Replace("&lt;=Company&gt;", mstrCompany);
                s = s.Replace("&lt;=Memo&gt;", mstrMemo);
                s = s.Replace("&lt;=Status&gt;", mstrStatus);
                s = s.Replace("&lt;=FirstName&gt;", mstrFirstName);
                s = s.Replace("&lt;=LastName&gt;", mstrLastName);
                s = s.Replace("&lt;=NickName&gt;", mstrNickName);
                s = s.Replace("&lt;=HomePhone&gt;", mstrHomePhone);
                // Phone, PhoneExtension and Fax take the work columns WorkPhone, WorkPhoneExt and
                // WorkFax. HomePhone, Mobile and OtherPhone keep their column names.
                s = s.Replace("&lt;=Phone&gt;", mstrWorkPhone);
                s = s.Replace("&lt;=PhoneExtension&gt;", mstrWorkPhoneExt);
                s = s.Replace("&lt;=Fax&gt;", mstrWorkFax);
                s = s.Replace("&lt;=Mobile&gt;", mstrMobile);
                s = s.Replace("&lt;=OtherPhone&gt;", mstrOtherPhone);
                // The closing &gt; is part of every pattern, so Address cannot match inside
                // Address2, HomeAddress or OtherAddress. The order of these lines does not matter
                // for tags that share a prefix.
                s = s.Replace("&lt;=Address&gt;", mstrWorkAddress);
                // Address2 is filled from the Address2 column. Address itself comes from
                // WorkAddress.
                s = s.Replace("&lt;=Address2&gt;", mstrAddress2);
                s = s.Replace("&lt;=City&gt;", mstrWorkCity);
                // The tag name contains a literal slash, State/Province, and it is filled from
                // WorkState.
                s = s.Replace("&lt;=State/Province&gt;", mstrWorkState);
                s = s.Replace("&lt;=ZipCode&gt;", mstrWorkZipCode);
                s = s.Replace("&lt;=Country&gt;", mstrWorkCountry);
                s = s.Replace("&lt;=WebSite&gt;", mstrWorkWebSite);
                s = s.Replace("&lt;=CustomerID&gt;", mstrCustomerID);
                s = s.Replace("&lt;=Birthday&gt;", mstrBirthday);
                // The home and other address tags map one-to-one onto their columns. Each pattern
                // carries its closing &gt;, so HomeAddress does not match inside HomeAddress2.
                s = s.Replace("&lt;=HomeAddress&gt;", mstrHomeAddress);
                s = s.Replace("&lt;=HomeAddress2&gt;", mstrHomeAddress2);
                s = s.Replace("&lt;=HomeCity&gt;", mstrHomeCity);
                s = s.Replace("&lt;=HomeState&gt;", mstrHomeState);
                s = s.Replace("&lt;=HomeZipCode&gt;", mstrHomeZipCode);
                s = s.Replace("&lt;=HomeCountry&gt;", mstrHomeCountry);
                s = s.Replace("&lt;=OtherAddress&gt;", mstrOtherAddress);
                s = s.Replace("&lt;=OtherAddress2&gt;", mstrOtherAddress2);
                s = s.Replace("&lt;=OtherCity&gt;", mstrOtherCity);
                s = s.Replace("&lt;=OtherState&gt;", mstrOtherState);
                s = s.Replace("&lt;=OtherCountry&gt;", mstrOtherCountry);
                s = s.Replace("&lt;=OtherZipCode&gt;", mstrOtherZipCode);
                // CF1 to CF10 map to CustomField1 to CustomField10. Because the closing &gt; is
                // included, CF1 does not match inside CF10. For example, with CustomField1 "A" and
                // CustomField10 "B", the text &lt;=CF10&gt; becomes "B".
                s = s.Replace("&lt;=CF1&gt;", mstrCustomField1);
                s = s.Replace("&lt;=CF2&gt;", mstrCustomField2);
                s = s.Replace("&lt;=CF3&gt;", mstrCustomField3);
                s = s.Replace("&lt;=CF4&gt;", mstrCustomField4);
                s = s.Replace("&lt;=CF5&gt;", mstrCustomField5);
                s = s.Replace("&lt;=CF6&gt;", mstrCustomField6);
                s = s.Replace("&lt;=CF7&gt;", mstrCustomField7);
                s = s.Replace("&lt;=CF8&gt;", mstrCustomField8);
                s = s.Replace("&lt;=CF9&gt;", mstrCustomField9);
                s = s.Replace("&lt;=CF10&gt;", mstrCustomField10);

                // The CM tags are filled from the contact's ContactFromEmail, ContactReplyEmail
                // and ContactManager columns. CMFullName comes from ContactManagerName.
                s = s.Replace("&lt;=CMFromEmail&gt;", mstrContactFromEmail);
                s = s.Replace("&lt;=CMReplyEmail&gt;", mstrContactReplyEmail);
                s = s.Replace("&lt;=CMFullName&gt;", mstrContactManagerName);
                s = s.Replace("&lt;=CMMobile&gt;", mstrContactManagerMobile);
                s = s.Replace("&lt;=CMPhone&gt;", mstrContactManagerPhone);
                s = s.Replace("&lt;=CMExt&gt;", mstrContactManagerPhoneExt);
                s = s.Replace("&lt;=DateAdd&gt;", mstrDateAdd);
                s = s.Replace("&lt;=LastSendDate&gt;", mstrLastSendDate);

                // The tag is spelled TotalSent, but its value comes from the TotalSend column.
                s = s.Replace("&lt;=TotalSent&gt;", mstrTotalSend);
                s = s.Replace("&lt;=TotalViews&gt;", mstrTotalViews);
                s = s.Replace("&lt;=TotalClicks&gt;", mstrTotalClicks);

                // Raw <=...> tags are handled separately from the &lt;=...&gt; forms, because a
                // template can contain either form depending on whether the text passed through
                // HTML encoding.
                s = s.Replace("<=FromEmail>", fromEmailAddress);
                // Unlike <=EmailID>, these raw sender tags are merged only when the grid has rows.
                s = s.Replace("<=FromName>", fromNameToMerge);
                s = s.Replace("<=ReplyEmail>", replyEmailAddress);
                s = s.Replace("<=EmailTrackingAccountID>", mstrEmailTrackingAccountID);
                // The clock is read again here, so a raw Date tag can differ slightly from the
                // entity-form Date tag merged earlier in the same pass.
                s = s.Replace("<=Date>", DateTime.Now.ToString());
                s = s.Replace("<=Time>", DateTime.Now.TimeOfDay.ToString());

                // getMergeForDefault receives the same contact values as GetCustomMerge, plus the
                // tracking account ID, and its return value replaces s. It runs after the literal
                // replacements, so it only sees tags that are still in the text.
                s = getMergeForDefault(s, mstrEmail, mstrTitle, mstrFullName, mstrJobTitle, mstrCompany, mstrMemo, mstrStatus,
                    mstrFirstName, mstrLastName, mstrNickName, mstrHomePhone, mstrWorkPhone, mstrWorkPhoneExt,
                    mstrWorkFax, mstrMobile, mstrOtherPhone, mstrWorkAddress, mstrWorkCity, mstrWorkState,
                    mstrWorkZipCode, mstrWorkCountry, mstrWorkWebSite, mstrCustomerID, mstrBirthday, mstrHomeAddress,
                    mstrHomeAddress2, mstrHomeCity, mstrHomeState, mstrHomeZipCode, mstrHomeCountry, mstrOtherAddress,
                    mstrOtherAddress2, mstrOtherCity, mstrOtherState, mstrOtherCountry, mstrOtherZipCode, mstrCustomField1,
                    mstrCustomField2, mstrCustomField3, mstrCustomField4, mstrCustomField5, mstrCustomField6, mstrCustomField7,
                    mstrCustomField8, mstrCustomField9, mstrCustomField10, mstrContactFromEmail, mstrContactReplyEmail,
                    mstrContactManagerName, mstrContactManagerMobile, mstrContactManagerPhone, mstrContactManagerPhoneExt,
                    mstrDateAdd, mstrLastSendDate,
                    mstrTotalSend, mstrTotalViews, mstrTotalClicks, mstrEmailTrackingAccountID);
                // GetNewTagModeMerge also receives Address2 and the caller's sender values. Its
                // output is the text on which the URL-encoded pass below runs.
                s = GetNewTagModeMerge(s, mstrEmail, mstrTitle, mstrFullName, mstrJobTitle, mstrCompany, mstrMemo, mstrStatus,
                    mstrFirstName, mstrLastName, mstrNickName, mstrHomePhone, mstrWorkPhone, mstrWorkPhoneExt,
                    mstrWorkFax, mstrMobile, mstrOtherPhone, mstrWorkAddress, mstrWorkCity, mstrWorkState,
                    mstrWorkZipCode, mstrWorkCountry, mstrWorkWebSite, mstrCustomerID, mstrBirthday, mstrHomeAddress,
                    mstrHomeAddress2, mstrHomeCity, mstrHomeState, mstrHomeZipCode, mstrHomeCountry, mstrOtherAddress,
                    mstrOtherAddress2, mstrOtherCity, mstrOtherState, mstrOtherCountry, mstrOtherZipCode, mstrCustomField1,
                    mstrCustomField2, mstrCustomField3, mstrCustomField4, mstrCustomField5, mstrCustomField6, mstrCustomField7,
                    mstrCustomField8, mstrCustomField9, mstrCustomField10, mstrContactFromEmail, mstrContactReplyEmail,
                    mstrContactManagerName, mstrContactManagerMobile, mstrContactManagerPhone, mstrContactManagerPhoneExt,
                    mstrDateAdd, mstrLastSendDate,
                    mstrTotalSend, mstrTotalViews, mstrTotalClicks, mstrAddress2, fromEmailAddress, fromNameToMerge
                    , replyEmailAddress, mstrEmailTrackingAccountID);

                // %3c and %3e are the URL encodings of < and >, so these lines fill tags that were
                // percent-encoded, for instance inside link URLs. Each line tries up to three
                // exact spellings, chained left to right. A spelling not written out on a line is
                // left in the text.
                s = s.Replace("%3c=FromEmail%3e", fromEmailAddress).Replace("%3c=fromemail%3e", fromEmailAddress).Replace("%3C=FromEmail%3E", fromEmailAddress);
                s = s.Replace("%3c=FromName%3e", fromNameToMerge).Replace("%3c=fromname%3e", fromNameToMerge).Replace("%3C=FromName%3E", fromNameToMerge);
                s = s.Replace("%3c=ReplyEmail%3e", replyEmailAddress).Replace("%3c=replyemail%3e", replyEmailAddress).Replace("%3C=ReplyEmail%3E", replyEmailAddress);
                s = s.Replace("%3c=EmailTrackingAccountID%3e", mstrEmailTrackingAccountID).Replace("%3c=EmailTrackingAccountID%3e", replyEmailAddress).Replace("%3C=EmailTrackingAccountID%3E", mstrEmailTrackingAccountID);
                s = s.Replace("%3c=Time%3e", DateTime.Now.ToString()).Replace("%3c=time%3e", DateTime.Now.ToString()).Replace("%3C=Time%3E", DateTime.Now.ToString());
                // The contact fields use the same mapping in URL form as in entity form. For
                // example, Name takes FullName and Phone takes WorkPhone.
                s = s.Replace("%3c=Email%3e", mstrEmail).Replace("%3c=email%3e", mstrEmail).Replace("%3C=Email%3E", mstrEmail);
                s = s.Replace("%3c=Title%3e", mstrTitle).Replace("%3c=title%3e", mstrTitle).Replace("%3C=Title%3E", mstrTitle);
                s = s.Replace("%3c=Name%3e", mstrFullName).Replace("%3c=name%3e", mstrFullName).Replace("%3C=Name%3E", mstrFullName);
                s = s.Replace("%3c=JobTitle%3e", mstrJobTitle).Replace("%3c=jobtitle%3e", mstrJobTitle).Replace("%3C=JobTitle%3E", mstrJobTitle);
                s = s.Replace("%3c=Company%3e", mstrCompany).Replace("%3c=company%3e", mstrCompany).Replace("%3C=Company%3E", mstrCompany);
                s = s.Replace("%3c=Memo%3e", mstrMemo).Replace("%3c=memo%3e", mstrMemo).Replace("%3C=Memo%3E", mstrMemo);
                s = s.Replace("%3c=Status%3e", mstrStatus).Replace("%3c=status%3e", mstrStatus).Replace("%3C=Status%3E", mstrStatus);
                s = s.Replace("%3c=FirstName%3e", mstrFirstName).Replace("%3c=firstname%3e", mstrFirstName).Replace("%3C=FirstName%3E", mstrFirstName);
                s = s.Replace("%3c=LastName%3e", mstrLastName).Replace("%3c=lastname%3e", mstrLastName).Replace("%3C=LastName%3E", mstrLastName);
                s = s.Replace("%3c=NickName%3e", mstrNickName).Replace("%3c=nickname%3e", mstrNickName).Replace("%3C=NickName%3E", mstrNickName);
                s = s.Replace("%3c=HomePhone%3e", mstrHomePhone).Replace("%3c=homephone%3e", mstrHomePhone).Replace("%3C=HomePhone%3E", mstrHomePhone);
                s = s.Replace("%3c=Phone%3e", mstrWorkPhone).Replace("%3c=phone%3e", mstrWorkPhone).Replace("%3C=Phone%3E", mstrWorkPhone);
                s = s.Replace("%3c=PhoneExtension%3e", mstrWorkPhoneExt).Replace("%3c=phoneextension%3e", mstrWorkPhoneExt).Replace("%3C=PhoneExtension%3E", mstrWorkPhoneExt);
                s = s.Replace("%3c=Fax%3e", mstrWorkFax).Replace("%3c=fax%3e", mstrWorkFax).Replace("%3C=Fax%3E", mstrWorkFax);
                s = s.Replace("%3c=Mobile%3e", mstrMobile).Replace("%3c=mobile%3e", mstrMobile).Replace("%3C=Mobile%3E", mstrMobile);
                s = s.Replace("%3c=OtherPhone%3e", mstrOtherPhone).Replace("%3c=otherphone%3e", mstrOtherPhone).Replace("%3C=OtherPhone%3E", mstrOtherPhone);
                s = s.Replace("%3c=Address%3e", mstrWorkAddress).Replace("%3c=address%3e", mstrWorkAddress).Replace("%3C=Address%3e", mstrWorkAddress);
                s = s.Replace("%3c=Address2%3e", mstrAddress2).Replace("%3c=address2%3e", mstrAddress2).Replace("%3C=Address2%3e", mstrAddress2);
                s = s.Replace("%3c=City%3e", mstrWorkCity).Replace("%3c=city%3e", mstrWorkCity).Replace("%3C=City%3E", mstrWorkCity);
                s = s.Replace("%3c=State/Province%3e", mstrWorkState).Replace("%3c=state/province%3e", mstrWorkState).Replace("%3C=State/Province%3E", mstrWorkState);
                s = s.Replace("%3c=ZipCode%3e", mstrWorkZipCode).Replace("%3c=zipcode%3e", mstrWorkZipCode).Replace("%3C=ZipCode%3E", mstrWorkZipCode);
                s = s.Replace("%3c=Country%3e", mstrWorkCountry).Replace("%3c=country%3e", mstrWorkCountry).Replace("%3C=Country%3E", mstrWorkCountry);
                s = s.Replace("%3c=WebSite%3e", mstrWorkWebSite).Replace("%3c=website%3e", mstrWorkWebSite).Replace("%3C=WebSite%3E", mstrWorkWebSite);
                // For example, a link ending in ?id=%3c=CustomerID%3e, for a contact whose
                // CustomerID is "1042", becomes ?id=1042. The value is inserted as it is, without
                // further encoding.
                s = s.Replace("%3c=CustomerID%3e", mstrCustomerID).Replace("%3c=CustomerID%3e", mstrCustomerID).Replace("%3C=CustomerID%3E", mstrCustomerID);
                s = s.Replace("%3c=Birthday%3e", mstrBirthday).Replace("%3c=Birthday%3e", mstrBirthday).Replace("%3C=Birthday%3E", mstrBirthday);
                s = s.Replace("%3c=HomeAddress%3e", mstrHomeAddress).Replace("%3c=HomeAddress%3e", mstrHomeAddress).Replace("%3C=HomeAddress%3E", mstrHomeAddress);
                s = s.Replace("%3c=HomeAddress2%3e", mstrHomeAddress2).Replace("%3c=HomeAddress2%3e", mstrHomeAddress2).Replace("%3C=HomeAddress2%3E", mstrHomeAddress2);
                s = s.Replace("%3c=HomeCity%3e", mstrHomeCity).Replace("%3c=HomeCity%3e", mstrHomeCity).Replace("%3C=HomeCity%3E", mstrHomeCity);
                s = s.Replace("%3c=HomeState%3e", mstrHomeState).Replace("%3c=HomeState%3e", mstrHomeState).Replace("%3C=HomeState%3E", mstrHomeState);
                s = s.Replace("%3c=HomeZipCode%3e", mstrHomeZipCode).Replace("%3c=HomeZipCode%3e", mstrHomeZipCode).Replace("%3C=HomeZipCode%3E", mstrHomeZipCode);
                s = s.Replace("%3c=HomeCountry%3e", mstrHomeCountry).Replace("%3c=HomeCountry%3e", mstrHomeCountry).Replace("%3C=HomeCountry%3E", mstrHomeCountry);
                s = s.Replace("%3c=OtherAddress%3e", mstrOtherAddress).Replace("%3c=OtherAddress%3e", mstrOtherAddress).Replace("%3C=OtherAddress%3E", mstrOtherAddress);
                s = s.Replace("%3c=OtherAddress2%3e", mstrOtherAddress2).Replace("%3c=OtherAddress2%3e", mstrOtherAddress2).Replace("%3C=OtherAddress2%3E", mstrOtherAddress2);
                s = s.Replace("%3c=OtherCity%3e", mstrOtherCity).Replace("%3c=OtherCity%3e", mstrOtherCity).Replace("%3C=OtherCity%3E", mstrOtherCity);
                s = s.Replace("%3c=OtherState%3e", mstrOtherState).Replace("%3c=OtherState%3e", mstrOtherState).Replace("%3C=OtherState%3E", mstrOtherState);
                s = s.Replace("%3c=OtherZipCode%3e", mstrOtherZipCode).Replace("%3c=OtherZipCode%3e", mstrOtherZipCode).Replace("%3C=OtherZipCode%3E", mstrOtherZipCode);
                s = s.Replace("%3c=OtherCountry%3e", mstrOtherCountry).Replace("%3c=OtherCountry%3e", mstrOtherCountry).Replace("%3C=OtherCountry%3E", mstrOtherCountry);
                // The custom-field, CM and counter tags in URL form follow the same column mapping
                // as their entity forms, including TotalSent being filled from TotalSend.
                s = s.Replace("%3c=CF1%3e", mstrCustomField1).Replace("%3c=CF1%3e", mstrCustomField1).Replace("%3C=CF1%3E", mstrCustomField1);
                s = s.Replace("%3c=CF2%3e", mstrCustomField2).Replace("%3c=CF2%3e", mstrCustomField2).Replace("%3C=CF2%3E", mstrCustomField2);
                s = s.Replace("%3c=CF3%3e", mstrCustomField3).Replace("%3c=CF3%3e", mstrCustomField3).Replace("%3C=CF3%3E", mstrCustomField3);
                s = s.Replace("%3c=CF4%3e", mstrCustomField4).Replace("%3c=CF4%3e", mstrCustomField4).Replace("%3C=CF4%3E", mstrCustomField4);
                s = s.Replace("%3c=CF5%3e", mstrCustomField5).Replace("%3c=CF5%3e", mstrCustomField5).Replace("%3C=CF5%3E", mstrCustomField5);
                s = s.Replace("%3c=CF6%3e", mstrCustomField6).Replace("%3c=CF6%3e", mstrCustomField6).Replace("%3C=CF6%3E", mstrCustomField6);
                s = s.Replace("%3c=CF7%3e", mstrCustomField7).Replace("%3c=CF7%3e", mstrCustomField7).Replace("%3C=CF7%3E", mstrCustomField7);
                s = s.Replace("%3c=CF8%3e", mstrCustomField8).Replace("%3c=CF8%3e", mstrCustomField8).Replace("%3C=CF8%3E", mstrCustomField8);
                s = s.Replace("%3c=CF9%3e", mstrCustomField9).Replace("%3c=CF9%3e", mstrCustomField9).Replace("%3C=CF9%3E", mstrCustomField9);
                s = s.Replace("%3c=CF10%3e", mstrCustomField10).Replace("%3c=CF10%3e", mstrCustomField10).Replace("%3C=CF10%3E", mstrCustomField10);
                s = s.Replace("%3c=CMFromEmail%3e", mstrContactFromEmail).Replace("%3c=CMFromEmail%3e", mstrContactFromEmail).Replace("%3C=CMFromEmail%3E", mstrContactFromEmail);
                s = s.Replace("%3c=CMReplyEmail%3e", mstrContactReplyEmail).Replace("%3c=CMReplyEmail%3e", mstrContactReplyEmail).Replace("%3C=CMReplyEmail%3E", mstrContactReplyEmail);
                s = s.Replace("%3c=CMFullName%3e", mstrContactManagerName).Replace("%3c=CMFullName%3e", mstrContactManagerName).Replace("%3C=CMFullName%3E", mstrContactManagerName);
                s = s.Replace("%3c=CMMobile%3e", mstrContactManagerMobile).Replace("%3c=CMMobile%3e", mstrContactManagerMobile).Replace("%3C=CMMobile%3E", mstrContactManagerMobile);
                s = s.Replace("%3c=CMPhone%3e", mstrContactManagerPhone).Replace("%3c=CMPhone%3e", mstrContactManagerPhone).Replace("%3C=CMPhone%3E", mstrContactManagerPhone);
                s = s.Replace("%3c=CMExt%3e", mstrContactManagerPhoneExt).Replace("%3c=CMExt%3e", mstrContactManagerPhoneExt).Replace("%3C=CMExt%3E", mstrContactManagerPhoneExt);
                s = s.Replace("%3c=DateAdd%3e", mstrDateAdd).Replace("%3c=DateAdd%3e", mstrDateAdd).Replace("%3C=DateAdd%3E", mstrDateAdd);
                s = s.Replace("%3c=LastSendDate%3e", mstrLastSendDate).Replace("%3c=LastSendDate%3e", mstrLastSendDate).Replace("%3C=LastSendDate%3E", mstrLastSendDate);
                s = s.Replace("%3c=TotalSent%3e", mstrTotalSend).Replace("%3c=TotalSent%3e", mstrTotalSend).Replace("%3C=TotalSent%3E", mstrTotalSend);
                s = s.Replace("%3c=TotalViews%3e", mstrTotalViews).Replace("%3c=TotalViews%3e", mstrTotalViews).Replace("%3C=TotalViews%3E", mstrTotalViews);
                s = s.Replace("%3c=TotalClicks%3e", mstrTotalClicks).Replace("%3c=TotalClicks%3e", mstrTotalClicks).Replace("%3C=TotalClicks%3E", mstrTotalClicks);
            }
            // GenerateConditionalMessage runs on every non-null template, whether or not the grid
            // had rows. Because it comes last, it works on text in which every matched tag already
            // holds the contact's value.
            s = GenerateConditionalMessage(s, false);
            // The result is the merged and conditionally processed template. The caller's original
            // string is not modified, because each Replace returns a new string.
            return s;
        }
    }
}
