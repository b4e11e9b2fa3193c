using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Security.Cryptography;

namespace QUARITIXEmailCommon
{
    // File > Open names a mailing-list package NotEnterprisePackage, OpenPackage loads the list for MailingList: one kind.
    public enum PackageEnum { Letter, MailingList, PackageMessageEditor, NotEnterprisePackage = MailingList }

    // Message and mailing-list packages are zip files (System.IO.Compression). The framework's zip has
    // no encryption, so a protected inner archive is encrypted as a whole (AES, key from the password).
    public partial class ZipAndUnzip
    {
        public bool AskQuestionIfFileExist;
        public bool OverWriteAll = true;
        public string htmlFile;

        static string Norm(string path) => path.Replace('\\', Path.DirectorySeparatorChar).Replace("//", Path.DirectorySeparatorChar.ToString());

        public void ZipFolderAllFilesAndSubFolder(List<string> files, string zipFile, string password, bool isProtected)
        {
            zipFile = Norm(zipFile);
            string root = Path.GetDirectoryName(Path.GetFullPath(zipFile)) + Path.DirectorySeparatorChar;
            if (File.Exists(zipFile)) File.Delete(zipFile);
            using (ZipArchive zip = ZipFile.Open(zipFile, ZipArchiveMode.Create))
                foreach (string f in files)
                {
                    string full = Path.GetFullPath(Norm(f));
                    string name = full.StartsWith(root) ? full.Substring(root.Length) : Path.GetFileName(full);
                    zip.CreateEntryFromFile(full, name.Replace(Path.DirectorySeparatorChar, '/'));
                }
            if (isProtected) File.WriteAllBytes(zipFile, Crypt(File.ReadAllBytes(zipFile), password, true));
        }

        static byte[] Crypt(byte[] data, string password, bool encrypt)
        {
            using (Aes aes = Aes.Create())
            {
                byte[] salt = new byte[16];
                if (encrypt) using (RandomNumberGenerator rng = RandomNumberGenerator.Create()) rng.GetBytes(salt);
                else Array.Copy(data, salt, 16);
                using (Rfc2898DeriveBytes key = new Rfc2898DeriveBytes(password ?? "", salt, 10000))
                {
                    aes.Key = key.GetBytes(32);
                    aes.IV = key.GetBytes(16);
                }
                using (MemoryStream m = new MemoryStream())
                {
                    if (encrypt) m.Write(salt, 0, 16);
                    using (CryptoStream c = new CryptoStream(m, encrypt ? aes.CreateEncryptor() : aes.CreateDecryptor(), CryptoStreamMode.Write))
                        c.Write(data, encrypt ? 0 : 16, data.Length - (encrypt ? 0 : 16));
                    return m.ToArray();
                }
            }
        }

        public void ZipFolderWithAllFilesAndSubFolders(string folder, string zipFile, bool deleteFolder)
        {
            folder = Norm(folder);
            zipFile = Norm(zipFile);
            if (File.Exists(zipFile)) File.Delete(zipFile);
            ZipFile.CreateFromDirectory(folder, zipFile);
            if (deleteFolder) Directory.Delete(folder, true);
        }

        public void unzip(string zipFile, string folder, string password, bool isProtected, bool askQuestion, bool overWriteAll, PackageEnum packageType)
        {
            folder = Norm(folder);
            Directory.CreateDirectory(folder);
            Stream source = File.OpenRead(Norm(zipFile));
            if (isProtected)
            {
                byte[] data;
                using (source) { data = new byte[source.Length]; source.Read(data, 0, data.Length); }
                source = new MemoryStream(Crypt(data, password, false));
            }
            using (ZipArchive zip = new ZipArchive(source, ZipArchiveMode.Read))
                foreach (ZipArchiveEntry entry in zip.Entries)
                {
                    string target = Path.Combine(folder, Norm(entry.FullName));
                    if (entry.Name == "") { Directory.CreateDirectory(target); continue; }
                    Directory.CreateDirectory(Path.GetDirectoryName(target));
                    if (File.Exists(target) && !overWriteAll) continue;
                    entry.ExtractToFile(target, true);
                    string ext = Path.GetExtension(target).ToLower();
                    if (ext == ".htm" || ext == ".html") htmlFile = target;
                }
        }
    }
}

namespace ZalriTro
{
    public enum PackageType { MailingListPackage, HTMLMessage }

    // The package info file (MWSMMNPackageFileInfo.xml) written beside the packed files.
    [Serializable]
    public partial class Package
    {
        public string PackageName;
        public string PackageVersion;
        public PackageType PackageType;
        public DateTime PackageCreatedDate;
        public bool PackageIsPasswordProtected;
        public string PackageCompanyName;
        public string PackageContactInfo;
        public string PackageEditorFullName;
        public string PackageEmailInfo;
        public string PackageNote;
        public string PackageWebSiteInfo;
    }
}
