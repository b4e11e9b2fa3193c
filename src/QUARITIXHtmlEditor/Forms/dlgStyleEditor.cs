using System;
using System.Linq;
using System.Windows.Forms;
using mshtml;
using QUARITIXHtmlEditor.StyleEditor;

namespace QUARITIXHtmlEditor.StyleEditor
{
	public enum ENUMHtmlObjectType { Body }
}

namespace QUARITIXHtmlEditor.Forms
{
	public partial class dlgStyleEditor : ZalriTro.Dialogs.EditorDialog
	{
		public DevExpress.XtraEditors.MemoEdit memoEditStyle;
		readonly TextBox property, value;

		public dlgStyleEditor(ENUMHtmlObjectType objectType, IHTMLElement element, string cssStyle) : base("Style editor - " + (element?.tagName ?? objectType.ToString()))
		{
			memoEditStyle = Row("Style:", new DevExpress.XtraEditors.MemoEdit { Height = 120 });
			property = Row("Property:", new TextBox());
			value = Row("Value:", new TextBox());
			var set = Row("", new Button { Text = "Set" });
			set.Click += (s, e) => SetProperty(property.Text, value.Text);
			GetOrSetStyle = cssStyle;
		}

		public string GetOrSetStyle
		{
			get => memoEditStyle.Text;
			set => memoEditStyle.Text = value ?? "";
		}

		public void SetProperty(string name, string newValue)
		{
			name = name.Trim().ToLowerInvariant();
			if (name.Length == 0) return;
			var rules = GetOrSetStyle.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Select(r => r.Trim())
				.Where(r => r.Length > 0 && !r.Split(':')[0].Trim().Equals(name, StringComparison.OrdinalIgnoreCase)).ToList();
			if (newValue.Trim().Length > 0) rules.Add(name + ": " + newValue.Trim());
			GetOrSetStyle = string.Join("; ", rules);
		}
	}
}
