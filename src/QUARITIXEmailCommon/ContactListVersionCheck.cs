using System.IO;

namespace QUARITIXEmailCommon
{
    // A list saved by an older version is copied aside before the current version rewrites it.
    public partial class ContactListVersionCheck
    {
        public void MakeOldListVersionBackup(string currentVersion, string oldVersion, string filePath)
        {
            if (string.IsNullOrEmpty(filePath) || !File.Exists(filePath) || (oldVersion ?? "") == (currentVersion ?? "")) return;
            string backup = Path.ChangeExtension(filePath, null) + ".v" + (string.IsNullOrEmpty(oldVersion) ? "old" : oldVersion) + ".bak" + Path.GetExtension(filePath);
            if (!File.Exists(backup)) File.Copy(filePath, backup);
        }
    }
}
