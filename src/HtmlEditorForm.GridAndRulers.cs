/*
 * Passes requests to the editor control: inserting a break that clears all margins, and showing
 * the horizontal ruler, the vertical ruler or the grid. This form keeps no state for any of these.
 */
using System.Windows.Forms;
using mshtml;
using HtmlEditor = TA.HtmlEditor;
using TA;

namespace ZalriTro
{
    public partial class HtmlEditorForm : DevExpress.XtraEditors.XtraUserControl
    {
        #region ClearAllMargins
        public void ClearAllMargins()
        {
            // The break element and its clearing behaviour are produced by the editor control.
            htmlEditor1.InsertBreakClearAllMargins();
        }
        #endregion
        #region Horizontal and Vertical Rulers
        /// <summary/>
        public void ShowHorizontalRuler()
        {
            htmlEditor1.ShowHorizontalRuler();
        }

        /// <summary/>
        public void ShowVerticalRuler()
        {
            htmlEditor1.ShowVerticalRuler();
        }
        #endregion
        #region Grid
        /// <summary/>
        public void ShowGrid()
        {
            htmlEditor1.ShowGrid();
        }

        #endregion
    }
}
