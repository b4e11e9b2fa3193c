using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace UICultureChanger
{
    // Keeps a list of forms and, on a culture change, sets the UI culture and applies each
    // form's localized resources again (captions, sizes, ...) to the form and its controls.
    public partial class UICultureChanger : Component
    {
        readonly List<Form> forms = new List<Form>();

        public UICultureChanger() { }

        public UICultureChanger(IContainer container) { container.Add(this); }

        public void AddForm(Form form)
        {
            if (forms.Contains(form)) return;
            forms.Add(form);
            form.FormClosed += (s, e) => forms.Remove(form);
        }

        public void ApplyCulture(CultureInfo culture)
        {
            Thread.CurrentThread.CurrentUICulture = culture;
            foreach (Form form in forms.ToArray())
            {
                ComponentResourceManager resources = new ComponentResourceManager(form.GetType());
                form.SuspendLayout();
                resources.ApplyResources(form, "$this", culture);
                ApplyToControls(resources, form.Controls, culture);
                form.ResumeLayout(true);
            }
        }

        static void ApplyToControls(ComponentResourceManager resources, Control.ControlCollection controls, CultureInfo culture)
        {
            foreach (Control c in controls)
            {
                resources.ApplyResources(c, c.Name, culture);
                ApplyToControls(resources, c.Controls, culture);
            }
        }
    }
}
