/*
 * Switches the editor between layout view and standard table view. The two explicit methods also
 * record the choice in CurrentViewIsStandard. SwitchView picks the view from the menu check and
 * leaves that flag unchanged.
 */
using System.Windows.Forms;
using mshtml;
using HtmlEditor = TA.HtmlEditor;
using TA;

namespace ZalriTro
{
    public partial class HtmlEditorForm : DevExpress.XtraEditors.XtraUserControl
    {
        #region SwitchToStandardTableView
        /// <summary/>
        public void SwitchToLayoutView()
        {
            htmlEditor1.SwitchToLayoutView();
            CurrentViewIsStandard = false;
        }

        public void SwitchView()
        {
            // The menu check, not CurrentViewIsStandard, decides which view is applied here.
            if (menuView_LayoutView.Checked)
            {
                htmlEditor1.SwitchToLayoutView();
            }
            else
            {
                htmlEditor1.SwitchToStandardTableView();

            }
        }
        private void htmlEditor1_DragDrop(object sender, DragEventArgs e)
        {
            // After a drop onto the editor, the view that matches the menu check is applied again.
            SwitchView();
        }

        /// <summary/>
        public void SwitchToStandardTableView()
        {
            htmlEditor1.SwitchToStandardTableView();
            CurrentViewIsStandard = true;
        }
        #endregion
    }
}
