/*
 * Builds the mail-merge preview of the editor's message, either for one contact row in gridView1
 * or, when there is no row to merge, with every merge tag blanked out. Each path runs the message
 * through getMergeForDefault, GetCustomMerge and GetNewTagModeMerge, then
 * GenerateConditionalMessage. SetEmailTrackingLink is applied before the merge when a contact row
 * is used, and after it for the blank HTML preview. HTML previews go to webBrowser1; text
 * previews, and also the blank HTML result, go to textBoxMessageTXTPreview. TextMerge reads one
 * contact row field by field and returns the merged string without touching any control.
 */
using System;
using System.Windows.Forms;
using System.Media;
using System.Net.Mail;
using System.Text.RegularExpressions;
using System.Web;
using System.Security.Cryptography;

using QUARITIXEmailCommon;
using ScintillaNet;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

using mshtml;


namespace ZalriTro
{
	public partial class FrmMainMailEditor :  DevExpress.XtraEditors.XtraForm
	{
		#region function GenerateHtmlPreviewForNoSelection
		/// <summary>
		/// Renders the HTML message with no contact data. The three merge passes run with an empty
		/// string for every field, then the remaining tag spellings are stripped by hand before the
		/// result is loaded into webBrowser1.
		/// </summary>
		private void GenerateHtmlPreviewForNoSelection()
		{
			string s = getCleaneddHTMLCode(); // also remove <html>, <body>, <head></head> tags and more
			
			// Preserve MergeCode in the WebBrowser for non-existing fields
			s = GetCustomMerge(s, "", "", "", "", "", "",
                      "", "", "", "", "", "", "", "", "", "", "", "", "", "", "",
                      "", "", "", "", "", "", "", "", "", "", "",
                      "", "", "", "", "", "", "", "", "", "", "", "", "",
                      "", "", "", "", "", "", "", "", "", "", "", "");
			// Every argument after s is empty, so each tag this pass knows is replaced by nothing.
			// The arguments are positional and follow the same order as the GetNewTagModeMerge
			// call in TextMerge, so a new field must go in at the same position in both calls.
			s = GetNewTagModeMerge(s, "", "", "", "", "", "", "",
                         "", "", "", "", "", "", "", "", "", "", "", "", "", "", "",
                         "", "", "", "", "", "", "", "", "", "", "",
                         "", "", "", "", "", "", "", "", "", "", "", "",
                         "", "", "", "", "", "", "", "", "", "", "", "", "",
                         "", "", "", "");
			
			// This pass runs last here, while TextMerge runs getMergeForDefault first; any tag
			// that none of the three passes removes is caught by the Replace lists below.
			s = getMergeForDefault(s, "", "", "", "", "", "", "", "", "", "",
                      "", "", "", "", "", "", "", "", "", "",
                      "", "", "", "", "", "", "", "", "", "",
                      "", "", "", "", "", "", "", "", "", "", "",
                      "", "", "", "", "", "", "", "", "", "",
                      "", "", "", "", "", "", "");
			
			// remove left-out <=....>
			s = s.Replace("&lt;=FromEmail&gt;", "");
			// The HTML editor stores a literal "<=Tag>" in body text as "&lt;=Tag&gt;", so these
			// are the encoded forms of the same tags. Each Replace is ordinal and case-sensitive,
			// so only this exact spelling is removed.
			s = s.Replace("&lt;=FromName&gt;", "");
			// The encoded sender and time tags are removed, not filled in. Only the
			// percent-encoded forms further down receive the textbox values and the current time,
			// so an escaped <=FromEmail> in body text shows as nothing rather than as the sender
			// address.
			s = s.Replace("&lt;=ReplyEmail&gt;", "");
			s = s.Replace("&lt;=Time&gt;", "");
			
			s = s.Replace("&lt;=Email&gt;", "");
			s = s.Replace("&lt;=Title&gt;", "");
			s = s.Replace("&lt;=Name&gt;", "");
			s = s.Replace("&lt;=JobTitle&gt;", "");
			s = s.Replace("&lt;=Company&gt;", "");
			s = s.Replace("&lt;=Memo&gt;", "");
			s = s.Replace("&lt;=Status&gt;", "");
			
			s = s.Replace("&lt;=FirstName&gt;", "");
			s = s.Replace("&lt;=LastName&gt;", "");
			s = s.Replace("&lt;=NickName&gt;", "");
			
			s = s.Replace("&lt;=HomePhone&gt;", "");
			// The order of these removals is harmless: "&lt;=Phone&gt;" cannot match inside
			// "&lt;=HomePhone&gt;" because the "=" must come right after "&lt;". Likewise
			// "&lt;=HomeAddress&gt;" cannot match "&lt;=HomeAddress2&gt;" because "&gt;" must
			// follow the name directly.
			s = s.Replace("&lt;=Phone&gt;", "");
			s = s.Replace("&lt;=PhoneExtension&gt;", "");
			s = s.Replace("&lt;=Fax&gt;", "");
			s = s.Replace("&lt;=Mobile&gt;", "");
			s = s.Replace("&lt;=OtherPhone&gt;", "");
			
			s = s.Replace("&lt;=Address&gt;", "");
			s = s.Replace("&lt;=City&gt;", "");
			s = s.Replace("&lt;=State/Province&gt;", "");
			s = s.Replace("&lt;=ZipCode&gt;", "");
			s = s.Replace("&lt;=Country&gt;", "");
			s = s.Replace("&lt;=WebSite&gt;", "");
			s = s.Replace("&lt;=CustomerID&gt;", "");
			s = s.Replace("&lt;=Birthday&gt;", "");
			
			s = s.Replace("&lt;=HomeAddress&gt;", "");
			s = s.Replace("&lt;=HomeAddress2&gt;", "");
			s = s.Replace("&lt;=HomeCity&gt;", "");
			s = s.Replace("&lt;=HomeState&gt;", "");
			s = s.Replace("&lt;=HomeZipCode&gt;", "");
			s = s.Replace("&lt;=HomeCountry&gt;", "");
			
			s = s.Replace("&lt;=OtherAddress&gt;", "");
			s = s.Replace("&lt;=OtherAddress2&gt;", "");
			s = s.Replace("&lt;=OtherCity&gt;", "");
			s = s.Replace("&lt;=OtherState&gt;", "");
			s = s.Replace("&lt;=OtherCountry&gt;", "");
			s = s.Replace("&lt;=OtherZipCode&gt;", "");
			
			// "&lt;=CF1&gt;" needs "&gt;" right after the 1, so it never eats the front of
			// "&lt;=CF10&gt;", and CF10 is still found after CF1 has been replaced.
			s = s.Replace("&lt;=CF1&gt;", "");
			s = s.Replace("&lt;=CF2&gt;", "");
			s = s.Replace("&lt;=CF3&gt;", "");
			s = s.Replace("&lt;=CF4&gt;", "");
			s = s.Replace("&lt;=CF5&gt;", "");
			s = s.Replace("&lt;=CF6&gt;", "");
			s = s.Replace("&lt;=CF7&gt;", "");
			s = s.Replace("&lt;=CF8&gt;", "");
			s = s.Replace("&lt;=CF9&gt;", "");
			s = s.Replace("&lt;=CF10&gt;", "");
			
			s = s.Replace("&lt;=CMFromEmail&gt;", "");
			s = s.Replace("&lt;=CMReplyEmail&gt;", "");
			s = s.Replace("&lt;=CMFullName&gt;", "");
			s = s.Replace("&lt;=CMMobile&gt;", "");
			s = s.Replace("&lt;=CMPhone&gt;", "");
			s = s.Replace("&lt;=CMExt&gt;", "");
			
			s = s.Replace("&lt;=EmailTrackingAccountID&gt;", "");
			
			
			s = s.Replace("&lt;=DateAdd&gt;", "");
			s = s.Replace("&lt;=LastSendDate&gt;", "");
			s = s.Replace("&lt;=TotalSent&gt;", "");
			s = s.Replace("&lt;=TotalViews&gt;", "");
			s = s.Replace("&lt;=TotalClicks&gt;", "");
			
			
			// replace with textboxSenderEmail and other textboxes and time, if lastEmail does not exist
			s = s.Replace("%3c=FromEmail%3e", txtFromEmail.Text.Trim()).Replace("%3c=fromemail%3e", txtFromEmail.Text.Trim()).Replace("%3C=FromEmail%3E", txtFromEmail.Text.Trim());
			// %3c and %3e are the URL percent-encodings of < and >, the form a tag takes inside a
			// link address. Each tag is tried in up to three spellings (mixed-case name with
			// lower-case hex, all lower case, and upper-case hex), so %3C=FromName%3E and
			// %3c=fromname%3e both become the trimmed txtFromName text.
			s = s.Replace("%3c=FromName%3e", txtFromName.Text.Trim()).Replace("%3c=fromname%3e", txtFromName.Text.Trim()).Replace("%3C=FromName%3E", txtFromName.Text.Trim());
			s = s.Replace("%3c=ReplyEmail%3e", txtReply.Text.Trim()).Replace("%3c=replyemail%3e", txtReply.Text.Trim()).Replace("%3C=ReplyEmail%3E", txtReply.Text.Trim());
			// DateTime.Now.ToString() uses the current culture's default date and time format and
			// is evaluated separately for each spelling.
			s = s.Replace("%3c=Time%3e", DateTime.Now.ToString()).Replace("%3c=time%3e", DateTime.Now.ToString()).Replace("%3C=Time%3E", DateTime.Now.ToString());
			   
			// must replace all entries of <=Email>
			s = s.Replace("%3c=Email%3e", "").Replace("%3c=email%3e", "").Replace("%3C=Email%3E", "");
			// With no contact row, the encoded recipient tags are cut out of their link and the
			// rest of the address is kept; for example "mailto:%3c=Email%3e" becomes "mailto:".
			s = s.Replace("%3c=Title%3e", "").Replace("%3c=title%3e", "").Replace("%3C=Title%3E", "");
			s = s.Replace("%3c=Name%3e", "").Replace("%3c=name%3e", "").Replace("%3C=Name%3E", "");
			s = s.Replace("%3c=JobTitle%3e", "").Replace("%3c=jobtitle%3e", "").Replace("%3C=JobTitle%3E", "");
			s = s.Replace("%3c=Company%3e", "").Replace("%3c=company%3e", "").Replace("%3C=Company%3E", "");
			s = s.Replace("%3c=Memo%3e", "").Replace("%3c=memo%3e", "").Replace("%3C=Memo%3E", "");
			s = s.Replace("%3c=Status%3e", "").Replace("%3c=status%3e", "").Replace("%3C=Status%3E", "");
			
			s = s.Replace("%3c=EmailTrackingAccountID%3e", "").Replace("%3c=EmailTrackingAccountID%3e", "").Replace("%3C=EmailTrackingAccountID%3E", "");
			
			s = s.Replace("%3c=FirstName%3e", "").Replace("%3c=firstname%3e", "").Replace("%3C=FirstName%3E", "");
			s = s.Replace("%3c=LastName%3e", "").Replace("%3c=lastname%3e", "").Replace("%3C=LastName%3E", "");
			s = s.Replace("%3c=NickName%3e", "").Replace("%3c=nickname%3e", "").Replace("%3C=NickName%3E", "");
			
			s = s.Replace("%3c=HomePhone%3e", "").Replace("%3c=homephone%3e", "").Replace("%3C=HomePhone%3E", "");
			s = s.Replace("%3c=Phone%3e", "").Replace("%3c=phone%3e", "").Replace("%3C=Phone%3E", "");
			s = s.Replace("%3c=PhoneExtension%3e", "").Replace("%3c=phoneextension%3e", "").Replace("%3C=PhoneExtension%3E", "");
			s = s.Replace("%3c=Fax%3e", "").Replace("%3c=fax%3e", "").Replace("%3C=Fax%3E", "");
			s = s.Replace("%3c=Mobile%3e", "").Replace("%3c=mobile%3e", "").Replace("%3C=Mobile%3E", "");
			s = s.Replace("%3c=OtherPhone%3e", "").Replace("%3c=otherphone%3e", "").Replace("%3C=OtherPhone%3E", "");

			s = s.Replace("%3c=Address%3e", "").Replace("%3c=address%3e", "").Replace("%3C=Address%3E", "");
			s = s.Replace("%3c=City%3e", "").Replace("%3c=city%3e", "").Replace("%3C=City%3E", "");
			s = s.Replace("%3c=State/Province%3e", "").Replace("%3c=state/province%3e", "").Replace("%3C=State/Province%3E", "");
			s = s.Replace("%3c=ZipCode%3e", "").Replace("%3c=zipcode%3e", "").Replace("%3C=ZipCode%3E", "");
			s = s.Replace("%3c=Country%3e", "").Replace("%3c=country%3e", "").Replace("%3C=Country%3E", "");
			s = s.Replace("%3c=WebSite%3e", "").Replace("%3c=website%3e", "").Replace("%3C=WebSite%3E", "");
			s = s.Replace("%3c=CustomerID%3e", "").Replace("%3c=CustomerID%3e", "").Replace("%3C=CustomerID%3E", "");
			s = s.Replace("%3c=Birthday%3e", "").Replace("%3c=Birthday%3e", "").Replace("%3C=Birthday%3E", "");
			
			s = s.Replace("%3c=HomeAddress%3e", "").Replace("%3c=HomeAddress%3e", "").Replace("%3C=HomeAddress%3E", "");
			s = s.Replace("%3c=HomeAddress2%3e", "").Replace("%3c=HomeAddress2%3e", "").Replace("%3C=HomeAddress2%3E", "");
			s = s.Replace("%3c=HomeCity%3e", "").Replace("%3c=HomeCity%3e", "").Replace("%3C=HomeCity%3E", "");
			s = s.Replace("%3c=HomeState%3e", "").Replace("%3c=HomeState%3e", "").Replace("%3C=HomeState%3E", "");
			s = s.Replace("%3c=HomeZipCode%3e", "").Replace("%3c=HomeZipCode%3e", "").Replace("%3C=HomeZipCode%3E", "");
			s = s.Replace("%3c=HomeCountry%3e", "").Replace("%3c=HomeCountry%3e", "").Replace("%3C=HomeCountry%3E", "");
			
			s = s.Replace("%3c=OtherAddress%3e", "").Replace("%3c=OtherAddress%3e", "").Replace("%3C=OtherAddress%3E", "");
			s = s.Replace("%3c=OtherAddress2%3e", "").Replace("%3c=OtherAddress2%3e", "").Replace("%3C=OtherAddress2%3E", "");
			s = s.Replace("%3c=OtherCity%3e", "").Replace("%3c=OtherCity%3e", "").Replace("%3C=OtherCity%3E", "");
			s = s.Replace("%3c=OtherState%3e", "").Replace("%3c=OtherState%3e", "").Replace("%3C=OtherState%3E", "");
			s = s.Replace("%3c=OtherZipCode%3e", "").Replace("%3c=OtherZipCode%3e", "").Replace("%3C=OtherZipCode%3E", "");
			s = s.Replace("%3c=OtherCountry%3e", "").Replace("%3c=OtherCountry%3e", "").Replace("%3C=OtherCountry%3E", "");

			s = s.Replace("%3c=CF1%3e", "").Replace("%3c=CF1%3e", "").Replace("%3C=CF1%3E", "");
			s = s.Replace("%3c=CF2%3e", "").Replace("%3c=CF2%3e", "").Replace("%3C=CF2%3E", "");
			s = s.Replace("%3c=CF3%3e", "").Replace("%3c=CF3%3e", "").Replace("%3C=CF3%3E", "");
			s = s.Replace("%3c=CF4%3e", "").Replace("%3c=CF4%3e", "").Replace("%3C=CF4%3E", "");
			s = s.Replace("%3c=CF5%3e", "").Replace("%3c=CF5%3e", "").Replace("%3C=CF5%3E", "");
			s = s.Replace("%3c=CF6%3e", "").Replace("%3c=CF6%3e", "").Replace("%3C=CF6%3E", "");
			s = s.Replace("%3c=CF7%3e", "").Replace("%3c=CF7%3e", "").Replace("%3C=CF7%3E", "");
			s = s.Replace("%3c=CF8%3e", "").Replace("%3c=CF8%3e", "").Replace("%3C=CF8%3E", "");
			s = s.Replace("%3c=CF9%3e", "").Replace("%3c=CF9%3e", "").Replace("%3C=CF9%3E", "");
			s = s.Replace("%3c=CF10%3e", "").Replace("%3c=CF10%3e", "").Replace("%3C=CF10%3E", "");
			
			s = s.Replace("%3c=CMFromEmail%3e", "").Replace("%3c=CMFromEmail%3e", "").Replace("%3C=CMFromEmail%3E", "");
			s = s.Replace("%3c=CMReplyEmail%3e", "").Replace("%3c=CMReplyEmail%3e", "").Replace("%3C=CMReplyEmail%3E", "");
			s = s.Replace("%3c=CMFullName%3e", "").Replace("%3c=CMFullName%3e", "").Replace("%3C=CMFullName%3E", "");
			s = s.Replace("%3c=CMMobile%3e", "").Replace("%3c=CMMobile%3e", "").Replace("%3C=CMMobile%3E", "");
			s = s.Replace("%3c=CMPhone%3e", "").Replace("%3c=CMPhone%3e", "").Replace("%3C=CMPhone%3E", "");
			s = s.Replace("%3c=CMExt%3e", "").Replace("%3c=CMExt%3e", "").Replace("%3C=CMExt%3E", "");
			
			s = s.Replace("%3c=DateAdd%3e", "").Replace("%3c=DateAdd%3e", "").Replace("%3C=DateAdd%3E", "");
			s = s.Replace("%3c=LastSendDate%3e", "").Replace("%3c=LastSendDate%3e", "").Replace("%3C=LastSendDate%3E", "");
			s = s.Replace("%3c=TotalSent%3e", "").Replace("%3c=TotalSent%3e", "").Replace("%3C=TotalSent%3E", "");
			s = s.Replace("%3c=TotalViews%3e", "").Replace("%3c=TotalViews%3e", "").Replace("%3C=TotalViews%3E", "");
			s = s.Replace("%3c=TotalClicks%3e", "").Replace("%3c=TotalClicks%3e", "").Replace("%3C=TotalClicks%3E", "");

						
			
			// start to display the Merged MessageTX preview in webBrowser1 control
			//
			s = GenerateConditionalMessage(s, false);
            // The text preview box receives this HTML as it stands, before SetEmailTrackingLink,
            // so it holds the markup without the tracking link that the browser shows.
            this.textBoxMessageTXTPreview.Text = s;
						
			// Here the tracking link is applied after merging. GenerateTheMailMergePreview instead
			// applies it to the cleaned HTML before HtmlMailMerge.
			string sendHtml = SetEmailTrackingLink(true, s);
			// let us display the message first
			this.Cursor = Cursors.WaitCursor;
			// Assigning DocumentText starts an asynchronous load. The loop pumps the message queue
			// with Application.DoEvents until the control reports Complete. This also lets other
			// UI events, including another preview request, run before this method continues, with
			// the wait cursor still showing.
			webBrowser1.DocumentText = sendHtml;
			// wait (loop) until the read state is complete
			while(webBrowser1.ReadyState != WebBrowserReadyState.Complete)
				Application.DoEvents();
			
			// The text is read back after loading: an empty merged result gives an empty document,
			// which is replaced by a placeholder. This second assignment is not waited on before
			// the cursor is restored.
			if(webBrowser1.DocumentText == "") // if empty, display "nothing to preview"
				webBrowser1.DocumentText = "Nothing to preview.";
			
			this.Cursor = Cursors.Default;
            
		}
		#endregion
		
		#region function GenerateTheMailMergePreview()
		/// <summary>
		/// Shows the HTML preview for one contact row. With no rows and no selection it warns and
		/// falls back to the blank preview. With rows but no selection it selects the first row.
		/// With a selection it merges the focused row through HtmlMailMerge.
		/// </summary>
		private void GenerateTheMailMergePreview()
		{
			// always clear the webBrowser1 first
			webBrowser1.Navigate("about:blank");
			
			// FOR HTML MODE:
			// Get the current Focused Row in the GridView1
			if(this.gridView1.SelectedRowsCount == 0 && gridView1.RowCount <1)
			{
	        	// The message box is modal, so the blank preview below is built only after the
	        	// user dismisses it.
	        	MessageBox.Show(this,
				                StringResource.MessagePreviewSelectRecipient, // "Please select a recipient to preview.", 
				                StringResource.MessagePreviewSelectRecipientTitle, // "Preview Email Message",
			                   	MessageBoxButtons.OK,
        	           			MessageBoxIcon.Warning,
                   			    MessageBoxDefaultButton.Button1
                   		       );
				this.GenerateHtmlPreviewForNoSelection();
				return;
			}
			// Example: 5 rows and none selected, so row 0 is selected, SelectedRowsCount becomes 1
			// and the branch below runs. That branch reads FocusedRowHandle, not the selection.
			if(this.gridView1.SelectedRowsCount == 0 && gridView1.RowCount >0)
			{
				this.gridView1.SelectRow(0);
			}
			if(this.gridView1.SelectedRowsCount >=1)
			{		
				string merge = getCleaneddHTMLCode();
				// The tracking link is set on the cleaned template before merging, so whatever
				// SetEmailTrackingLink inserts also passes through HtmlMailMerge.
				string sendHtml = SetEmailTrackingLink(true, merge); // apply tracking link if exists	
				int FocusRow = 0;
				// GetDataSourceRowIndex maps the view's row handle to the row's position in the
				// underlying data source, and the two differ once the view is sorted. For example,
				// if focused handle 0 shows data source row 3, FocusRow is 3.
				FocusRow = this.gridView1.GetDataSourceRowIndex(this.gridView1.FocusedRowHandle);
				// While any column filter is active, the raw row handle is used instead, so in the
				// same example FocusRow becomes 0. The text preview always passes the raw handle.
				if(this.gridView1.FilteredColumnsCount>0)
					FocusRow = gridView1.FocusedRowHandle;
				// fromEmail, fromName and replyEmail are members of the form here, not the textbox
				// contents.
				string mergedHtml = HtmlMailMerge(sendHtml, FocusRow, fromEmail, 
				                                  fromName, replyEmail, true);
	        	// Opening a new document, when the browser has one, drops whatever it still holds
	        	// before the merged HTML is assigned.
	        	webBrowser1.Document?.OpenNew(true);
        		// The merged HTML goes straight into the browser, without the ReadyState wait or
        		// the empty-result placeholder used by GenerateHtmlPreviewForNoSelection, and the
        		// cursor is left unchanged.
        		webBrowser1.DocumentText = mergedHtml; // merged htm
				return;
			}
			// Reached only when the grid still reports no selected rows after the checks above,
			// for instance if SelectRow(0) did not select anything.
			this.GenerateHtmlPreviewForNoSelection();
		}
		#endregion
		
		#region function TextMerge
		/// <summary>
		/// Merges one contact row into s and returns the result. Sender tags are filled first: from
		/// the three parameters when useParameterSenderInfo is true, otherwise from the trimmed
		/// textboxes. Every contact field is then read for FocusRow and handed to the three merge
		/// passes, and the result goes through GenerateConditionalMessage with true.
		/// </summary>
		private string TextMerge(string s, int FocusRow, string fromEmail, string name, string replyEmail, bool useParameterSenderInfo)
		{
			if(useParameterSenderInfo)
			{
				s = s.Replace("<=FromEmail>", fromEmail);
				s = s.Replace("<=FromName>", name);
				s = s.Replace("<=ReplyEmail>", replyEmail);
			}
			else
			{
				s = s.Replace("<=FromEmail>", txtFromEmail.Text.Trim());
				s = s.Replace("<=FromName>", txtFromName.Text.Trim());
				s = s.Replace("<=ReplyEmail>", txtReply.Text.Trim());
			}
			// <=Time> is filled with the local time in the current culture's default format, so
			// two previews a second apart can differ.
			s = s.Replace("<=Time>", DateTime.Now.ToString());
			
			// These locals always take the parameters, even when useParameterSenderInfo is false.
			// GenerateTheTextMailMergePreview passes null for all three, so GetNewTagModeMerge
			// then receives null sender values even though <=FromEmail> has already been filled
			// from the textbox.
			string FromEmail = fromEmail;
			string FromName = name;
			string ReplyEmail = replyEmail;
			// A (string) cast succeeds only for a string or null; a value of any other type,
			// DBNull included, throws InvalidCastException. The false argument is passed unchanged
			// to every read.
			string Email = (string)GetSelectedContactRowColumnValue(FocusRow,"Email", false);
			string Title = (string)GetSelectedContactRowColumnValue(FocusRow,"Title", false);
			// Name and FullName both read the FullName column; FullName is the value the merge
			// passes receive in the third position.
			string Name = (string)GetSelectedContactRowColumnValue(FocusRow,"FullName", false);
			string JobTitle = (string)GetSelectedContactRowColumnValue(FocusRow,"JobTitle", false);
			string Company = (string)GetSelectedContactRowColumnValue(FocusRow,"Company", false);
			string Memo = (string)GetSelectedContactRowColumnValue(FocusRow,"Memo", false);
			string Status = (string)GetSelectedContactRowColumnValue(FocusRow,"Status", false);
			
			string FirstName = (string)GetSelectedContactRowColumnValue(FocusRow,"FirstName", false);
			string LastName = (string)GetSelectedContactRowColumnValue(FocusRow,"LastName", false);
			string NickName = (string)GetSelectedContactRowColumnValue(FocusRow,"NickName", false);
			
			string HomePhone = (string)GetSelectedContactRowColumnValue(FocusRow,"HomePhone", false);
			// Local names differ from column names: Phone reads WorkPhone, PhoneExtension reads
			// WorkPhoneExt, Fax reads WorkFax, and Address through WebSite read the Work columns.
			string Phone = (string)GetSelectedContactRowColumnValue(FocusRow,"WorkPhone", false);
			string PhoneExtension = (string)GetSelectedContactRowColumnValue(FocusRow,"WorkPhoneExt", false);
			string FullName = (string)GetSelectedContactRowColumnValue(FocusRow,"FullName", false);
			string Fax = (string)GetSelectedContactRowColumnValue(FocusRow,"WorkFax", false);
			string Mobile = (string)GetSelectedContactRowColumnValue(FocusRow,"Mobile", false);
			string OtherPhone = (string)GetSelectedContactRowColumnValue(FocusRow,"OtherPhone", false);
			
			string Address = (string)GetSelectedContactRowColumnValue(FocusRow,"WorkAddress", false);
			string City = (string)GetSelectedContactRowColumnValue(FocusRow,"WorkCity", false);
			string State = (string)GetSelectedContactRowColumnValue(FocusRow,"WorkState", false);
			string ZipCode = (string)GetSelectedContactRowColumnValue(FocusRow,"WorkZipCode", false);
			string Country = (string)GetSelectedContactRowColumnValue(FocusRow,"WorkCountry", false);
			string WebSite = (string)GetSelectedContactRowColumnValue(FocusRow,"WorkWebSite", false);
			string Address2 = (string)GetSelectedContactRowColumnValue(FocusRow,"Address2", false);
			
			string Group = (string)GetSelectedContactRowColumnValue(FocusRow,"GroupClassification", false);
			string CustomerID = (string)GetSelectedContactRowColumnValue(FocusRow,"CustomerID", false);
			// ToString is used where the column may hold a non-string value such as a date or
			// number. It throws NullReferenceException if the read returns null, and its text
			// follows the value's own formatting, for example the current culture for a DateTime.
			string Birthday = GetSelectedContactRowColumnValue(FocusRow,"Birthday", false).ToString();
			
			string HomeAddress = (string)GetSelectedContactRowColumnValue(FocusRow,"HomeAddress", false);
			string HomeAddress2 = (string)GetSelectedContactRowColumnValue(FocusRow,"HomeAddress2", false);
			string HomeCity = (string)GetSelectedContactRowColumnValue(FocusRow,"HomeCity", false);
			string HomeState = (string)GetSelectedContactRowColumnValue(FocusRow,"HomeState", false);
			string HomeZipCode = (string)GetSelectedContactRowColumnValue(FocusRow,"HomeZipCode", false);
			string HomeCountry = (string)GetSelectedContactRowColumnValue(FocusRow,"HomeCountry", false);
			
			string OtherAddress = (string)GetSelectedContactRowColumnValue(FocusRow,"OtherAddress", false);
			string OtherAddress2 = (string)GetSelectedContactRowColumnValue(FocusRow,"OtherAddress2", false);
			string OtherCity = (string)GetSelectedContactRowColumnValue(FocusRow,"OtherCity", false);
			string OtherState = (string)GetSelectedContactRowColumnValue(FocusRow,"OtherState", false);
			string OtherCountry = (string)GetSelectedContactRowColumnValue(FocusRow,"OtherCountry", false);
			string OtherZipCode = (string)GetSelectedContactRowColumnValue(FocusRow,"OtherZipCode", false);
			
			string Customfield1 = (string)GetSelectedContactRowColumnValue(FocusRow,"CustomField1", false);
			string Customfield2 = (string)GetSelectedContactRowColumnValue(FocusRow,"CustomField2", false);
			string Customfield3 = (string)GetSelectedContactRowColumnValue(FocusRow,"CustomField3", false);
			string Customfield4 = (string)GetSelectedContactRowColumnValue(FocusRow,"CustomField4", false);
			string Customfield5 = (string)GetSelectedContactRowColumnValue(FocusRow,"CustomField5", false);
			string Customfield6 = (string)GetSelectedContactRowColumnValue(FocusRow,"CustomField6", false);
			string Customfield7 = (string)GetSelectedContactRowColumnValue(FocusRow,"CustomField7", false);
			string Customfield8 = (string)GetSelectedContactRowColumnValue(FocusRow,"CustomField8", false);
			// CustomField9 and CustomField10 are read with ToString, unlike CustomField1 to
			// CustomField8, so they accept any non-null type.
			string Customfield9 = GetSelectedContactRowColumnValue(FocusRow,"CustomField9", false).ToString();
			string Customfield10 = GetSelectedContactRowColumnValue(FocusRow,"CustomField10", false).ToString();
			string ContactFromEmail = (string)GetSelectedContactRowColumnValue(FocusRow,"ContactFromEmail", false);
			string ContactReplyEmail = (string)GetSelectedContactRowColumnValue(FocusRow,"ContactReplyEmail", false);
			string ContactManagerName = (string)GetSelectedContactRowColumnValue(FocusRow,"ContactManagerName", false);
			string ContactManagerMobile = (string)GetSelectedContactRowColumnValue(FocusRow,"ContactManagerMobile", false);
			string ContactManagerPhone = (string)GetSelectedContactRowColumnValue(FocusRow,"ContactManagerPhone", false);
			string ContactManagerPhoneExt = (string)GetSelectedContactRowColumnValue(FocusRow,"ContactManagerPhoneExt", false);
			
			string DateAdd = GetSelectedContactRowColumnValue(FocusRow,"DateAdd", false).ToString();
			string LastSendDate = GetSelectedContactRowColumnValue(FocusRow,"LastSendDate", false).ToString();
			// The TotalSent value comes from the column named TotalSend.
			string TotalSent = GetSelectedContactRowColumnValue(FocusRow,"TotalSend", false).ToString();
			string TotalViews = GetSelectedContactRowColumnValue(FocusRow,"TotalViews", false).ToString();
			string TotalClicks = GetSelectedContactRowColumnValue(FocusRow,"TotalClicks", false).ToString();
			// The tracking account ID comes from settings, not from the contact row. It is passed
			// to getMergeForDefault and GetNewTagModeMerge but not to GetCustomMerge.
			string EmailTrackingAccountID = mySetting.EmailTrackingAccountID;	
			
			// MERGE
			s = getMergeForDefault(s, Email, Title, FullName, JobTitle, Company, Memo, Status, FirstName, LastName, NickName,
	                      HomePhone, Phone, PhoneExtension, Fax, Mobile, OtherPhone,
	                      Address, City, State, ZipCode, Country, WebSite, CustomerID, Birthday,
	                      HomeAddress, HomeAddress2, HomeCity, HomeState, HomeZipCode, HomeCountry,
	                      OtherAddress, OtherAddress2, OtherCity, OtherState, OtherCountry, OtherZipCode,
	                      Customfield1, Customfield2, Customfield3, Customfield4, Customfield5,
	                      Customfield6, Customfield7, Customfield8, Customfield9, Customfield10,
	                      ContactFromEmail, ContactReplyEmail, ContactManagerName, ContactManagerMobile,
	                      ContactManagerPhone, ContactManagerPhoneExt,
	                      DateAdd, LastSendDate, TotalSent, TotalViews, TotalClicks, EmailTrackingAccountID);
			
			// GetCustomMerge takes the same positional list as getMergeForDefault but without the
			// tracking ID at the end, and the blank call in GenerateHtmlPreviewForNoSelection must
			// keep that same order.
			s = GetCustomMerge(s, Email, Title, FullName, JobTitle, Company, Memo, Status, FirstName, LastName, NickName,
	                      HomePhone, Phone, PhoneExtension, Fax, Mobile, OtherPhone,
	                      Address, City, State, ZipCode, Country, WebSite, CustomerID, Birthday,
	                      HomeAddress, HomeAddress2, HomeCity, HomeState, HomeZipCode, HomeCountry,
	                      OtherAddress, OtherAddress2, OtherCity, OtherState, OtherCountry, OtherZipCode,
	                      Customfield1, Customfield2, Customfield3, Customfield4, Customfield5,
	                      Customfield6, Customfield7, Customfield8, Customfield9, Customfield10,
	                      ContactFromEmail, ContactReplyEmail, ContactManagerName, ContactManagerMobile,
	                      ContactManagerPhone, ContactManagerPhoneExt,
	                      DateAdd, LastSendDate, TotalSent, TotalViews, TotalClicks);
			
			// GetNewTagModeMerge takes the shared list plus Address2 and the three sender values,
			// with the tracking ID last. Inserting a field means changing this call and its blank
			// counterpart at the same position.
			s = GetNewTagModeMerge(s, Email, Title, FullName, JobTitle, Company, Memo, Status, FirstName, LastName, NickName,
	                      HomePhone, Phone, PhoneExtension, Fax, Mobile, OtherPhone,
	                      Address, City, State, ZipCode, Country, WebSite, CustomerID, Birthday,
	                      HomeAddress, HomeAddress2, HomeCity, HomeState, HomeZipCode, HomeCountry,
	                      OtherAddress, OtherAddress2, OtherCity, OtherState, OtherCountry, OtherZipCode,
	                      Customfield1, Customfield2, Customfield3, Customfield4, Customfield5,
	                      Customfield6, Customfield7, Customfield8, Customfield9, Customfield10,
	                      ContactFromEmail, ContactReplyEmail, ContactManagerName, ContactManagerMobile,
	                      ContactManagerPhone, ContactManagerPhoneExt,
	                      DateAdd, LastSendDate, TotalSent, TotalViews, TotalClicks, Address2, FromEmail,
	                      FromName, ReplyEmail, EmailTrackingAccountID);
	        // The conditional pass runs only after every merge pass, so it works on text in which
	        // the field values have already replaced the tags.
	        s = GenerateConditionalMessage(s, true);
			return s;
		}		
		#endregion
		
		#region function GenerateTheTextMailMergePreview()
		/// <summary>
		/// Shows the plain-text preview in textBoxMessageTXTPreview. With no rows at all, it warns
		/// and fills the tags from the textboxes or with blanks. Otherwise it selects the first row
		/// and merges the focused row through TextMerge.
		/// </summary>
		private void GenerateTheTextMailMergePreview()
		{
			// always clear the editor
			this.textBoxMessageTXTPreview.Text = "";
			string s;
			// This branch has no return, but with zero rows and zero selected rows neither check
			// below passes, so its result stays in the preview box.
			if(this.gridView1.SelectedRowsCount == 0 && gridView1.RowCount <1)
			{
	        	MessageBox.Show(this,
				                StringResource.MessagePreviewSelectRecipient, // "Please select a recipient to preview.", 
				                StringResource.MessagePreviewSelectRecipientTitle,  // "Preview Email Message",
			                   	MessageBoxButtons.OK,
        	           			MessageBoxIcon.Warning,
                   			    MessageBoxDefaultButton.Button1
                   		       );
				// send all mergecode then try...
				s = this.textBoxMessageTX.Text;
				// Sender tags take the trimmed textbox values and <=Time> takes the current local
				// time; every recipient tag below is blanked. Each Replace is ordinal and
				// case-sensitive, so only this exact spelling is matched.
				s = s.Replace("<=FromEmail>", txtFromEmail.Text.Trim());
				s = s.Replace("<=FromName>", txtFromName.Text.Trim());
				s = s.Replace("<=ReplyEmail>", txtReply.Text.Trim());
				s = s.Replace("<=Time>", DateTime.Now.ToString());
				
				s = s.Replace("<=Email>", "");
				s = s.Replace("<=Title>", "");
				s = s.Replace("<=Name>", "");
				s = s.Replace("<=JobTitle>", "");
				s = s.Replace("<=Company>", "");
				s = s.Replace("<=Memo>", "");
				s = s.Replace("<=Status>", "");
				
				s = s.Replace("<=FirstName>", "");
				s = s.Replace("<=LastName>", "");
				s = s.Replace("<=NickName>", "");
				
				s = s.Replace("<=HomePhone>", "");
				s = s.Replace("<=Phone>", "");
				s = s.Replace("<=PhoneExtension>", "");
				s = s.Replace("<=Fax>", "");
				s = s.Replace("<=Mobile>", "");
				s = s.Replace("<=OtherPhone>", "");
				
				s = s.Replace("<=Address>", "");
				s = s.Replace("<=City>", "");
				s = s.Replace("<=State/Province>", "");
				s = s.Replace("<=ZipCode>", "");
				s = s.Replace("<=Country>", "");
				s = s.Replace("<=WebSite>", "");
				s = s.Replace("<=CustomerID>", "");
				s = s.Replace("<=Birthday>", "");
				
				s = s.Replace("<=HomeAddress>", "");
				s = s.Replace("<=HomeAddress2>", "");
				s = s.Replace("<=HomeCity>", "");
				s = s.Replace("<=HomeState>", "");
				s = s.Replace("<=HomeZipCode>", "");
				s = s.Replace("<=HomeCountry>", "");
				
				s = s.Replace("<=OtherAddress>", "");
				s = s.Replace("<=OtherAddress2>", "");
				s = s.Replace("<=OtherCity>", "");
				s = s.Replace("<=OtherState>", "");
				s = s.Replace("<=OtherCountry>", "");
				s = s.Replace("<=OtherZipCode>", "");
				
				// "<=CF1>" needs ">" right after the 1, so it does not match inside "<=CF10>".
				// Similarly "<=Phone>" cannot match "<=HomePhone>" because the tag must start with
				// "<=".
				s = s.Replace("<=CF1>", "");
				s = s.Replace("<=CF2>", "");
				s = s.Replace("<=CF3>", "");
				s = s.Replace("<=CF4>", "");
				s = s.Replace("<=CF5>", "");
				s = s.Replace("<=CF6>", "");
				s = s.Replace("<=CF7>", "");
				s = s.Replace("<=CF8>", "");
				s = s.Replace("<=CF9>", "");
				s = s.Replace("<=CF10>", "");
				
				s = s.Replace("<=CMFromEmail>", "");
				s = s.Replace("<=CMReplyEmail>", "");
				s = s.Replace("<=CMFullName>", "");
				s = s.Replace("<=CMMobile>", "");
				s = s.Replace("<=CMPhone>", "");
				s = s.Replace("<=CMExt>", "");
				
				
				s = s.Replace("<=DateAdd>", "");
				s = s.Replace("<=LastSendDate>", "");
				s = s.Replace("<=TotalSent>", "");
				s = s.Replace("<=TotalViews>", "");
				s = s.Replace("<=TotalClicks>", "");
				
				// The conditional pass runs with true, as in TextMerge; no tracking link is
				// applied in this branch.
				s = GenerateConditionalMessage(s, true);
				this.textBoxMessageTXTPreview.Text = s;
			}
			// Row 0 is selected whenever the grid has any row or any selection, even if another
			// row is already selected. DoEvents lets the grid process the change before
			// SelectedRowsCount is read again.
			if(this.gridView1.SelectedRowsCount > 0 || gridView1.RowCount > 0)
			{
				this.gridView1.SelectRow(0);
                Application.DoEvents();
			}
			
			// Example: 3 rows and none selected, so row 0 is selected, the count is 1, and the
			// merge runs and returns, replacing the empty preview set at the top.
			if(this.gridView1.SelectedRowsCount >=1)
			{
				// The template is the raw text of textBoxMessageTX; a null Text becomes an empty
				// string so the replacements do not run on null.
				s = this.textBoxMessageTX.Text;
                if (s == null) s = "";
                
				// As in the HTML row preview, the tracking link is applied to the template before
				// merging.
				string SendHtml = SetEmailTrackingLink(true, s);
				
				// The raw FocusedRowHandle is passed, not the data source index used by the HTML
				// preview. With null sender parameters and false, TextMerge fills the sender tags
				// from the textboxes.
				SendHtml = TextMerge(SendHtml, this.gridView1.FocusedRowHandle, null, null, null, false);
				
				// TextMerge already ends with GenerateConditionalMessage(s, true), so the text
				// runs through it a second time here.
				SendHtml = GenerateConditionalMessage(SendHtml, true);
				
				this.textBoxMessageTXTPreview.Text = SendHtml;
				return;
			}
		}
				
		#endregion
		
		//
		// helper function
		//
		#region function listBoxControlCategory_DoubleClick
	    private void listBoxControlCategory_DoubleClick(object sender, EventArgs e)
	    {
	    }
		#endregion
	}
}
