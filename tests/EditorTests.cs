using System.IO;
using System.Text;
using mshtml;
using TA;
using Xunit;

public class EditorTests
{
	const string Page = "<!DOCTYPE HTML PUBLIC \"-//W3C//DTD HTML 4.01 Transitional//EN\">\r\n<html><head><meta http-equiv=\"Content-Type\" content=\"text/html; charset=iso-8859-1\"><title>Caf\u00e9</title></head><body><p>Cr\u00e8me br\u00fbl\u00e9e</p></body></html>";

	static string Temp(string name) => Path.Combine(Path.GetTempPath(), "editortests-" + name + ".html");

	[Fact]
	public void BodySetAndRead()
	{
		var ed = new HtmlEditor();
		ed.BodyHtml = "<p>Hello <b>world</b></p>";
		Assert.Equal("<p>Hello <b>world</b></p>", ed.BodyHtml);
		Assert.Equal("Hello world", ed.HtmlDocument2.body.innerText);
	}

	[Fact]
	public void SaveThenOpenGivesTheSamePage()
	{
		var ed = new HtmlEditor();
		ed.LoadDocument(Page, "iso-8859-1");
		ed.SavedHtmlFilePath = Temp("saved");
		ed.Save(null, false);
		var again = new HtmlEditor();
		again.LoadUrl(ed.SavedHtmlFilePath);
		Assert.Equal("iso-8859-1", again.charset);
		Assert.Equal(ed.GetDocumentSource(true), again.GetDocumentSource(true));
		Assert.Contains("Cr\u00e8me", File.ReadAllText(ed.SavedHtmlFilePath, Encoding.GetEncoding("iso-8859-1")));
	}

	[Fact]
	public void SelectedElementIsFoundByTheLookups()
	{
		var ed = new HtmlEditor();
		ed.LoadDocument("<html><body><table><tr><td><span id=\"s\">x</span></td></tr></table></body></html>", "utf-8");
		var span = ((IHTMLDocument3)ed.Document).getElementById("s");
		ed.SelectElement(span);
		Assert.Equal("s", ed.CurrentElement.id);
		Assert.Equal("s", ed.GetTextSelectionParentElement().id);
		Assert.Equal("TD", ed.GetFlowElement().tagName);
		Assert.True(ed.IsWithinTableCell);
		ed.InsertRowBelow();
		Assert.Equal(2, ((IHTMLTable)((IHTMLDocument3)ed.Document).getElementsByTagName("table").item(0)).rows.length);
	}
}
