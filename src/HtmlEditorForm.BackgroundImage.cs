/*
 * Lets the user pick a page background image and writes its reference into the background image
 * text box of a page properties form. It also sets the align attribute on a selected image or
 * table. When the document is saved and the file lies under its directory, the path becomes a
 * document-relative URI. Otherwise the user may save first or copy the file next to the document,
 * and the absolute file URI is the fallback. Image and table alignment act only when the editor's
 * current element has the matching tag.
 */
using System;
using System.Windows.Forms;
using mshtml;
using ZalriTro.Dialogs;
using ZalriTro.Properties;

namespace ZalriTro
{
    public partial class HtmlEditorForm : DevExpress.XtraEditors.XtraUserControl
    {
        #region Image Back Ground
        public void BackGroundImage()
        {
            OpenFileDialog ofile = new OpenFileDialog();

            // A fresh properties form seeds the dialog with the current background image when it
            // is an absolute URI.
            pagePropertiesForm = new PagePropertiesForm(htmlEditor1);
            if (pagePropertiesForm.textBoxBgImage.Text != String.Empty && pagePropertiesForm.textBoxBgImage.Text != null)
            {
                System.Uri ofileStartUri;
                // Only an absolute URI seeds the dialog; a relative value such as img/bg.png fails
                // TryCreate, and the dialog opens with no file chosen.
                if (System.Uri.TryCreate(pagePropertiesForm.textBoxBgImage.Text, System.UriKind.Absolute, out ofileStartUri))
                {
                    ofile.FileName = ofileStartUri.LocalPath;
                }
            }

            if (ofile.ShowDialog() == DialogResult.OK)
            {
                string fName = ofile.FileName;
                if (fName != String.Empty)
                {
                    try
                    {
                        // The dialog returns a full path, so this yields an absolute file URI that
                        // can be compared against the document URI below.
                        System.Uri theFileUri = new System.Uri(fName);

                        // The null test comes before ToLower, so an unsaved document is prompted
                        // for as well.
                        if (htmlEditor1.SavedHtmlFilePath == null || htmlEditor1.SavedHtmlFilePath.ToLower().EndsWith(".tmp"))
                        {
                            DialogResult res = MessageBox.Show("To make a document-relative path, your document should be saved first.\nWould you like to save your document now?",
                                "", MessageBoxButtons.YesNo);

                            if (res == DialogResult.Yes)
                            {
                                // A null result from SaveAs counts as a cancelled save, and the
                                // method leaves without touching the text box.
                                if (htmlEditor1.SaveAs() == null)
                                {
                                    return;
                                }
                            }
                            else
                            {
                                // Declining stores the absolute URI, but a .tmp document still has
                                // a non-null SavedHtmlFilePath, so the steps below run and can
                                // replace this value.
                                pagePropertiesForm.textBoxBgImage.Text = theFileUri.AbsoluteUri;
                            }
                        }
                        if (htmlEditor1.SavedHtmlFilePath != null)
                        {
                            System.Uri theCurDocUri = new System.Uri(htmlEditor1.SavedHtmlFilePath);
                            // StartsWith compares with case, so a file under the document
                            // directory written with different letter case goes on to the copy
                            // prompt instead.
                            if (fName.StartsWith(htmlEditor1.SavedHtmlDirectory))
                            {
                                // Example: document C:\site\index.html and image
                                // C:\site\img\bg.png give the relative reference img/bg.png.
                                pagePropertiesForm.textBoxBgImage.Text = theCurDocUri.MakeRelativeUri(theFileUri).ToString();
                                return;
                            }
                            if (theFileUri.IsFile)
                            {

                                DialogResult res = MessageBox.Show("The background image file is outside of the document directory and may not be accessible when you publish the document.\nWould you like to copy the file there now?",
                                    "Copy File", MessageBoxButtons.YesNo);
                                // The copy target is the document directory plus the bare file
                                // name; for example, D:\pics\bg.png with directory C:\site gives
                                // C:\site\bg.png.
                                string newURL = System.IO.Path.GetFileName(fName);
                                string copyFileName = htmlEditor1.SavedHtmlDirectory + "\\" + newURL;
                                System.Uri newFileUri = new System.Uri(copyFileName);
                                if (res == DialogResult.Yes)
                                {
                                    try
                                    {
                                        // A file of the same name in the document directory is
                                        // deleted and then overwritten by the copy; File.Delete
                                        // does not throw when no such file exists.
                                        System.IO.File.Delete(copyFileName);
                                        System.IO.File.Copy(fName, copyFileName, true);
                                        // The bare file name works as a reference because the copy
                                        // now sits beside the document.
                                        pagePropertiesForm.textBoxBgImage.Text = newURL;
                                        return;
                                    }
                                    catch (System.IO.IOException ex1)
                                    {
                                        // The I/O error is raised again with its stack trace
                                        // folded into the message, and the outer catch then wraps
                                        // it once more.
                                        throw new System.IO.IOException(ex1.Message + ex1.StackTrace);
                                    }
                                }
                                else
                                {
                                    pagePropertiesForm.textBoxBgImage.Text = theFileUri.AbsoluteUri;
                                }
                            }
                            else
                            {
                                // A URI that is not a file URI keeps the name exactly as the
                                // dialog returned it.
                                pagePropertiesForm.textBoxBgImage.Text = fName;
                            }
                        }
                    }
                    catch (Exception ex1)
                    {
                        // Every failure in the block, the rethrown I/O error included, surfaces as
                        // a plain Exception whose message carries the original message and stack
                        // trace.
                        throw new Exception(ex1.Message + ex1.StackTrace);
                    }
                }
            }
        }
        #endregion
        #region Image Align
        public void ImageAlignement(string theImageAlignement)
        {
            // MSHTML reports HTML tag names in upper case, and any element other than an image is
            // left untouched.
            if (htmlEditor1.CurrentElement.tagName == "IMG")
            {
                IHTMLImgElement imgEle = (IHTMLImgElement)htmlEditor1.CurrentElement;
                imgEle.align = theImageAlignement;
            }
        }
        #endregion
        #region Table Align
        public void TableAlignement(string theTableAlignement)
        {
            // Only a table element gets the alignment; any other current element is ignored.
            if (htmlEditor1.CurrentElement.tagName == "TABLE")
            {
                IHTMLTable IHTMLTab = (IHTMLTable)htmlEditor1.CurrentElement;
                IHTMLTab.align = theTableAlignement;
            }
        }
        #endregion
        #region Table Vertical Align
        public void VerticalAlignement(string VerticalAlignement)
        {
        }
        #endregion
    }
}
