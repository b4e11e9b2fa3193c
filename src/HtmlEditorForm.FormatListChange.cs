/*
 * Holds the handler for format list value changes; its body is empty, so nothing happens.
 */
using System;
using System.Windows.Forms;
using mshtml;
using HtmlEditor = TA.HtmlEditor;
using TA;

namespace ZalriTro
{
    public partial class HtmlEditorForm : DevExpress.XtraEditors.XtraUserControl
    {
        private void iTool_Format_EditValueChanged(object sender, EventArgs e)
        {
        }

    }
}
