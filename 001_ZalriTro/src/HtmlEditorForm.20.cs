using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System.Drawing;
using System.Windows.Forms;
using mshtml;
using HtmlEditor = TA.HtmlEditor;
using TA;
using TA.Dialogs;
using System.Drawing.Text;
using ZalriTro.Dialogs;
using ZalriTro.Properties;
using DevExpress.XtraBars;

namespace ZalriTro
{
    public partial class HtmlEditorForm : DevExpress.XtraEditors.XtraUserControl
    {
        #region Private stuff
        private BarEditItem iTool_backcolour;
        private bool codeChanged;
        /// <summary>
        /// HtmlEditor used for editing html documnets
        /// </summary>
        public HtmlEditor.HtmlEditor htmlEditor1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxStyle;
        public  DevExpress.XtraBars.BarCheckItem menuView_LayoutView;
        private BarEditItem iTool_TableColor;
        private BarEditItem iTool_CellColor;
        private DevExpress.XtraBars.BarEditItem iTool_Font1;
        private DevExpress.XtraEditors.Repository.RepositoryItemFontEdit repositoryItemComboBoxFont;
        private BarEditItem iToolBackColor_Code;
        private RepositoryItemButtonEdit repositoryItemButtonEditBackColor;
        private BarEditItem iTableBack_ColorCode;
        private RepositoryItemButtonEdit repositoryItemButtonEditTableBackColorCode;
        private BarEditItem iTool_CellBackColorHtmlCode;
        private RepositoryItemButtonEdit repositoryItemButtonEditCellColorCode;
        public RulerControl rulerControlTop;
        public DevExpress.XtraEditors.PanelControl panelControlRulerTop;
        public RulerControl rulerControlLeft;
        public  DevExpress.XtraBars.BarEditItem iTool_TextBackColor;
        public  DevExpress.XtraBars.BarEditItem iToolTextBgColor_HtlmCode;
        public DevExpress.XtraBars.BarCheckItem itool_TagsReveal;
        /// <summary>
        /// Replaced each time BackGroundImage runs.
        /// </summary>
        PagePropertiesForm pagePropertiesForm;
        /// <summary>
        /// Set only by the ready-state handler.
        /// </summary>
        private bool htmlEditorReadyStateComplete ;
        private bool buttonIsUpdating;

        #region Color in RepositoryItemButtonEdit

        /// <summary>
        /// Holds the name of the last colour editor to cut or copy a code.
        /// </summary>
        private string repositoryName;

        #endregion
        /// <summary>
        /// Updated only by the two explicit view switch methods.
        /// </summary>
        private bool CurrentViewIsStandard;
        #endregion
    }
}
