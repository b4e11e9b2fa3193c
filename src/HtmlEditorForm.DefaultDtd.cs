/*
 * Passes glyph visibility to the editor while keeping the tag-reveal toolbar check in step. It
 * also maps the DefaultDTD setting text to a DTD value for the editor. The setting strings match
 * GetDTDName's outputs, so a name produced there round-trips here.
 */
using System.Windows.Forms;
using mshtml;
using HtmlEditor = TA.HtmlEditor;
using TA;
using TA.Core;

namespace ZalriTro
{
    public partial class HtmlEditorForm : DevExpress.XtraEditors.XtraUserControl
    {
        #region Glyphs
        public void ShowGlyphs(bool show)
        {
            htmlEditor1.ShowGlyphs(show);
            // The toolbar check mirrors the requested state, so it matches even when the call did
            // not come from that button.
            itool_TagsReveal.Checked = show;
        }
        #endregion
        #region Set the default DTD
        private void SetDefaultDTD()
        {
            string dtd = Properties.aSettings.Default.DefaultDTD;
            // Matching is exact and case-sensitive; an unknown or null setting hits no case, and
            // the editor's DTD stays as it was.
            switch (dtd)
            {
                case "HTML 4.01 Transitional":
                    htmlEditor1.DocumentDTD = DTD.HTML401_Transitional;
                    break;
                case "HTML 4.01 Strict":
                    htmlEditor1.DocumentDTD = DTD.HTML401_Strict;
                    break;
                case "XHTML 1.0 Transitional":
                    htmlEditor1.DocumentDTD = DTD.XHTML1_Transitional;
                    break;
                case "XHTML 1.0 Strict":
                    htmlEditor1.DocumentDTD = DTD.XHTML1_Strict;
                    break;
                case "XHTML 1.0 Mobile":
                    htmlEditor1.DocumentDTD = DTD.XHTML1_Mobile;
                    break;
                case "XHTML 1.1":
                    htmlEditor1.DocumentDTD = DTD.XHTML1_1;
                    break;
            }
        }
        #endregion
    }
}
