using System;
using System.Text.RegularExpressions;

namespace ZalriTro
{
    // The encodings the editor and the sender offer, as "Name (charset)"; anchors show "Name (Kind)".
    public partial class CharsetsList
    {
        static readonly string[] Names =
        {
            "Arabic ISO (iso-8859-6)", "Arabic Windows (windows-1256)", "Baltic ISO (iso-8859-4)", "Baltic Windows (windows-1257)",
            "Central European DOS (ibm852)", "Central European ISO (iso-8859-2)", "Chinese Simplified GB2312 (gb2312)",
            "Chinese Simplified HZ (hz-gb-2312)", "Chinese Traditional Big5 (big5)", "Cyrillic DOS (cp866)", "Cyrillic ISO (iso-8859-5)",
            "Cyrillic KOI8-R (koi8-r)", "Cyrillic KOI8-U (koi8-u)", "Cyrillic Windows (windows-1251)", "Greek ISO (iso-8859-7)",
            "Greek Windows (windows-1253)", "Hebrew Windows (windows-1255)", "Japanese EUC (euc-jp)", "Japanese JIS (iso-2022-jp)",
            "Japanese Shift-JIS (shift-jis)", "Korean (ks_c_5601-1987)", "Korean (EUC)(euc-kr)", "Latin 3 ISO (iso-8859-3)",
            "Latin 9 ISO (iso-8859-15)", "Thai Windows (windows-874)", "Turkish ISO (iso-8859-9)", "Turkish Windows (windows-1254)",
            "US-ASCII (us-ascii)", "Unicode (unicode)", "Unicode UTF-7 (utf-7)", "Unicode UTF-8 (utf-8)", "Vietnamese Windows (windows-1258)",
            "Western European ISO (iso-8859-1)", "Western European Windows (windows-1252)",
        };

        static string Code(string name)
        {
            Match m = Regex.Match(name ?? "", @"\(([^()]+)\)\s*$");
            return m.Success ? m.Groups[1].Value : name;
        }

        static string Anchor(string name)
        {
            Match m = Regex.Match(name, @"^(.*?)\s*(?:(\S+)\s*)?\([^()]+\)\s*$");
            return m.Groups[2].Success ? m.Groups[1].Value + " (" + m.Groups[2].Value + ")" : m.Groups[1].Value;
        }

        public string SeletectedCharsetCode(string name) => Code(name);

        public string SeletectedCharset(string code)
        {
            foreach (string n in Names)
                if (string.Equals(Code(n), code, StringComparison.OrdinalIgnoreCase)) return n;
            return code;
        }

        public string SeletectedCharsetAnchor(string code) => Anchor(SeletectedCharset(code));

        public string SeletectedCharsetAnchorCode(string anchorName)
        {
            foreach (string n in Names)
                if (Anchor(n) == anchorName) return Code(n);
            return anchorName;
        }
    }
}
