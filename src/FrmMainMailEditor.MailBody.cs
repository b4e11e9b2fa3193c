/*
 * Menu and toolbar handlers for the mail editor form send clipboard commands to whichever field
 * has focus, keep the three priority check items mutually exclusive, and open the attachments tab.
 * Changing tabs moves the message between the browser-based HTML editor (htmlEditorControl1) and
 * the Scintilla source view. Leaving the code view reloads the editor from scintilla.Text, and
 * entering the code or preview views writes cleaned editor source back into scintilla. The shared
 * fields preview and lastSelectedTabpage record the last view shown, and CreateTextMessage reads
 * lastSelectedTabpage to decide whether to reload the editor before it extracts plain text.
 * SetEmailTrackingLink rewrites hyperlinks into redirect links and adds a tracking pixel, and
 * GetEmailTrackingCondionalLink fills in or blanks the placeholders in those links according to
 * settings.
 */
#region Using Directives

using System;
using System.Windows.Forms;
using System.Resources;
using System.Threading;
using System.Text.RegularExpressions;

using DevExpress.XtraEditors;

using ScintillaNet;

using ZalriTro.Properties;
using QUARITIXHtmlEditor;
using MIL.Html;

using HtmlElement = MIL.Html.HtmlElement;

using EmailSender;

#endregion Using Directives

namespace ZalriTro
{
  public partial class FrmMainMailEditor : XtraForm
  {
    #region Bar Menu Item and Button Events
    //----------------------------------------------------------------------------------
    private void iCopy_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // This call comes before any focus test, so it runs even when the contacts grid takes the
      // command and nothing is copied.
      EnableOrUnEnableFind();

      // Focus is tested in a fixed order, and the first field that reports focus receives the copy
      // and ends the method.
      if (this.txtFromEmail.EditorContainsFocus)
      {
        this.txtFromEmail.Copy();
        return;
      }
      if (this.txtFromName.EditorContainsFocus)
      {
        this.txtFromName.Copy();
        return;
      }
      if (this.txtReply.EditorContainsFocus)
      {
        this.txtReply.Copy();
        return;
      }
      // The subject box is tested with the WinForms ContainsFocus property, which is true when the
      // control or any of its children has focus, rather than with EditorContainsFocus.
      if (this.txtSubject.ContainsFocus)
      {
        this.txtSubject.Copy();
        return;
      }
      if (this.comboBoxEditEncoding.EditorContainsFocus)
      {
        this.comboBoxEditEncoding.Copy();
        return;
      }
      if (this.comboBoxEditPriority.EditorContainsFocus)
      {
        this.comboBoxEditPriority.Copy();
        return;
      }
      if (this.TXTCopy.EditorContainsFocus)
      {
        this.TXTCopy.Copy();
        return;
      }
      if (this.TXTBCC.EditorContainsFocus)
      {
        this.TXTBCC.Copy();
        return;
      }
      if (this.textEditSearch.EditorContainsFocus)
      {
        this.textEditSearch.Copy();
        return;
      }
      if (this.comboBoxEditSeach.EditorContainsFocus)
      {
        this.comboBoxEditSeach.Copy();
        return;
      }
      if (this.SearchdateEnd.EditorContainsFocus)
      {
        this.SearchdateEnd.Copy();
        return;
      }
      if (this.SearchdateBegin.EditorContainsFocus)
      {
        this.SearchdateBegin.Copy();
        return;
      }
      // A focused contacts grid returns without copying, which stops the command from falling
      // through to the HTML editor.
      if (gridControlContacts.Focused)
      {
        return;
      }
      // scintilla can be null, and the null test stops the ContainsFocus read from throwing.
      if (scintilla != null)
      {
        if (scintilla.ContainsFocus == true)
        {
          scintilla.Clipboard.Copy();
          return;
        }
      }
      if (textBoxMessageTX.Focused)
      {
        textBoxMessageTX.Copy();
        return;
      }

      // This fallback is reached only when none of the fields above has focus, and it passes the
      // named toolbox command to the HTML editor control.
      this.htmlEditorControl1.ToolBoxItemClick("iTool_Copy");
    }

    //----------------------------------------------------------------------------------
    private void iPaste_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      EnableOrUnEnableFind();

      // Paste uses the same first-match routing as copy, but tests the copy and blind-copy boxes
      // before the two combo boxes.
      if (this.txtFromEmail.EditorContainsFocus)
      {
        this.txtFromEmail.Paste();
        return;
      }
      if (this.txtFromName.EditorContainsFocus)
      {
        this.txtFromName.Paste();
        return;
      }
      if (this.txtReply.EditorContainsFocus)
      {
        this.txtReply.Paste();
        return;
      }
      if (this.txtSubject.ContainsFocus)
      {
        this.txtSubject.Paste();
        return;
      }
      if (this.TXTCopy.EditorContainsFocus)
      {
        this.TXTCopy.Paste();
        return;
      }
      if (this.TXTBCC.EditorContainsFocus)
      {
        this.TXTBCC.Paste();
        return;
      }
      if (this.comboBoxEditEncoding.EditorContainsFocus)
      {
        this.comboBoxEditEncoding.Paste();
        return;
      }
      if (this.comboBoxEditPriority.EditorContainsFocus)
      {
        this.comboBoxEditPriority.Paste();
        return;
      }
      if (this.textEditSearch.EditorContainsFocus)
      {
        this.textEditSearch.Paste();
        return;
      }
      if (this.comboBoxEditSeach.EditorContainsFocus)
      {
        this.comboBoxEditSeach.Paste();
        return;
      }
      if (this.SearchdateEnd.EditorContainsFocus)
      {
        this.SearchdateEnd.Paste();
        return;
      }
      if (this.SearchdateBegin.EditorContainsFocus)
      {
        this.SearchdateBegin.Paste();
        return;
      }
      // As in copy, a focused contacts grid takes the command so that nothing is pasted into the
      // HTML editor.
      if (gridControlContacts.Focused)
      {
        return;
      }
      if (scintilla != null)
      {
        if (scintilla.ContainsFocus == true)
        {
          scintilla.Clipboard.Paste();
          return;
        }
      }
      if (textBoxMessageTX.Focused)
      {
        textBoxMessageTX.Paste();
        return;
      }

      // When no other field has focus, the paste goes to the HTML editor through its toolbox
      // command name.
      this.htmlEditorControl1.ToolBoxItemClick("iTool_Paste");
    }

    //----------------------------------------------------------------------------------
    private void iHorizontalLigne_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      this.htmlEditorControl1.ToolBoxItemClick("iTool_HoriLine");
    }
 
    //----------------------------------------------------------------------------------
    private void EditmenuTextSelectNone_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      MessageBox.Show("à Faire");
      htmlEditorControl1.Focus();
    }

    //----------------------------------------------------------------------------------
    private void barButtonItemHtmlDoc_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      MessageBox.Show("à Faire");
    }

    //----------------------------------------------------------------------------------
    private void barButtonItemInternalImage_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      InsertInternalImage();
    }

    //----------------------------------------------------------------------------------
    private void barCheckItemPriorityNormal_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      CheckItemPriorityNormal();
    }

    //----------------------------------------------------------------------------------
    private void CheckItemPriorityNormal()
    {
      // Checking Normal clears Low and High. If Normal is unchecked while the other two are also
      // off, Normal is set again, so clicking a checked Normal leaves it checked.
      if (this.barCheckItemPriorityNormal.Checked)
      {
        this.barCheckItemPriorityLow.Checked = false;
        this.barCheckItemPriorityhigth.Checked = false;
      }
      else
      {
        if (this.barCheckItemPriorityNormal.Checked == false &&
            this.barCheckItemPriorityLow.Checked == false &&
            this.barCheckItemPriorityhigth.Checked == false)
        {
          this.barCheckItemPriorityNormal.Checked = true;
        }
      }
    }

    //----------------------------------------------------------------------------------
    private void barCheckItemPriorityLow_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      CheckItemPriorityLow();
    }

    //----------------------------------------------------------------------------------
    private void CheckItemPriorityLow()
    {
      // Checking Low clears the other two. Unchecking Low sets Normal whenever Normal is off, and
      // only Normal is tested here.
      if (this.barCheckItemPriorityLow.Checked)
      {
        this.barCheckItemPriorityNormal.Checked = false;
        this.barCheckItemPriorityhigth.Checked = false;
      }
      else
      {
        if (this.barCheckItemPriorityNormal.Checked == false)
        {
          this.barCheckItemPriorityNormal.Checked = true;
        }
      }
    }

    //----------------------------------------------------------------------------------
    private void barCheckItemPriorityhigth_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      CheckItemPriorityHight();
    }

    //----------------------------------------------------------------------------------
    private void CheckItemPriorityHight()
    {
      // This handler mirrors the Low handler: checking High clears the others, and unchecking it
      // falls back to Normal.
      if (this.barCheckItemPriorityhigth.Checked)
      {
        this.barCheckItemPriorityNormal.Checked = false;
        this.barCheckItemPriorityLow.Checked = false;
      }
      else
      {
        if (this.barCheckItemPriorityNormal.Checked == false)
        {
          this.barCheckItemPriorityNormal.Checked = true;
        }
      }
    }

    //----------------------------------------------------------------------------------
    private void barButtonItemExterneImages_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      MessageBox.Show("à Faire");
      Application.DoEvents();
      htmlEditorControl1.Focus();
    }

    //----------------------------------------------------------------------------------
    private void iAttachFiles_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // Pending messages are pumped first, and then the attachments tab is shown before
      // AddAttachment runs, so the attachment list is visible while the file is added.
      Application.DoEvents();
      this.xtraTabControl1.SelectedTabPage = this.xtraTabPageAttachments;
      AddAttachment();
    }

    //----------------------------------------------------------------------------------
    private void iFormatHtml_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // The HTML and plain-text format items work as a pair, and after either click exactly one of
      // them is checked.
      this.iFormatTextBrut.Checked = false;
      this.iFormatHtml.Checked = true;
    }

    //----------------------------------------------------------------------------------
    private void iFormatTextBrut_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      this.iFormatTextBrut.Checked = true;
      this.iFormatHtml.Checked = false;
    }


    //----------------------------------------------------------------------------------
    private void xtraTabPagePreview_Click(object sender, EventArgs e)
    {
      MessageBox.Show("à Faire");
    }

    //----------------------------------------------------------------------------------
    private void menuItem_AddAttachment_Click(object sender, System.EventArgs e)
    {
      // Like the toolbar handler, this selects the attachments tab before it adds the file.
      this.xtraTabControl1.SelectedTabPage = this.xtraTabPageAttachments;
      AddAttachment();
    }

    //----------------------------------------------------------------------------------
    private void menuItem_DeleteAttachment_Click(object sender, System.EventArgs e)
    {
      DeleteSelectedAttachment();
    }

    //----------------------------------------------------------------------------------
    private void menuItemView_Click(object sender, System.EventArgs e)
    {
      OpenTheSelectedAttachment();
    }

    //----------------------------------------------------------------------------------
    private void iprintPreview_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      MessageBox.Show("à Faire");
    }

    //----------------------------------------------------------------------------------
    #endregion
    #region Mail Body

    //----------------------------------------------------------------------------------
    private string HtmlPageContent(string theHtmlPageContent)
    {
      // A new ResourceManager is built on each call. It reads the head and foot strings from the
      // named resource set, and the content is placed between them.
      ResourceManager resmail = new ResourceManager("ZalriTro.Properties.ResourcesMessageHeadAndFoot", typeof(FrmMainMailEditor).Assembly);

      var messageHead = resmail.GetString("MessageHead");
      var messageFoot = resmail.GetString("MessageFoot");

      // When a key is missing, GetString returns null, and string + treats null as empty, so the
      // content comes back without that side.
      var s = messageHead + theHtmlPageContent + messageFoot;

      return s;
    }

    //----------------------------------------------------------------------------------
    private void HtmlCodeFromEditor()
    {
      // scintilla must exist here because its Text is read directly. The dash replacement is the
      // same one getCleaneddHTMLCode applies, so that character reference does not survive a round
      // trip.
      string SourceCode = this.scintilla.Text.Replace("&#x13;", "–");

      // SetTheEmailCharset sets theEmailCharset, which the next two lines read, so it has to run
      // before the charset is assigned and the document is loaded.
      SetTheEmailCharset();

      this.htmlEditorControl1.htmlEditor1.charset = theEmailCharset;

      this.htmlEditorControl1.htmlEditor1.LoadDocument(SourceCode, theEmailCharset);
     
      // After the view switch, the loop pumps UI messages until the editor reports its state as
      // complete, so the browser can process the load on this thread. The loop has no sleep and no
      // timeout.
      htmlEditorControl1.SwitchView();

      while (htmlEditorControl1.HtmlEditorReadyStateComplete == false)
      {
        Application.DoEvents();
      }
    }

    //----------------------------------------------------------------------------------
    private void SetEncodindInTheList()
    {
      // The default is replaced at once by the charset that the loaded document declares. The
      // combo box shows the control's mapping of that charset, and the page is reloaded with it.
      string documentEncoding = "utf-8";
      documentEncoding = htmlEditorControl1.htmlEditor1.HtmlDocument2.charset;
      comboBoxEditEncoding.EditValue = htmlEditorControl1.SetTheEmailCharsetFromDocumentCurrectCharset(documentEncoding);
      htmlEditorControl1.LoadUrlPage(null, null, documentEncoding);
    }

    //----------------------------------------------------------------------------------
    #endregion
    //----------------------------------------------------------------------------------

    private string getCleaneddHTMLCode()
    {
      // This polls on the UI thread every 100 ms, pumping messages between polls. It exits only when the
      // state is "complete" or "interactive", so it has no timeout.
      while (htmlEditorControl1.htmlEditor1.ReadyState != "complete")
      {
        Application.DoEvents();
        Thread.Sleep(100);
        if (htmlEditorControl1.htmlEditor1.ReadyState == "interactive")
        {
          break;
        }
      }

      // The source is read only after the wait above, so the editor has finished loading.
      var theHTMLCode = htmlEditorControl1.GetDocumentSourceCode;
     
      // The pattern matches a meta tag whose content starts with MSHTML. The lazy [^<^>]*? keeps
      // the match inside one tag.
      string pattern = "<meta content=\"MSHTML (.*?)\" name=[^<^>]*?>";
      Regex r = new Regex(pattern, RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Compiled | RegexOptions.Singleline);
      MatchCollection m = r.Matches(theHTMLCode);

      for (var i = 0; i < m.Count; i++)
      {
        // The regex ignores case but string.Replace does not, so each match is removed in both an
        // uppercase and a lowercase spelling of meta. For example, <META content="MSHTML x"
        // name=GENERATOR> is removed whichever way the source spells the tag name.
        Match match = m[i];
        string str = match.ToString();
        str = str.Replace("meta", "META");
        theHTMLCode = theHTMLCode.Replace(str, "");
        str = str.Replace("META", "meta");
        theHTMLCode = theHTMLCode.Replace(str, "");
      }

      theHTMLCode = theHTMLCode.Replace("\r", "").Replace("file:///", "").Replace("%20", " ")
        .Replace("ýÿ", "").Replace("ÿþ", "").Replace("’", "'").Replace("&#65279; ", "").Replace("&#x13;", "–");

      if (theHTMLCode == null)
        theHTMLCode = "";
      // The control character followed by a space becomes an apostrophe, so "it\u0019 s" becomes
      // "it's"; the control character alone becomes one too. A real apostrophe keeps its space.
      theHTMLCode = theHTMLCode.Replace("\u0019 ", "'");
      theHTMLCode = theHTMLCode.Replace("\u0019", "'");
      return theHTMLCode;
    }

   
    //----------------------------------------------------------------------------------
    private void xtraTabControlEditor_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
    {
      // Pending messages are pumped before the new tab index is read.
      Application.DoEvents();
    
      // The tab indexes are 0 HTML editor, 1 source code, 2 HTML preview, 3 text, and 4 text
      // preview. Each case records its index in lastSelectedTabpage, and CreateTextMessage reads
      // that field.
      switch (this.xtraTabControlEditor.SelectedTabPageIndex)
      {
        case 0: // HTML
          this.comboBoxEditEncoding.Enabled = true;
          // When preview is false, as it is after the code tab, the editor is reloaded from the
          // Scintilla source. When you come back from a preview tab, preview is true, so the
          // reload is skipped and the editor keeps its current document.
          if (preview == false)
          {
            try
            {
              HtmlCodeFromEditor();
              preview = false;
              SetEncodindInTheList();
              // The Reveal tag menu state is applied again after the reload.
              htmlEditorControl1.ShowGlyphs(menuView_Revealtag.Checked);
            }
            catch(Exception ex)
            { 
            // A failed reload is reported in a message box, and the tab still counts as selected.
            MessageBox.Show(ex.Message);
            }
            finally   
            {
              lastSelectedTabpage = 0;
            }
             
          }
          lastSelectedTabpage = 0;
          break;

        case 1: // code
          this.comboBoxEditEncoding.Enabled = false;
          if (scintilla != null)
          {
            // The cleaned editor source replaces the Scintilla text. The editor's current element
            // and selection then decide what is highlighted in the source.
            var currentSwHtml = getCleaneddHTMLCode();
            this.scintilla.Text = currentSwHtml;
            mshtml.IHTMLElement tmpHTMLElement = this.htmlEditorControl1.htmlEditor1.CurrentElement;
            string strSelHtml = tmpHTMLElement.innerHTML;
            string imgPath = "";
            if (tmpHTMLElement.tagName == "IMG")
            {
              imgPath = tmpHTMLElement.getAttribute("src", 0).ToString().Replace("file:///", "");
              imgPath = System.Web.HttpUtility.UrlDecode(imgPath);
            }
            strSelHtml = this.htmlEditorControl1.htmlEditor1.SelectedHTML;
            if (imgPath != "")
            {
              strSelHtml = imgPath;
            }

            this.scintilla.Focus();

            // The margin width follows the line count: under 1000 lines gives 25, 1001 to 9999
            // gives 50, and 10000 to 99998 gives 75. Every other count gets 100, and that includes
            // exactly 1000, which none of the three range tests matches.
            if (Scintilla.Lines.Count < 1000)
            {
              Scintilla.Margins.Margin0.Width = 25;
            }
            else
            {
              if (Scintilla.Lines.Count > 1000 &&
                  Scintilla.Lines.Count < 10000)
              {
                Scintilla.Margins.Margin0.Width = 50;
              }
              else
              {
                if (Scintilla.Lines.Count > 9999 &&
                    Scintilla.Lines.Count < 99999)
                {
                  Scintilla.Margins.Margin0.Width = 75;
                }
                else
                {
                  Scintilla.Margins.Margin0.Width = 100;
                }
              }
            }

            // Any exception from the rectangular find is swallowed, so the code view still opens
            // with the text loaded even when the selection fails.
            try
            {
              if (strSelHtml != null)
              {
                scintilla.Selection.Mode = ScintillaNet.SelectionMode.Rectangle;

                this.scintilla.FindReplace.Find(strSelHtml).Select();
              }
            }

            catch (Exception)
            {
            }
          }
          preview = false;
          lastSelectedTabpage = 1;
          break;

        case 2: // Preview
          // The editor is reloaded from the source only when the code tab was shown last, so edits
          // made there reach the merge preview. Scintilla is then refreshed with the cleaned
          // editor source.
          this.comboBoxEditEncoding.Enabled = false;
          if (lastSelectedTabpage == 1)
          {
            HtmlCodeFromEditor();
          }
          preview = true;
          GenerateTheMailMergePreview();

          if (scintilla != null)
          {
            var currentSwHtml = getCleaneddHTMLCode();
            this.scintilla.Text = currentSwHtml;
          }

          // The plain-text message is rebuilt only when the text is set to come from the HTML.
          if (this.radioButtonUseHTMLText.Checked)
          {
            CreateTextMessage();
          }
          lastSelectedTabpage = 2;
          try
          {
            // An encoding failure here is ignored so that the preview tab still opens.
            SetEncodindInTheList();
          }
          catch (Exception)
          {
          }
          break;

        case 3: // Text
          this.comboBoxEditEncoding.Enabled = false;
          // When the text comes from the HTML, it is rebuilt and the text box is disabled.
          // Otherwise the text box stays editable and keeps its own content.
          if (this.radioButtonUseHTMLText.Checked)
          {
            this.CreateTextMessage();
          }
          preview = true;
          lastSelectedTabpage = 3;

          if (this.radioButtonUseHTMLText.Checked)
          {
            this.textBoxMessageTX.Enabled = false;
          }
          else
          {
            this.textBoxMessageTX.Enabled = true;
          }
          break;

        case 4: // Preview Text
          this.comboBoxEditEncoding.Enabled = false;
          // The text preview rebuilds the HTML-derived text first, so the merge preview shows the
          // current body.
          if (this.radioButtonUseHTMLText.Checked)
          {
            this.CreateTextMessage();
          }

          GenerateTheTextMailMergePreview();  // Text Preview

          lastSelectedTabpage = 4;

          // Scintilla is refreshed from the editor source, as in the HTML preview.
          if (scintilla != null)
          {
            var currentSwHtml = getCleaneddHTMLCode();
            this.scintilla.Text = currentSwHtml;
          }

          preview = true;
          break;
      }
    }


    //----------------------------------------------------------------------------------
    private void Document_Change(object sender, System.EventArgs e)
    {
    }
    
    //----------------------------------------------------------------------------------
    private void Document_ParsingCompleted(object sender, System.EventArgs e)
    {
    }

    //----------------------------------------------------------------------------------
    private void Document_Parsing(object sender, System.EventArgs e)
    {
    }

    //----------------------------------------------------------------------------------
    private void btnGetHTMLText_Click(object sender, EventArgs e)
    {
      // Text that is only whitespace counts as empty. Existing text is overwritten only after a
      // Yes, and No is the default button.
      if (textBoxMessageTX.Text.Trim() != String.Empty)
      {
        if (MessageBox.Show(this, StringResource.ReplaceTextMessage, StringResource.Confirmation, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.No)
        {
          return;
        }
        CreateTextMessage();
      }
      else
      {
        CreateTextMessage();
      }
    }

    //----------------------------------------------------------------------------------
    private void CreateTextMessage()
    {
      // The editor is reloaded from the Scintilla source only when the code tab or the HTML
      // preview tab was shown last. From the code tab with HTML-derived text, HtmlCodeFromEditor
      // runs first, and then the load below runs again.
      if(lastSelectedTabpage == 1 || lastSelectedTabpage == 2)
      { 
        if (lastSelectedTabpage == 1
            && this.radioButtonUseHTMLText.Checked)
        {
          HtmlCodeFromEditor();
        }
        string documentCode = "";
        if (this.scintilla != null)
        {
          documentCode = this.scintilla.Text;
        }
        if (documentCode == null)
          documentCode = "";
        // The control character followed by a space becomes an apostrophe, and then any apostrophe
        // followed by a space loses the space. For example, "it' s" becomes "it's".
        documentCode = documentCode.Replace("\u0019 ", "'");
        documentCode = documentCode.Replace("' ", "'"); 
        var currentDocument = new HtmlAgilityPack.HtmlDocument();
        
        var documentEncoding = "utf-8";
        try
        {
          // HtmlAgilityPack reads the charset that the markup declares. If detection throws,
          // including when no encoding is found and BodyName is read from null, the catch keeps
          // utf-8.
          documentEncoding = currentDocument.DetectEncodingHtml(documentCode).BodyName;
        }
        catch
        {
        }
        htmlEditorControl1.htmlEditor1.LoadDocument(documentCode, documentEncoding);
        // The order matters: load the source, reload the page with the detected charset, show that
        // charset in the combo box, switch the view, and then wait until the editor reports it is
        // ready.
        htmlEditorControl1.LoadUrlPage(null, null, documentEncoding);
        this.comboBoxEditEncoding.EditValue = htmlEditorControl1.SetTheEmailCharsetFromDocumentCurrectCharset(documentEncoding);
        htmlEditorControl1.SwitchView();

       
        while (htmlEditorControl1.HtmlEditorReadyStateComplete == false)
        {
          Application.DoEvents();
        }
      }
      // The body text is read from the editor whether or not a reload happened above. A null
      // result becomes empty before the same apostrophe cleanup.
      var text = htmlEditorControl1.GetDocumentBodyText;
      if (text == null)
        text = "";
      text = text.Replace("\u0019 ", "'");
      text = text.Replace("' ", "'");
      this.textBoxMessageTX.Text = text;
    }


    //----------------------------------------------------------------------------------
    private String SetEmailTrackingLink(Boolean testMode, string documentSourceCode)
    {
      var s = documentSourceCode;

      HtmlAgilityPack.HtmlDocument document = new HtmlAgilityPack.HtmlDocument();
      // The source is parsed only to list its links. All changes are text replacements on the copy
      // s, which is what the method returns.
      document.LoadHtml(s);

      var EmailTrackingLinkWebServerAddress = Settings.Default.EmailTrackingLinkWebServerAddress;
      var EmailClickTrackingURL = Settings.Default.EmailClickTrackingURL;

      QUARITIXHtmlEditor.HtmlAgilityPack.CustomClasses.DocumentWithLinks links = new QUARITIXHtmlEditor.HtmlAgilityPack.CustomClasses.DocumentWithLinks(document,true);
      string href = "";
      for (int i = 0; i < links.Links.Count; i++)
      {
        var theemailURL = links.Links[i].ToString();
        href = theemailURL;
        
        // A bare # link is left alone.
        if (theemailURL != "#")
        {

          // A link is wrapped in the redirect URL only when auto-add is on, outside test mode,
          // when it is not already a click-tracking link and is not mailto. The original URL goes
          // at the end as RedirectLink, and the (*Name*) placeholders stay in for
          // GetEmailTrackingCondionalLink.
          if (checkEditAutoAddLinkCode.Checked &&
              !theemailURL.Contains(EmailClickTrackingURL) &&  
              !testMode &&
               !theemailURL.Contains("mailto:"))
          {
            var newlink = EmailTrackingLinkWebServerAddress + "EmailID=(*EmailID*)" +
                            "&EmailAddress=(*Email*)" +
                            "&YourOnlineAccountID=" + mySetting.EmailTrackingAccountID +
                            "&Title=(*Title*)" +
                            "&AccountID=(*CustomerID*)" +
                            "&CompanyName=(*Company*)" +
                            "&FirstName=(*FirstName*)" +
                            "&LastName=(*LastName*)" +
                            "&FullName=(*FullName*)" +
                            "&Telephone=(*Telephone*)" +
                            "&PhoneExtension=(*PhoneExtension*)" +
                            "&SendDate=(*Date*)" +
                            "&RedirectLink=" + theemailURL;
            theemailURL = newlink;
          }

          // A link wrapped above starts with the tracking server address, so it always enters this
          // block too.
          if (theemailURL.Contains(EmailTrackingLinkWebServerAddress) &&
               !theemailURL.Contains("mailto:"))
          {
            // When tracking links exist but tracking is off outside test mode, the user is warned,
            // aborted is set, and the loop stops. Rewrites made before this point stay in the
            // returned text.
            if (checkEditEnableEmailTracking.Checked == false &&
                !testMode)
            {
              MessageBox.Show(this, string.Format(Resources.EmailTrackingLinksFound, 1),
                      Resources.EmailTrackingLinksFoundTitle,
                      MessageBoxButtons.OK,
                      MessageBoxIcon.Warning);
              aborted = true;
              break;
            }
            else
              if (testMode
                    && !theemailURL.Contains("&TestMode=True"))
            {
              theemailURL += "&TestMode=True";
            }

            // The placeholders are filled in or blanked first, and &amp; is turned back into &.
            // Then every href=" followed by the original URL is rewritten in the returned text.
            var externalLink = GetEmailTrackingCondionalLink(theemailURL).Replace("&amp;", "&");
            s = s.Replace("href=\"" + href, "href=\"" + externalLink);
          }
        }
      }

      // Outside test mode with tracking on, a 1x1 image is inserted just before the closing body
      // tag. Its path joins the account ID, the (*Email*) placeholder and the email ID with $$.
      // The lowercase and uppercase tags are each replaced because Replace is case-sensitive.
      if (testMode == false &&
          checkEditEnableEmailTracking.Checked)
      {
        var trackingPixel = "";
        trackingPixel = "<img height=1 src=\"" + Settings.Default.EmailTrackingWebServerAddress + "images/" + mySetting.EmailTrackingAccountID + "$$(*Email*)$$" + txtEmailID.Text + ".aspx \" width=1></body>";
        s = s.Replace("</body>", trackingPixel);
        trackingPixel = "<IMG height=1 src=\"" + Settings.Default.EmailTrackingWebServerAddress + "images/" + mySetting.EmailTrackingAccountID + "$$(*Email*)$$" + txtEmailID.Text + ".aspx \" width=1></BODY>";
        s = s.Replace("</BODY>", trackingPixel);
      }

      return s;
    }
    
    //----------------------------------------------------------------------------------
    private string GetEmailTrackingCondionalLink(string url)
    {
      // The email ID is always filled in from txtEmailID, whatever the settings.
      string s = url;

      // Each placeholder comes in three spellings: (*X*), the HTML-escaped &lt;=X&gt;, and the raw
      // <=X>. All three must be handled.
      s = url.Replace("&lt;=EmailID&gt;",txtEmailID.Text).Replace("(*EmailID*)",txtEmailID.Text).Replace("<=EmailID>",txtEmailID.Text);

      // When extra information is turned off, every other placeholder is blanked and the method
      // returns at once, so the per-field flags below are not read.
      if (!mySetting.EmailTrackingEnableMoreInfo)
      {
        return s
                    .Replace("(*Title*)", "")
                    .Replace("&lt;=Title&gt;", "")
                    .Replace("<=Title>", "")

                    .Replace("(*CustomerID*)", "")
                    .Replace("&lt;=CustomerID&gt;", "")
                    .Replace("<=CustomerID>", "")

                    .Replace("(*Company*)", "")
                    .Replace("&lt;=Company&gt;", "")
                    .Replace("<=Company>", "")

                    .Replace("(*FirstName*)", "")
                    .Replace("&lt;=FirstName&gt;", "")
                    .Replace("<=FirstName>", "")

                    .Replace("(*LastName*)", "")
                    .Replace("&lt;=LastName&gt;", "")
                    .Replace("<=LastName>", "")

                    .Replace("(*FullName*)", "")
                    .Replace("&lt;=FullName&gt;", "")
                    .Replace("<=FullName>", "")

                    .Replace("(*Telephone*)", "")
                    .Replace("&lt;=Telephone&gt;", "")
                    .Replace("<=Telephone>", "")

                    .Replace("(*PhoneExtension*)", "")
                    .Replace("&lt;=PhoneExtension&gt;", "")
                    .Replace("<=PhoneExtension>", "");
      }


      // Each disabled field is blanked in all three spellings. Enabled fields keep their
      // placeholders in the link.
      if (!mySetting.EmailTrackingEnableMoreInfoCompanyName)
      {
        s = s.Replace("(*Company*)", "")
        .Replace("&lt;=Company&gt;", "")
        .Replace("<=Company>", "");
      }
      if (!mySetting.EmailTrackingEnableMoreInfoFirstName)
      {
        s = s.Replace("(*FirstName*)", "")
           .Replace("&lt;=FirstName&gt;", "")
           .Replace("<=FirstName>", "");
      }
      if (!mySetting.EmailTrackingEnableMoreInfoFullName)
      {
        s = s.Replace("(*FullName*)", "")
          .Replace("&lt;=FullName&gt;", "")
          .Replace("<=FullName>", "");
      }
      if (!mySetting.EmailTrackingEnableMoreInfoLastName)
      {
        s = s.Replace("(*LastName*)", "")
         .Replace("&lt;=LastName&gt;", "")
         .Replace("<=LastName>", "");
      }
      if (!mySetting.EmailTrackingEnableMoreInfoPhone)
      {
        s = s.Replace("(*Telephone*)", "")
          .Replace("&lt;=Telephone&gt;", "")
          .Replace("<=Telephone>", "");
      }
      if (!mySetting.EmailTrackingEnableMoreInfoPhoneExt)
      {
        s = s.Replace("(*PhoneExtension*)", "")
          .Replace("&lt;=PhoneExtension&gt;", "")
          .Replace("<=PhoneExtension>", "");
      }
      if (!mySetting.EmailTrackingEnableMoreInfoTitle)
      {
        s = s.Replace("(*Title*)", "")
          .Replace("&lt;=Title&gt;", "")
          .Replace("<=Title>", "");
      }
      if (!mySetting.EmailTrackingEnableMoreInfoAccountID)
      {
        s = s.Replace("(*CustomerID*)", "")
          .Replace("&lt;=CustomerID&gt;", "")
          .Replace("<=CustomerID>", "");
      }
      return s;
    }


    //----------------------------------------------------------------------------------
    private bool ListAllHyperlinks()
    {
      var returnResult = false;

      // The parser is set to skip unbalanced closing tags and errors, so badly formed editor
      // output still produces a tree.
      var p = new HtmlDomainTreeParser();
      p.IgnoreUnbalancedClosing = true;
      p.IgnoreErrors = true;
      var t = getCleaneddHTMLCode();
      var d = p.Parse(t);

      var nodes = new HtmlNodeCollection();
      GetAllHyperlinksNodes(d.Nodes, ref nodes);

      // Each key is the node's position in the collected list. idx advances for every node,
      // including duplicates, so keys can skip numbers. For example, anchors with contents Home,
      // Home, Docs are stored under keys "0" and "2".
      LinksList.Clear();
      int idx = 0;
      foreach (HtmlNode node in nodes)
      {
        var element = node as HtmlElement;
        if (element != null)
        {
          string content = element.InnerHTML.ToString();
          var name = element.Name.ToLower();
          // Elements named href are collected by GetAllHyperlinksNodes but are not added here,
          // because only a elements pass this test. Finding any anchor sets DocumentcontainURL,
          // and this method never clears it.
          if (name == "a")
          {   
            if (!LinksList.ContainsValue(content))
            {
              LinksList.Add(idx.ToString(), content);
            }
            DocumentcontainURL = true;
          }
        }
        idx++;
      }

      return returnResult;
    }
    
    //----------------------------------------------------------------------------------
    private void GetAllHyperlinksNodes(HtmlNodeCollection nodes, ref HtmlNodeCollection imageNodes)
    {
      // The walk is depth-first: each matching element is added before its children. Matched
      // elements are still searched, so nested anchors are collected too. Nodes that are not
      // elements are skipped, and their subtrees are not searched.
      foreach (var node in nodes)
      {
        var element = node as HtmlElement;
        if (element != null)
        {
          // Names are compared in lower case, so A and a both match.
          if (element.Name.ToLower() == "a" ||
              element.Name.ToLower() == "href")
          {
            imageNodes.Add(element);
          }

          if (element.Nodes.Count > 0)
          {
            GetAllHyperlinksNodes(element.Nodes, ref imageNodes);
          }
        }
      }
    }
  }
}
