/*
 * Inserts merge fields and raw HTML into the editor. Each field menu item passes its own caption
 * to InsertFieldToMerge, so the inserted text is whatever the item displays. Renaming a caption
 * therefore changes the field written into the document. InsertHTMLCODE hands markup to the editor
 * unchanged.
 */
using System.Windows.Forms;
using DevExpress.XtraBars;

namespace ZalriTro
{
    public partial class HtmlEditorForm : DevExpress.XtraEditors.XtraUserControl
    {
        #region Merge Fields
        private void iField_Email_ItemClick(object sender, ItemClickEventArgs e)
        {
            // All ten field handlers are identical, and the clicked item's caption is their only
            // input.
            InsertFieldToMerge(e.Item.Caption);
        }

        private void iField_Title_ItemClick(object sender, ItemClickEventArgs e)
        {
            InsertFieldToMerge(e.Item.Caption);
        }

        private void iField_Name_ItemClick(object sender, ItemClickEventArgs e)
        {
            InsertFieldToMerge(e.Item.Caption);
        }

        private void iField_Jobtitle_ItemClick(object sender, ItemClickEventArgs e)
        {
            InsertFieldToMerge(e.Item.Caption);
        }

        private void iField_Company_ItemClick(object sender, ItemClickEventArgs e)
        {
            InsertFieldToMerge(e.Item.Caption);
        }

        private void iField_Memo_ItemClick(object sender, ItemClickEventArgs e)
        {
            InsertFieldToMerge(e.Item.Caption);
        }

        private void iField_Time_ItemClick(object sender, ItemClickEventArgs e)
        {
            InsertFieldToMerge(e.Item.Caption);
        }

        private void iField_FromEmail_ItemClick(object sender, ItemClickEventArgs e)
        {
            InsertFieldToMerge(e.Item.Caption);
        }

        private void iField_FromName_ItemClick(object sender, ItemClickEventArgs e)
        {
            InsertFieldToMerge(e.Item.Caption);
        }

        private void iField_ReplyEmail_ItemClick(object sender, ItemClickEventArgs e)
        {
            InsertFieldToMerge(e.Item.Caption);
        }

        public void InsertFieldToMerge(string myFieldToMerge)
        {
            // The insertion happens by assigning the editor's InsertField property, not by calling
            // a method.
            htmlEditor1.InsertField = myFieldToMerge;
        }
        #endregion
        #region Insert Html
        public void InsertHTMLCODE(string myHtmlCode)
        {
            htmlEditor1.InsertHTML(myHtmlCode);
        }
        #endregion
    }
}
