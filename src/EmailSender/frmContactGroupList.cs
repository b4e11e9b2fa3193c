using System;
using System.Collections.Generic;
using System.Windows.Forms;
using static QUARITIXEmailCommon.DialogKit;

namespace EmailSender
{
    // Adds, renames and removes the contact groups kept in the settings.
    public partial class frmContactGroupList : Form
    {
        public List<ContactGroup> m_contactgroups = new List<ContactGroup>();
        readonly ListBox list;
        readonly TextBox name, description;

        public frmContactGroupList()
        {
            Setup(this, "Contact groups", 440, 300);
            list = Add(this, new ListBox(), 10, 10, 220, 220);
            Add(this, new Label { Text = "Name" }, 240, 10, 190);
            name = Add(this, new TextBox(), 240, 32, 190);
            Add(this, new Label { Text = "Description" }, 240, 60, 190);
            description = Add(this, new TextBox(), 240, 82, 190);
            Add(this, new Button { Text = "Add" }, 240, 120, 90).Click += (s, e) =>
            {
                if (name.Text.Trim() == "") return;
                m_contactgroups.Add(new ContactGroup { Name = name.Text.Trim(), Description = description.Text });
                Fill();
            };
            Add(this, new Button { Text = "Change" }, 340, 120, 90).Click += (s, e) =>
            {
                if (list.SelectedItem is ContactGroup g && name.Text.Trim() != "") { g.Name = name.Text.Trim(); g.Description = description.Text; Fill(); }
            };
            Add(this, new Button { Text = "Remove" }, 240, 150, 90).Click += (s, e) =>
            {
                if (list.SelectedItem is ContactGroup g) { m_contactgroups.Remove(g); Fill(); }
            };
            list.SelectedIndexChanged += (s, e) =>
            {
                if (list.SelectedItem is ContactGroup g) { name.Text = g.Name; description.Text = g.Description; }
            };
            Buttons(this, "OK", DialogResult.OK, "Cancel", DialogResult.Cancel);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Fill();
        }

        void Fill()
        {
            list.Items.Clear();
            foreach (ContactGroup g in m_contactgroups) list.Items.Add(g);
        }
    }
}
