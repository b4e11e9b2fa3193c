using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using System.Web;
using System.Windows.Forms;
using mshtml;

namespace QUARITIXHtmlEditor
{
	public partial class AddImageDialog : ZalriTro.Dialogs.EditorDialog
	{
		public TextBox txtImageUrl, txtALTText, txtLinkTo, txtBorderThickness, txtHorizontaleSpacing, txtVerticaleSpacing;
		public ComboBox alignmentType;
		readonly NumericUpDown width, height;
		readonly string trackingServer;

		public AddImageDialog(string trackingServer) : this(trackingServer, null) { }

		public AddImageDialog(string trackingServer, IHTMLElement element) : base(element == null ? "Insert image" : "Image properties")
		{
			this.trackingServer = trackingServer;
			txtImageUrl = Row("Image URL:", new TextBox());
			var browse = Row("", new Button { Text = "Browse..." });
			browse.Click += (s, e) =>
			{
				using (var open = new OpenFileDialog { Filter = "Images|*.gif;*.jpg;*.jpeg;*.png;*.bmp|All files|*.*" })
					if (open.ShowDialog(this) == DialogResult.OK) txtImageUrl.Text = new Uri(open.FileName).AbsoluteUri;
			};
			txtALTText = Row("Alternate text:", new TextBox());
			txtLinkTo = Row("Link to:", new TextBox());
			alignmentType = Row("Alignment:", new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList });
			alignmentType.Items.AddRange(new object[] { "", "left", "right", "textTop", "absMiddle", "baseline", "absBottom", "bottom", "middle", "top" });
			txtBorderThickness = Row("Border:", new TextBox());
			txtHorizontaleSpacing = Row("Horizontal spacing:", new TextBox());
			txtVerticaleSpacing = Row("Vertical spacing:", new TextBox());
			width = Row("Width (0 = natural):", new NumericUpDown { Maximum = 10000 });
			height = Row("Height (0 = natural):", new NumericUpDown { Maximum = 10000 });
		}

		public int imageSizeWidth { get => (int)width.Value; set => width.Value = Math.Max(0, value); }
		public int imageSizeHeight { get => (int)height.Value; set => height.Value = Math.Max(0, value); }

		public void PasteFromClipboard()
		{
			Image image = Clipboard.GetImage();
			if (image == null) return;
			string file = Path.Combine(Path.GetTempPath(), "pasted" + DateTime.Now.Ticks + ".png");
			image.Save(file, ImageFormat.Png);
			txtImageUrl.Text = new Uri(file).AbsoluteUri;
			imageSizeWidth = image.Width;
			imageSizeHeight = image.Height;
		}

		public string HtmlImageString
		{
			get
			{
				var html = new StringBuilder("<img src=\"" + HttpUtility.HtmlAttributeEncode(txtImageUrl.Text) + "\" alt=\"" + HttpUtility.HtmlAttributeEncode(txtALTText.Text) + "\"");
				Attribute(html, "align", alignmentType.Text);
				Attribute(html, "border", txtBorderThickness.Text);
				Attribute(html, "hspace", txtHorizontaleSpacing.Text);
				Attribute(html, "vspace", txtVerticaleSpacing.Text);
				if (imageSizeWidth > 0) Attribute(html, "width", imageSizeWidth.ToString());
				if (imageSizeHeight > 0) Attribute(html, "height", imageSizeHeight.ToString());
				html.Append(">");
				return txtLinkTo.Text.Trim().Length == 0 ? html.ToString() : "<a href=\"" + HttpUtility.HtmlAttributeEncode(txtLinkTo.Text.Trim()) + "\">" + html + "</a>";
			}
		}

		static void Attribute(StringBuilder html, string name, string value)
		{
			if (!string.IsNullOrEmpty(value?.Trim())) html.Append(" " + name + "=\"" + HttpUtility.HtmlAttributeEncode(value.Trim()) + "\"");
		}
	}
}
