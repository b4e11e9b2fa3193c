using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using mshtml;
using TA.ElementProperties;
using Xunit;

namespace ZalriTro.Tests
{
	public class FirstClassesTests
	{
		static IHTMLElement Element(string html, string tag)
		{
			var doc = new HTMLDocumentClass();
			((IHTMLDocument2)doc).body.innerHTML = html;
			return (IHTMLElement)((IHTMLDocument3)doc).getElementsByTagName(tag).item(0, 0);
		}

		[Fact]
		public void ConvertersOfferTheirValuesAndAcceptOthers()
		{
			var charsets = new CharsetConverter().GetStandardValues(null).Cast<string>().ToList();
			Assert.Contains(charsets, c => c.EndsWith("(utf-8)"));
			Assert.Contains("box", new FrameConverter().GetStandardValues(null).Cast<string>());
			Assert.Contains("_blank", new TargetConverter().GetStandardValues(null).Cast<string>());
			Assert.False(new LangConverter().GetStandardValuesExclusive(null));
		}

		[Fact]
		public void HrPropertiesReadAndWriteTheElement()
		{
			var hr = Element("<hr id=\"line\" align=\"left\" size=\"3\">", "hr");
			var read = new HTMLHRElementProperties(hr);
			Assert.Equal(HTMLHRElementProperties.AlignAttribute.left, read.Align);
			Assert.Equal(3, read.Size);
			Assert.Equal("line", read.ID);
			new HTMLHRElementProperties("Align", HTMLHRElementProperties.AlignAttribute.right, hr);
			Assert.Equal("right", ((IHTMLHRElement)hr).align);
		}

		[Fact]
		public void DivPropertiesWriteTheClassAttribute()
		{
			var div = Element("<div class=\"a\">x</div>", "div");
			Assert.Equal("a", new HTMLDIVElementProperties(div).Class);
			new HTMLDIVElementProperties("Class", "b", div);
			Assert.Equal("b", div.className);
		}

		[Fact]
		public void FontListMovesUpAndDown()
		{
			using (var form = new EditFontListForm())
			{
				var list = form.listBoxFontList;
				list.Items.Clear();
				list.Items.AddRange(new object[] { "Arial, Helvetica", "Verdana", "Times New Roman, serif" });
				list.SelectedIndex = 2;
				Assert.Equal(new[] { "Times New Roman", "serif" }, form.listBoxChosenFonts.Items.Cast<string>());
				Click(form, "buttonMoveUp");
				Assert.Equal(new[] { "Arial, Helvetica", "Times New Roman, serif", "Verdana" }, list.Items.Cast<string>());
				Assert.Equal(1, list.SelectedIndex);
				Click(form, "buttonMoveDown");
				Assert.Equal("Times New Roman, serif", list.Items[2]);
				Assert.Equal(2, list.SelectedIndex);
			}
		}

		static void Click(Form form, string button) =>
			form.GetType().GetMethod(button + "_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
	}
}
