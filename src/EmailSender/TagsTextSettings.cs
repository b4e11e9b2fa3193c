using System;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace EmailSender
{
    // The names of the merge tags, (*Name*) in a message; the system names unless the user set others.
    [Serializable]
    public partial class TagsTextSettings
    {
        public bool UseSystemFieldsTagsName = true;
        public string EmailFieldTagt = "Email", TitleFieldTag = "Title", FullNameFieldTag = "FullName", JobTitleFieldTag = "JobTitle",
            CompanyFieldTag = "Company", MemoFieldTag = "Memo", StatusFieldTag = "Status", FirstNameFieldTag = "FirstName",
            LastNameFieldTag = "LastName", NickNameFieldTag = "NickName", HomePhoneFieldTag = "HomePhone", WorkPhoneFieldTag = "WorkPhone",
            WorkPhoneExtFieldTag = "WorkPhoneExt", WorkFaxFieldTag = "WorkFax", MobileFieldTag = "Mobile", OtherPhoneFieldTag = "OtherPhone",
            WorkAddressFieldTag = "WorkAddress", WorkCityFieldTag = "WorkCity", WorkStateFieldTag = "WorkState", WorkZipCodeFieldTag = "WorkZipCode",
            WorkCountryFieldTag = "WorkCountry", WorkWebSiteFieldTag = "WorkWebSite", CustomerID = "CustomerID", Birthday = "Birthday",
            HomeAddress = "HomeAddress", HomeAddress2 = "HomeAddress2", HomeCity = "HomeCity", HomeState = "HomeState", HomeZipCode = "HomeZipCode",
            HomeCountry = "HomeCountry", OtherAddress = "OtherAddress", OtherAddress2 = "OtherAddress2", OtherCity = "OtherCity",
            OtherState = "OtherState", OtherZipCode = "OtherZipCode", OtherCountry = "OtherCountry",
            CustomField1FieldTag = "CustomField1", CustomField2FieldTag = "CustomField2", CustomField3FieldTag = "CustomField3",
            CustomField4FieldTag = "CustomField4", CustomField5FieldTag = "CustomField5", CustomField6FieldTag = "CustomField6",
            CustomField7FieldTag = "CustomField7", CustomField8FieldTag = "CustomField8", CustomField9FieldTag = "CustomField9",
            CustomField10FieldTag = "CustomField10", ContactFromEmailFieldTag = "ContactFromEmail", ContactReplyEmailFieldTag = "ContactReplyEmail",
            ContactManagerNameFieldTag = "ContactManagerName", ContactManagerMobileFieldTag = "ContactManagerMobile",
            ContactManagerPhoneFieldTag = "ContactManagerPhone", ContactManagerPhoneExtFieldTag = "ContactManagerPhoneExt",
            DateAddFieldTag = "DateAdd", LastSendDateFieldTag = "LastSendDate", TotalSentFieldTag = "TotalSend", TotalViewsFieldTag = "TotalViews",
            TotalClicksFieldTag = "TotalClicks", DateTag = "Date", TimeTag = "Time";
    }

    // Whether the recipients grid shows the system column captions.
    [Serializable]
    public partial class FieldsTextSettings
    {
        public bool UseSystemFieldsName = true;
    }

    // Reads the tag and field name settings (XML beside the program's common data); defaults when absent.
    public partial class FieldsAndTagsSettings
    {
        static T Load<T>(string fileName, string defaultName) where T : new()
        {
            string path = fileName ?? Path.Combine(Application.CommonAppDataPath, defaultName);
            if (!File.Exists(path)) return new T();
            using (StreamReader r = new StreamReader(path))
                return (T)new XmlSerializer(typeof(T)).Deserialize(r);
        }

        static void Save<T>(T settings, string fileName, string defaultName)
        {
            string path = fileName ?? Path.Combine(Application.CommonAppDataPath, defaultName);
            using (StreamWriter w = new StreamWriter(path))
                new XmlSerializer(typeof(T)).Serialize(w, settings);
        }

        public TagsTextSettings LoadTagsTextSettings(string fileName) => Load<TagsTextSettings>(fileName, "TagsTextSettings.xml");

        public FieldsTextSettings LoadFieldsTextSettings(string fileName) => Load<FieldsTextSettings>(fileName, "FieldsTextSettings.xml");

        public void SaveTagsTextSettings(TagsTextSettings settings, string fileName) => Save(settings, fileName, "TagsTextSettings.xml");

        public void SaveFieldsTextSettings(FieldsTextSettings settings, string fileName) => Save(settings, fileName, "FieldsTextSettings.xml");
    }
}
