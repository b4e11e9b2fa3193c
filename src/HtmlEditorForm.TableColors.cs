/*
 * Sets the background colour of the current table, or of the table cell that holds the flow
 * element. The colour comes either from a colour picker or from the toolbar pickers. It is applied
 * by constructing the editor's element property objects with the BgColor attribute. The
 * picker-based methods swallow every exception, so a failed lookup or cast leaves the document
 * unchanged without notice.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Design;
using HtmlEditor = TA.HtmlEditor;
using TA;
using ZalriTro.Dialogs;

namespace ZalriTro
{
    public partial class HtmlEditorForm : DevExpress.XtraEditors.XtraUserControl
    {
        #region Table Back Color
        public void TableBoderColor()
        {
            ColorDialog cd = new ColorDialog();
            cd.ShowDialog();
        }
        public void TableBackColor()
        {
            try
            {
                htmlEditor1.SelectTable();
                // The starting colour is parsed as an HTML colour string from the document's
                // bgColor.
                Color curColor = ColorTranslator.FromHtml(((mshtml.DispHTMLDocument)htmlEditor1.Document).bgColor.ToString());
                Color c = GetColorFromColorPicker(curColor);
                new TA.ElementProperties.HTMLTableElementProperties(htmlEditor1, "BgColor", c, htmlEditor1.CurrentElement);
            }
            catch { }
        }
        public void TableBackColorFromUserControl()
        {
            // Nothing is applied if the table colour picker is null, for example after Ctrl+X has
            // cleared it.
            if (!(iTool_TableColor.EditValue is Color))
                return;
            new TA.ElementProperties.HTMLTableElementProperties(htmlEditor1, "BgColor", (Color)iTool_TableColor.EditValue, htmlEditor1.CurrentElement);
        }
        #endregion

        #region Table Back Colors

        public void TableCellBackColorFromUserControl()
        {
            mshtml.IHTMLElement ele = htmlEditor1.GetFlowElement();
            // The toolbar value is unboxed as a Color, so the cell picker must hold a colour when
            // this runs.
            new TA.ElementProperties.HTMLTDElementProperties("BgColor", (Color)iTool_CellColor.EditValue, ele);
        }

        public void TableCellBackColor()
        {
            // Pending window messages are processed before the flow element is read.
            System.Windows.Forms.Application.DoEvents();
            mshtml.IHTMLElement ele;

            try
            {
                ele = htmlEditor1.GetFlowElement();
                // The cell colour picker always starts from Transparent.
                Color _Color = Color.Transparent;
                Color curColor = GetColorFromColorPicker(_Color);
                new TA.ElementProperties.HTMLTDElementProperties("BgColor", curColor, ele);

            }
            catch
            {
            }
        }
        #endregion
    }
}
