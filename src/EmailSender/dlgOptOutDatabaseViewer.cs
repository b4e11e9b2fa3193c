using System;
using System.Data;
using System.Windows.Forms;
using AutoUnsubscription;

namespace EmailSender
{
    public partial class dlgOptOutDatabaseViewer : Form
    {
        public dlgOptOutDatabaseViewer(string connection)
        {
            Text = "Opt-out database";
            Width = 720; Height = 460;
            StartPosition = FormStartPosition.CenterParent;
            var grid = new DataGridView { Dock = DockStyle.Fill, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
            var save = new Button { Text = "Save", Dock = DockStyle.Bottom };
            Controls.Add(grid);
            Controls.Add(save);
            Load += (s, e) =>
            {
                try { grid.DataSource = OptOutDatabase.Read(connection); }
                catch (Exception ex) { MessageBox.Show(this, ex.Message, Text); }
            };
            save.Click += (s, e) =>
            {
                try { OptOutDatabase.Write(connection, (DataTable)grid.DataSource); }
                catch (Exception ex) { MessageBox.Show(this, ex.Message, Text); }
            };
        }
    }
}
