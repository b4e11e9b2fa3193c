using System;
using System.Net;
using System.Xml;

namespace MWSAutoUpdater
{
    // Reads the update description (<AvailableVersion>, <AppFileURL>) from the update server and
    // the installed one (<AppCurrentVersion>) from a local file. A server that cannot be reached
    // gives false, which the caller reports as no update read.
    public partial class AutoUpdateConfig
    {
        public string AvailableVersion { get; private set; } = "";
        public string AppFileURL { get; private set; } = "";
        public string AppCurrentVersion { get; private set; } = "";
        public string ManualDownloader { get { return AppFileURL; } }

        static string Read(XmlDocument doc, string name)
        {
            XmlNode node = doc.SelectSingleNode("//" + name);
            return node == null ? "" : node.InnerText.Trim();
        }

        public bool LoadConfig(string url, string userName, string password, string proxyAddress, bool useProxy)
        {
            try
            {
                WebRequest request = WebRequest.Create(url);
                request.Timeout = 15000;
                if (userName != null) request.Credentials = new NetworkCredential(userName, password);
                if (useProxy && proxyAddress != null) request.Proxy = new WebProxy(proxyAddress);
                XmlDocument doc = new XmlDocument();
                using (WebResponse response = request.GetResponse())
                    doc.Load(response.GetResponseStream());
                AvailableVersion = Read(doc, "AvailableVersion");
                AppFileURL = Read(doc, "AppFileURL");
                return AvailableVersion != "";
            }
            catch (Exception)
            {
                return false;
            }
        }

        public bool LoadLocalConfig(string path)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(path);
                AppCurrentVersion = Read(doc, "AppCurrentVersion");
                return AppCurrentVersion != "";
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
