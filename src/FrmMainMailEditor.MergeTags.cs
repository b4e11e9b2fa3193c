/*
 * Fills contact data into message text by swapping placeholder tags for values, as part of the
 * mail editor form. Three separate merge routines each take the text plus one string per contact
 * field, then run a chain of ordinal string.Replace calls in which each call works on the result
 * of the one before. GetNewTagModeMerge matches fixed tags written as (*Name*), and
 * getMergeForDefault matches fixed tags written as <=Name>. GetCustomMerge builds (*...*) tags
 * from names held in the shared myTagsTextSettings field. None of the three calls another, so
 * resolving several tag styles in one text takes one call per style, and tags in a style a routine
 * does not handle pass through it untouched.
 */
using System;
using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars.Helpers;
using DevExpress.XtraTab;
using ScintillaNet;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Microsoft.Win32;
namespace ZalriTro
{
    public partial class FrmMainMailEditor : XtraForm
    {
        #region private variables

        /// <summary>
        /// Supplies the tag names that GetCustomMerge looks for and the switch that turns that
        /// merge off. It is only read in this part of the class, so whatever assigns it decides
        /// whether custom tags get resolved. While it is null, GetCustomMerge returns its input
        /// unchanged.
        /// </summary>
        private EmailSender.TagsTextSettings myTagsTextSettings;

        #endregion


        #region "Merge Code"

        /// <summary>
        /// Resolves tags whose names come from myTagsTextSettings, each wrapped as (* and *) with
        /// no spaces. For example, if DateTag held Today, the text "Sent (*Today*)" would become
        /// "Sent " followed by the current date and time. Parameters are paired with setting
        /// properties only in the body, so use the body, not parameter position, to tell which
        /// value fills which tag.
        /// </summary>
        private string GetCustomMerge(string source,
           string pEmail,
           string pTitle,
           string pFullName,
           string pJobTitle,
           string pCompany,
           string pMemo,
           string pStatus,
           string pFirstName, string pLastName, string pNickName, string pHomePhone,
           string pPhone, string pext, string pFax, string pMobile, string pOtherPhone, string pAddress, string pCity,
           string pState, string pZipCode, string pCountry, string pWebSite, string pCustomerID, string pBirthday,
           string pHomeAddress, string pHomeAddress2, string pHomeCity, string pHomeState, string pHomeZipCode,
           string pHomeCountry, string pOtherAddress, string pOtherAddress2, string pOtherCity, string pOtherState,
           string pOtherCountry, string pOtherZipCode, string pCustomField1, string pCustomField2, string pCustomField3,
           string pCustomField4, string pCustomField5, string pCustomField6, string pCustomField7, string pCustomField8,
           string pCustomField9, string pCustomField10, string pContactFromEmail, string pContactReplyEmail,
           string pContactManagerName, string pContactManagerMobile, string pContactManagerPhone, string pContactManagerPhoneExt,
           string pDateAdd, string pLastSendDate, string pTotalSent, string pTotalViews, string pTotalClicks)
        {

            // A null settings object means there are no custom tag names, so the text is returned
            // as given.
            if (myTagsTextSettings != null)
            {
                // When UseSystemFieldsTagsName is true the custom names are ignored, nothing is
                // replaced here, and any (*...*) tags in the text stay as they are.
                if (!myTagsTextSettings.UseSystemFieldsTagsName)
                {
                    // Each Replace is ordinal and case-sensitive, so a tag matches only when its
                    // casing equals the setting exactly. The date uses the current culture's
                    // default DateTime format, so the merged text depends on the machine's
                    // regional settings.
                    source = source.Replace("(*" + myTagsTextSettings.DateTag + "*)", DateTime.Now.ToString());
                    // TimeOfDay is a TimeSpan, whose ToString gives hours, minutes, seconds and
                    // seven fractional digits, such as 14:05:09.1234567, rather than a
                    // culture-formatted clock time. DateTime.Now is read again here, separately
                    // from the date above.
                    source = source.Replace("(*" + myTagsTextSettings.TimeTag + "*)", DateTime.Now.TimeOfDay.ToString());
                    // Replacements run in sequence, so if a contact value contains text that
                    // matches a tag replaced later, that text is replaced too. Reordering these
                    // lines changes which values can be rewritten this way.
                    source = source.Replace("(*" + myTagsTextSettings.EmailFieldTagt + "*)", pEmail);

                    source = source.Replace("(*" + myTagsTextSettings.TitleFieldTag + "*)", pTitle);
                    source = source.Replace("(*" + myTagsTextSettings.FullNameFieldTag + "*)", pFullName);
                    source = source.Replace("(*" + myTagsTextSettings.JobTitleFieldTag + "*)", pJobTitle);
                    source = source.Replace("(*" + myTagsTextSettings.CompanyFieldTag + "*)", pCompany);
                    source = source.Replace("(*" + myTagsTextSettings.MemoFieldTag + "*)", pMemo);
                    source = source.Replace("(*" + myTagsTextSettings.StatusFieldTag + "*)", pStatus);
                    source = source.Replace("(*" + myTagsTextSettings.FirstNameFieldTag + "*)", pFirstName);
                    source = source.Replace("(*" + myTagsTextSettings.LastNameFieldTag + "*)", pLastName);
                    source = source.Replace("(*" + myTagsTextSettings.NickNameFieldTag + "*)", pNickName);
                    source = source.Replace("(*" + myTagsTextSettings.HomePhoneFieldTag + "*)", pHomePhone);
                    // Work-prefixed settings take the unprefixed parameters: WorkPhoneFieldTag
                    // gets pPhone, WorkAddressFieldTag gets pAddress, and so on through
                    // WorkWebSiteFieldTag.
                    source = source.Replace("(*" + myTagsTextSettings.WorkPhoneFieldTag + "*)", pPhone);
                    source = source.Replace("(*" + myTagsTextSettings.WorkPhoneExtFieldTag + "*)", pext);
                    source = source.Replace("(*" + myTagsTextSettings.WorkFaxFieldTag + "*)", pFax);
                    source = source.Replace("(*" + myTagsTextSettings.MobileFieldTag + "*)", pMobile);
                    source = source.Replace("(*" + myTagsTextSettings.OtherPhoneFieldTag + "*)", pOtherPhone);
                    source = source.Replace("(*" + myTagsTextSettings.WorkAddressFieldTag + "*)", pAddress);
                    source = source.Replace("(*" + myTagsTextSettings.WorkCityFieldTag + "*)", pCity);
                    source = source.Replace("(*" + myTagsTextSettings.WorkStateFieldTag + "*)", pState);
                    source = source.Replace("(*" + myTagsTextSettings.WorkZipCodeFieldTag + "*)", pZipCode);
                    source = source.Replace("(*" + myTagsTextSettings.WorkCountryFieldTag + "*)", pCountry);
                    source = source.Replace("(*" + myTagsTextSettings.WorkWebSiteFieldTag + "*)", pWebSite);
                    // From CustomerID on, the setting properties have no FieldTag suffix, but they
                    // are wrapped in (* and *) the same way.
                    source = source.Replace("(*" + myTagsTextSettings.CustomerID + "*)", pCustomerID);

                    source = source.Replace("(*" + myTagsTextSettings.Birthday + "*)", pBirthday);
                    source = source.Replace("(*" + myTagsTextSettings.HomeAddress + "*)", pHomeAddress);
                    source = source.Replace("(*" + myTagsTextSettings.HomeAddress2 + "*)", pHomeAddress2);
                    source = source.Replace("(*" + myTagsTextSettings.HomeCity + "*)", pHomeCity);
                    source = source.Replace("(*" + myTagsTextSettings.HomeState + "*)", pHomeState);
                    source = source.Replace("(*" + myTagsTextSettings.HomeZipCode + "*)", pHomeZipCode);
                    source = source.Replace("(*" + myTagsTextSettings.HomeCountry + "*)", pHomeCountry);
                    source = source.Replace("(*" + myTagsTextSettings.OtherAddress + "*)", pOtherAddress);
                    source = source.Replace("(*" + myTagsTextSettings.OtherAddress2 + "*)", pOtherAddress2);
                    source = source.Replace("(*" + myTagsTextSettings.OtherCity + "*)", pOtherCity);
                    source = source.Replace("(*" + myTagsTextSettings.OtherState + "*)", pOtherState);
                    source = source.Replace("(*" + myTagsTextSettings.OtherCountry + "*)", pOtherCountry);
                    source = source.Replace("(*" + myTagsTextSettings.OtherZipCode + "*)", pOtherZipCode);

                    // The ten custom fields map in order, with CustomField1FieldTag getting
                    // pCustomField1 through CustomField10FieldTag getting pCustomField10.
                    source = source.Replace("(*" + myTagsTextSettings.CustomField1FieldTag + "*)", pCustomField1);
                    source = source.Replace("(*" + myTagsTextSettings.CustomField2FieldTag + "*)", pCustomField2);
                    source = source.Replace("(*" + myTagsTextSettings.CustomField3FieldTag + "*)", pCustomField3);
                    source = source.Replace("(*" + myTagsTextSettings.CustomField4FieldTag + "*)", pCustomField4);
                    source = source.Replace("(*" + myTagsTextSettings.CustomField5FieldTag + "*)", pCustomField5);
                    source = source.Replace("(*" + myTagsTextSettings.CustomField6FieldTag + "*)", pCustomField6);
                    source = source.Replace("(*" + myTagsTextSettings.CustomField7FieldTag + "*)", pCustomField7);
                    source = source.Replace("(*" + myTagsTextSettings.CustomField8FieldTag + "*)", pCustomField8);
                    source = source.Replace("(*" + myTagsTextSettings.CustomField9FieldTag + "*)", pCustomField9);
                    source = source.Replace("(*" + myTagsTextSettings.CustomField10FieldTag + "*)", pCustomField10);
                    source = source.Replace("(*" + myTagsTextSettings.ContactFromEmailFieldTag + "*)", pContactFromEmail);
                    source = source.Replace("(*" + myTagsTextSettings.ContactReplyEmailFieldTag + "*)", pContactReplyEmail);
                    source = source.Replace("(*" + myTagsTextSettings.ContactManagerNameFieldTag + "*)", pContactManagerName);
                    source = source.Replace("(*" + myTagsTextSettings.ContactManagerMobileFieldTag + "*)", pContactManagerMobile);
                    source = source.Replace("(*" + myTagsTextSettings.ContactManagerPhoneFieldTag + "*)", pContactManagerPhone);
                    source = source.Replace("(*" + myTagsTextSettings.ContactManagerPhoneExtFieldTag + "*)", pContactManagerPhoneExt);
                    source = source.Replace("(*" + myTagsTextSettings.DateAddFieldTag + "*)", pDateAdd);
                    source = source.Replace("(*" + myTagsTextSettings.LastSendDateFieldTag + "*)", pLastSendDate);
                    source = source.Replace("(*" + myTagsTextSettings.TotalSentFieldTag + "*)", pTotalSent);
                    source = source.Replace("(*" + myTagsTextSettings.TotalViewsFieldTag + "*)", pTotalViews);
                    source = source.Replace("(*" + myTagsTextSettings.TotalClicksFieldTag + "*)", pTotalClicks);

                    // Every configured tag has now been replaced. Tags whose names match no
                    // setting, including misspelled ones, remain in the text as written.
                    return source;
                }
                else
                {
                    return source;
                }
            }
            else
            {
                return source;
            }
        }

        /// <summary>
        /// Resolves the fixed (*Name*) tag set without reading myTagsTextSettings, so it behaves
        /// the same whatever the settings hold. Besides the contact fields it takes an Address2
        /// value, sender and reply addresses, a sender name and onlineAccountID, and it inserts the
        /// current date and time. Because each tag includes its closing *), (*Address*) never
        /// matches inside (*Address2*), and the same holds for the Home and Other address pairs, so
        /// the order within those pairs does not matter.
        /// </summary>
        private string GetNewTagModeMerge(string s, string pEmail, string pTitle, string pFullName, string pJobTitle, string pCompany, string pMemo, string pStatus, string pFirstName, string pLastName, string pNickName, string pHomePhone, string pPhone, string pext, string pFax, string pMobile, string pOtherPhone, string pAddress, string pCity, string pState, string pZipCode, string pCountry, string pWebSite, string pCustomerID, string pBirthday, string pHomeAddress, string pHomeAddress2, string pHomeCity, string pHomeState, string pHomeZipCode, string pHomeCountry, string pOtherAddress, string pOtherAddress2, string pOtherCity, string pOtherState, string pOtherCountry, string pOtherZipCode, string pCustomField1, string pCustomField2, string pCustomField3, string pCustomField4, string pCustomField5, string pCustomField6, string pCustomField7, string pCustomField8, string pCustomField9, string pCustomField10, string pContactFromEmail, string pContactReplyEmail, string pContactManagerName, string pContactManagerMobile, string pContactManagerPhone, string pContactManagerPhoneExt, string pDateAdd, string pLastSendDate, string pTotalSent, string pTotalViews, string pTotalClicks, string pAddress2, string fromEmailAddress, string fromNameToMerge, string replyEmailAddress, string onlineAccountID)
        {
            // A null replacement value makes string.Replace remove the tag rather than throw, so
            // missing contact data leaves that spot empty. A null s throws on this first call.
            s = s.Replace("(*Email*)", pEmail);
            s = s.Replace("(*Title*)", pTitle);
            s = s.Replace("(*Name*)", pFullName);
            s = s.Replace("(*JobTitle*)", pJobTitle);
            s = s.Replace("(*Company*)", pCompany);
            s = s.Replace("(*Memo*)", pMemo);
            s = s.Replace("(*Status*)", pStatus);
            s = s.Replace("(*FirstName*)", pFirstName);
            s = s.Replace("(*LastName*)", pLastName);
            s = s.Replace("(*NickName*)", pNickName);
            s = s.Replace("(*HomePhone*)", pHomePhone);
            s = s.Replace("(*Phone*)", pPhone);
            s = s.Replace("(*PhoneExtension*)", pext);
            s = s.Replace("(*Fax*)", pFax);
            s = s.Replace("(*Mobile*)", pMobile);
            s = s.Replace("(*OtherPhone*)", pOtherPhone);
            s = s.Replace("(*Address*)", pAddress);
            s = s.Replace("(*Address2*)", pAddress2);
            s = s.Replace("(*City*)", pCity);
            // The tag contains a slash, State/Province, and must be typed that way in the message
            // to match.
            s = s.Replace("(*State/Province*)", pState);
            s = s.Replace("(*ZipCode*)", pZipCode);
            s = s.Replace("(*Country*)", pCountry);
            s = s.Replace("(*WebSite*)", pWebSite);
            s = s.Replace("(*CustomerID*)", pCustomerID);

            s = s.Replace("(*Birthday*)", pBirthday);
            s = s.Replace("(*HomeAddress*)", pHomeAddress);
            s = s.Replace("(*HomeAddress2*)", pHomeAddress2);
            s = s.Replace("(*HomeCity*)", pHomeCity);
            s = s.Replace("(*HomeState*)", pHomeState);
            s = s.Replace("(*HomeZipCode*)", pHomeZipCode);
            s = s.Replace("(*HomeCountry*)", pHomeCountry);
            s = s.Replace("(*OtherAddress*)", pOtherAddress);
            s = s.Replace("(*OtherAddress2*)", pOtherAddress2);
            s = s.Replace("(*OtherCity*)", pOtherCity);
            s = s.Replace("(*OtherState*)", pOtherState);
            s = s.Replace("(*OtherCountry*)", pOtherCountry);
            s = s.Replace("(*OtherZipCode*)", pOtherZipCode);

            // CF1 through CF10 stay distinct because of the closing *): (*CF1*) does not occur
            // inside (*CF10*).
            s = s.Replace("(*CF1*)", pCustomField1);
            s = s.Replace("(*CF2*)", pCustomField2);
            s = s.Replace("(*CF3*)", pCustomField3);
            s = s.Replace("(*CF4*)", pCustomField4);
            s = s.Replace("(*CF5*)", pCustomField5);
            s = s.Replace("(*CF6*)", pCustomField6);
            s = s.Replace("(*CF7*)", pCustomField7);
            s = s.Replace("(*CF8*)", pCustomField8);
            s = s.Replace("(*CF9*)", pCustomField9);
            s = s.Replace("(*CF10*)", pCustomField10);
            // The CM tags take the contact manager values. They are separate from the FromEmail
            // and ReplyEmail tags below, which take the sender arguments.
            s = s.Replace("(*CMFromEmail*)", pContactFromEmail);
            s = s.Replace("(*CMReplyEmail*)", pContactReplyEmail);
            s = s.Replace("(*CMFullName*)", pContactManagerName);
            s = s.Replace("(*CMMobile*)", pContactManagerMobile);
            s = s.Replace("(*CMPhone*)", pContactManagerPhone);
            s = s.Replace("(*CMExt*)", pContactManagerPhoneExt);

            s = s.Replace("(*DateAdd*)", pDateAdd);
            s = s.Replace("(*LastSendDate*)", pLastSendDate);
            s = s.Replace("(*TotalSent*)", pTotalSent);
            s = s.Replace("(*TotalViews*)", pTotalViews);
            s = s.Replace("(*TotalClicks*)", pTotalClicks);

            s = s.Replace("(*FromEmail*)", fromEmailAddress);
            s = s.Replace("(*FromName*)", fromNameToMerge);

            s = s.Replace("(*ReplyEmail*)", replyEmailAddress);


            // Date and time are merged after every contact field, so a contact value containing
            // (*Date*) or (*Time*) is also turned into the current timestamp.
            s = s.Replace("(*Date*)", DateTime.Now.ToString());
            s = s.Replace("(*Time*)", DateTime.Now.TimeOfDay.ToString());
            // Merged last. The id is passed in rather than read from a field, so the caller
            // decides which id appears.
            s = s.Replace("(*EmailTrackingAccountID*)", onlineAccountID);
            return s;
        }

        /// <summary>
        /// Resolves the fixed &lt;=Name&gt; tag style with no settings check and no date, time,
        /// sender or reply tags, and leaves text in the (*...*) style unchanged. The field set
        /// matches GetNewTagModeMerge except that there is no Address2 parameter here, and
        /// onlineAccountID comes last in the parameter list.
        /// </summary>
        private string getMergeForDefault(string source,
               string pEmail,
               string pTitle,
               string pFullName,
               string pJobTitle,
               string pCompany,
               string pMemo,
               string pStatus,
               string pFirstName, string pLastName, string pNickName, string pHomePhone,
            string
                pPhone, string pext, string pFax, string pMobile, string pOtherPhone, string pAddress, string pCity,
            string
                pState, string pZipCode, string pCountry, string pWebSite, string pCustomerID, string pBirthday,
            string
                pHomeAddress, string pHomeAddress2, string pHomeCity, string pHomeState, string pHomeZipCode,
            string pHomeCountry, string pOtherAddress, string pOtherAddress2, string pOtherCity, string pOtherState,
            string
                pOtherCountry, string pOtherZipCode, string pCustomField1, string pCustomField2, string pCustomField3,
            string
                pCustomField4, string pCustomField5, string pCustomField6, string pCustomField7, string pCustomField8,
            string
                pCustomField9, string pCustomField10, string pContactFromEmail, string pContactReplyEmail,
            string pContactManagerName, string pContactManagerMobile, string pContactManagerPhone, string pContactManagerPhoneExt,
            string pDateAdd, string pLastSendDate, string pTotalSent, string pTotalViews, string pTotalClicks, string onlineAccountID)
        {
            // Each tag's closing > keeps it from matching inside a longer tag that starts the same
            // way, so <=Email> is not found inside <=EmailTrackingAccountID>, and <=Phone> is not
            // found inside <=PhoneExtension>.
            source = source.Replace("<=Email>", pEmail);
            source = source.Replace("<=Title>", pTitle);
            source = source.Replace("<=Name>", pFullName);
            source = source.Replace("<=JobTitle>", pJobTitle);
            source = source.Replace("<=Company>", pCompany);
            source = source.Replace("<=Memo>", pMemo);
            source = source.Replace("<=Status>", pStatus);
            // The tracking id is merged here, right after Status, while GetNewTagModeMerge merges
            // it last. Under sequential replacement, this position decides which later tags inside
            // the id value would still be rewritten.
            source = source.Replace("<=EmailTrackingAccountID>", onlineAccountID);
            source = source.Replace("<=FirstName>", pFirstName);
            source = source.Replace("<=LastName>", pLastName);
            source = source.Replace("<=NickName>", pNickName);
            source = source.Replace("<=HomePhone>", pHomePhone);
            source = source.Replace("<=Phone>", pPhone);
            source = source.Replace("<=PhoneExtension>", pext);
            source = source.Replace("<=Fax>", pFax);
            source = source.Replace("<=Mobile>", pMobile);
            source = source.Replace("<=OtherPhone>", pOtherPhone);
            source = source.Replace("<=Address>", pAddress);
            source = source.Replace("<=City>", pCity);
            // The tag text includes a slash and must appear in the message exactly as
            // <=State/Province>.
            source = source.Replace("<=State/Province>", pState);
            source = source.Replace("<=ZipCode>", pZipCode);
            source = source.Replace("<=Country>", pCountry);
            source = source.Replace("<=WebSite>", pWebSite);
            source = source.Replace("<=CustomerID>", pCustomerID);


            source = source.Replace("<=Birthday>", pBirthday);
            source = source.Replace("<=HomeAddress>", pHomeAddress);
            source = source.Replace("<=HomeAddress2>", pHomeAddress2);
            source = source.Replace("<=HomeCity>", pHomeCity);
            source = source.Replace("<=HomeState>", pHomeState);
            source = source.Replace("<=HomeZipCode>", pHomeZipCode);
            source = source.Replace("<=HomeCountry>", pHomeCountry);
            source = source.Replace("<=OtherAddress>", pOtherAddress);
            source = source.Replace("<=OtherAddress2>", pOtherAddress2);
            source = source.Replace("<=OtherCity>", pOtherCity);
            source = source.Replace("<=OtherState>", pOtherState);
            source = source.Replace("<=OtherCountry>", pOtherCountry);
            source = source.Replace("<=OtherZipCode>", pOtherZipCode);

            // As in the (*...*) style, <=CF1> is not found inside <=CF10> because of the closing
            // >.
            source = source.Replace("<=CF1>", pCustomField1);
            source = source.Replace("<=CF2>", pCustomField2);
            source = source.Replace("<=CF3>", pCustomField3);
            source = source.Replace("<=CF4>", pCustomField4);
            source = source.Replace("<=CF5>", pCustomField5);
            source = source.Replace("<=CF6>", pCustomField6);
            source = source.Replace("<=CF7>", pCustomField7);
            source = source.Replace("<=CF8>", pCustomField8);
            source = source.Replace("<=CF9>", pCustomField9);
            source = source.Replace("<=CF10>", pCustomField10);
            source = source.Replace("<=CMFromEmail>", pContactFromEmail);
            source = source.Replace("<=CMReplyEmail>", pContactReplyEmail);
            source = source.Replace("<=CMFullName>", pContactManagerName);
            source = source.Replace("<=CMMobile>", pContactManagerMobile);
            source = source.Replace("<=CMPhone>", pContactManagerPhone);
            source = source.Replace("<=CMExt>", pContactManagerPhoneExt);

            // The activity fields arrive as strings already formatted by the caller, so no date or
            // number formatting happens here.
            source = source.Replace("<=DateAdd>", pDateAdd);
            source = source.Replace("<=LastSendDate>", pLastSendDate);
            source = source.Replace("<=TotalSent>", pTotalSent);
            source = source.Replace("<=TotalViews>", pTotalViews);
            source = source.Replace("<=TotalClicks>", pTotalClicks);
            // Tags not listed above, including any (*...*) tags, are returned unchanged.
            return source;
        }
        #endregion
    }
}
