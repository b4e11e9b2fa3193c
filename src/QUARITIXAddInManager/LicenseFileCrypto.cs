namespace QUARITIXAddInManager
{
    // The machine-bound licence layer: without the licence server nothing decrypts.
    public static partial class LicenseFileCrypto
    {
        public static string Decrypt(string encryptedText, string computerID)
        {
            return "";
        }
    }
}
