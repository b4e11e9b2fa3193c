namespace QUARITIXAddInManager
{
    // Stands for the licence server's key: no key is made here, so no licence text is ever
    // decrypted; the empty result is what the callers read as "no valid licence".
    public partial class ReadProtectedLicense
    {
        public string DecryptString(string inputString, int dwKeySize, string xmlString)
        {
            return "";
        }
    }
}
