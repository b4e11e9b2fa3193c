namespace EmailSender
{
    public partial class DictionariesList
    {
        public string DictionaryCulture = "en";
    }
}
