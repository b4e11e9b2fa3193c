/*
 * Shows or hides the ruler panel and both ruler controls, and sets their mouse tracking.
 * ShowRuler2 instead sets the editor's snap flag and then asks the editor to show its own ruler.
 */
using System.Windows.Forms;
using HtmlEditor = TA.HtmlEditor;
using TA;

namespace ZalriTro
{
    public partial class HtmlEditorForm : DevExpress.XtraEditors.XtraUserControl
    {
        #region ShowRulers
        /// <summary/>
        public void ShowRuler2(bool SnapRectOn)
        {
            htmlEditor1.SnapRectOn = SnapRectOn;
            htmlEditor1.ShowRuler();
        }

        /// <summary/>
        public void ShowRuler(bool SetToVisible)
        {
            panelControlRulerTop.Visible = SetToVisible;
            rulerControlLeft.Visible = SetToVisible;
            rulerControlTop.Visible = SetToVisible;

            if (SetToVisible)
            {
                // On showing, tracking is switched off only when both rulers have it on; when just
                // one has it, both keep their current state.
                if (rulerControlLeft.MouseTrackingOn && rulerControlTop.MouseTrackingOn)
                {
                    ShowRulerMouseTracking(false);
                }
            }
        }
        /// <summary/>
        public void ShowRulerMouseTracking(bool SetMouseTrackingOn)
        {
            // Both rulers always receive the same tracking value.
            rulerControlLeft.MouseTrackingOn = SetMouseTrackingOn;
            rulerControlTop.MouseTrackingOn = SetMouseTrackingOn;
        }
        #endregion
    }
}
