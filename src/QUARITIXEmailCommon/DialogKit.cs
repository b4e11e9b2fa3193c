using System;
using System.Drawing;
using System.Windows.Forms;

namespace QUARITIXEmailCommon
{
    // Layout helpers shared by the small dialogs of the recipients part.
    internal static class DialogKit
    {
        internal static void Setup(Form f, string title, int width, int height)
        {
            f.Text = title;
            f.FormBorderStyle = FormBorderStyle.FixedDialog;
            f.StartPosition = FormStartPosition.CenterParent;
            f.MinimizeBox = f.MaximizeBox = false;
            f.ShowInTaskbar = false;
            f.ClientSize = new Size(width, height);
        }

        internal static Button[] Buttons(Form f, params object[] textAndResult)
        {
            FlowLayoutPanel p = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(4) };
            Button[] result = new Button[textAndResult.Length / 2];
            for (int i = textAndResult.Length - 2; i >= 0; i -= 2)
            {
                Button b = new Button { Text = (string)textAndResult[i], DialogResult = (DialogResult)textAndResult[i + 1], Width = 90 };
                result[i / 2] = b;
                p.Controls.Add(b);
                if (b.DialogResult == DialogResult.OK) f.AcceptButton = b;
                if (b.DialogResult == DialogResult.Cancel) f.CancelButton = b;
            }
            f.Controls.Add(p);
            return result;
        }

        // Under Mono a button carrying a DialogResult closes its dialog whatever its Click handler does afterwards:
        // a button whose input is checked carries none and gives the dialog its result only when check passes.
        internal static void CloseIf(Button b, Func<bool> check)
        {
            DialogResult result = b.DialogResult;
            b.DialogResult = DialogResult.None;
            b.Click += (s, e) => { if (check()) b.FindForm().DialogResult = result; };
        }

        internal static T Add<T>(Control parent, T c, int x, int y, int width, int height = 0) where T : Control
        {
            c.Location = new Point(x, y);
            c.Width = width;
            if (height > 0) c.Height = height;
            parent.Controls.Add(c);
            return c;
        }

        internal static T Field<T>(Control parent, string label, T c, int x, int y, int width = 180, int labelWidth = 110) where T : Control
        {
            Add(parent, new Label { Text = label, AutoSize = false, TextAlign = ContentAlignment.MiddleLeft }, x, y, labelWidth, 21);
            return Add(parent, c, x + labelWidth, y, width);
        }
    }

    // A text box that also keeps a typed value, for the callers that read and write EditValue.
    public partial class ValueTextBox : TextBox
    {
        object value;

        public object EditValue
        {
            get => value != null && value.ToString() == Text ? value : (Text == "" ? null : Text);
            set { this.value = value; Text = value?.ToString() ?? ""; }
        }
    }
}

namespace QUARITIXEmailCommon
{
    // A group of option buttons read by index, for the dialogs whose callers read radioGroup.SelectedIndex.
    public partial class RadioChoice : System.Windows.Forms.GroupBox
    {
        public RadioChoice(params string[] choices)
        {
            for (int i = 0; i < choices.Length; i++)
                Controls.Add(new System.Windows.Forms.RadioButton { Text = choices[i], Checked = i == 0, Location = new System.Drawing.Point(10, 18 + 24 * i), Width = 380 });
            Height = 28 + 24 * choices.Length;
        }

        public int SelectedIndex
        {
            get { for (int i = 0; i < Controls.Count; i++) if (((System.Windows.Forms.RadioButton)Controls[i]).Checked) return i; return -1; }
            set { for (int i = 0; i < Controls.Count; i++) ((System.Windows.Forms.RadioButton)Controls[i]).Checked = i == value; }
        }
    }
}
