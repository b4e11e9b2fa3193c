namespace EmailSender
{
    public partial class SignaturesList
    {
        public string SignatureHTMLVersion = "", SignatureTextVersion = "";
    }
}
