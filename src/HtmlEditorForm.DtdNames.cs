/*
 * Maps DTD values to display names and fetches the last stylesheet rule that matches a selector.
 * It also looks up an encoding name for a charset. GetDTDName is the inverse of SetDefaultDTD's
 * switch.
 */
using System.Collections;
using System.Text;
using System.Windows.Forms;
using mshtml;
using HtmlEditor = TA.HtmlEditor;
using TA;
using TA.Core;

namespace ZalriTro
{
    public partial class HtmlEditorForm : DevExpress.XtraEditors.XtraUserControl
    {
        #region DTD names
        public string GetDTDName(DTD dtd)
        {
            // Any DTD value outside these six falls to the default and yields null.
            switch (dtd)
            {
                case DTD.HTML401_Transitional:
                    return "HTML 4.01 Transitional";
                case DTD.HTML401_Strict:
                    return "HTML 4.01 Strict";
                case DTD.XHTML1_Transitional:
                    return "XHTML 1.0 Transitional";
                case DTD.XHTML1_Strict:
                    return "XHTML 1.0 Strict";
                case DTD.XHTML1_1:
                    return "XHTML 1.1";
                case DTD.XHTML1_Mobile:
                    return "XHTML 1.0 Mobile";
                default:
                    return null;
            }
        }
        #endregion
        #region Style rules
        private IHTMLStyleSheetRule GetStyleRule(string selectorText)
        {
            ArrayList rules = new TA.Core.CSSSupport(htmlEditor1).GetRule(selectorText);
            // An empty match list gives null rather than an index error.
            if (rules.Count == 0)
            {
                return null;
            }
            // The last match is returned, so a selector defined three times yields the rule at
            // index 2.
            return (IHTMLStyleSheetRule)rules[rules.Count - 1];
        }
        #endregion
        #region Encoding
        public string GetEncodingName(string charset)
        {
            string encodingName = null;
            // A null charset skips the lookup and returns null.
            if (charset != null)
            {
                CharsetsList charsets = new CharsetsList();
                encodingName = charsets.SeletectedCharset(charset);
            }
            return encodingName;
        }
        #endregion
        #region Insert Table
        public void InsertTable()
        {
        }
        #endregion
    }
}
