using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraVerticalGrid.Rows;
using mshtml;
using Xunit;
using ZalriTro;

public class HtmlEditorFormTests
{
	const string Page = "<html><head><title>News</title></head><body><p>Hello reader</p></body></html>";

	static HtmlEditorForm Editor()
	{
		var editor = new HtmlEditorForm { comboBoxEditEncoding = new DevExpress.XtraEditors.ComboBoxEdit() };
		editor.htmlEditor1.LoadDocument(Page, "utf-8");
		return editor;
	}

	static BaseRow Row(VGridRows rows, string name)
	{
		foreach (BaseRow row in rows)
		{
			if (row.Name == name) return row;
			BaseRow child = Row(row.ChildRows, name);
			if (child != null) return child;
		}
		return null;
	}

	[Fact]
	public void PageLoadedIsReadBack()
	{
		var editor = Editor();
		Assert.Equal("Hello reader", editor.GetDocumentBodyText.Trim());
		Assert.Equal("News", ((IHTMLDocument2)editor.htmlEditor1.Document).title);
		Assert.Contains("<p>Hello reader</p>", editor.htmlEditor1.GetDocumentSource(false));
	}

	[Fact]
	public void MergeFieldLandsInTheHtml()
	{
		var editor = Editor();
		editor.InsertFieldToMerge("(*FirstName*)");
		Assert.Contains("(*FirstName*)", editor.htmlEditor1.GetDocumentSource(false));
	}

	[Fact]
	public void HtmlColorCodeIsAcceptedOrRefused()
	{
		var editor = Editor();
		var host = new Form { Size = new System.Drawing.Size(900, 600) };
		editor.Dock = DockStyle.Fill;
		host.Controls.Add(editor);
		host.Show();
		var grid = editor.vGridControl1;
		BaseRow code = Row(grid.Rows, "editorRowPageBgColorHtmlCode"), color = Row(grid.Rows, "editorRowPageBgColor");
		grid.FocusedRow = code;
		grid.SetCellValue(code, 0, "#123456");
		Assert.Equal(System.Drawing.Color.FromArgb(0x12, 0x34, 0x56).ToArgb(), ((System.Drawing.Color)color.Properties.Value).ToArgb());
		Assert.Equal("#123456", ((IHTMLBodyElement)((IHTMLDocument2)editor.htmlEditor1.Document).body).bgColor?.ToString().ToLower());
		grid.SetCellValue(code, 0, "not a colour");
		Assert.Equal("", color.Properties.Value);
		// The visited-link colour stays its own; the rollover colour becomes the A:hover rule.
		BaseRow visited = Row(grid.Rows, "editorRowPageLinkVisitedLinkColorHtml"), rollover = Row(grid.Rows, "editorRowPageLinkRolloverColorHtmlCode");
		grid.FocusedRow = visited;
		grid.SetCellValue(visited, 0, "#112233");
		grid.FocusedRow = rollover;
		grid.SetCellValue(rollover, 0, "#445566");
		Assert.Equal("#112233", ((IHTMLDocument2)editor.htmlEditor1.Document).vlinkColor?.ToString().ToLower());
		Assert.Contains("#445566", ((IHTMLStyleSheetRule)new TA.Core.CSSSupport(editor.htmlEditor1).GetRule("A:hover")[0]).style.color?.ToString().ToLower());
		host.Close();
	}

	[Fact]
	public void PagePropertiesAppliedChangeThePage()
	{
		var editor = Editor();
		EventHandler fill = null;
		fill = (s, e) =>
		{
			var dialog = Application.OpenForms.OfType<PagePropertiesForm>().FirstOrDefault();
			if (dialog == null || !dialog.Visible) return;
			Application.Idle -= fill;
			dialog.textBoxTitle.Text = "Spring offers";
			dialog.buttonApply.PerformClick();
			dialog.Close();
		};
		Application.Idle += fill;
		editor.ToolBoxItemClick("iTool_EditorProperties");
		Assert.Equal("Spring offers", ((IHTMLDocument2)editor.htmlEditor1.Document).title);
	}

	[Fact]
	public void WordTagsAreDetected()
	{
		var detect = new QUARITIXHtmlEditor.DetectIfHtmlCodeContainMSWordTags();
		Assert.True(detect.CheckIfHtmlGetMSWordTags("<html xmlns:o=\"urn:schemas-microsoft-com:office:office\"><body><p class=MsoNormal>Hi<o:p></o:p></p></body></html>"));
		Assert.False(detect.CheckIfHtmlGetMSWordTags(Page));
		Assert.Equal(DialogResult.No, Editor().hmtlContainWordTagsUseTextOnly(Page));
	}
}
