using System;

namespace QUARITIXHtmlEditor
{
    public partial class WebpageMailer
    {
        public string Modifiedbody = "";

        public void Getmodifiedbody(string url, string htmlCode)
        {
            var doc = new global::HtmlAgilityPack.HtmlDocument();
            doc.LoadHtml(htmlCode ?? "");
            Uri baseUri;
            if (Uri.TryCreate(url, UriKind.Absolute, out baseUri))
            {
                var nodes = doc.DocumentNode.SelectNodes("//*[@src or @href or @background]");
                if (nodes != null)
                    foreach (var node in nodes)
                        foreach (string name in new[] { "src", "href", "background" })
                        {
                            string value = node.GetAttributeValue(name, null);
                            Uri full;
                            if (value != null && !value.StartsWith("#") && !value.StartsWith("mailto:", StringComparison.OrdinalIgnoreCase) && Uri.TryCreate(baseUri, value, out full))
                                node.SetAttributeValue(name, full.AbsoluteUri);
                        }
            }
            Modifiedbody = doc.DocumentNode.OuterHtml;
        }
    }
}
