using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using static QUARITIXEmailCommon.DialogKit;

namespace QUARITIXEmailCommon
{
    // The notes tab: dated notes in a grid, edited below it and kept as XML in the user's data folder.
    public partial class userControlNotes : XtraUserControl
    {
        public bool noteModified;
        public GridView gridViewNotes;
        public GroupControl groupControl1;
        readonly GridControl gridControlNotes;
        readonly DataTable notes = new DataTable("Note");
        readonly TextBox txtSubject, txtNote;

        readonly string NotesFile = Path.Combine(Application.UserAppDataPath, "Notes.xml");

        public userControlNotes()
        {
            notes.Columns.Add("NoteDate", typeof(DateTime));
            notes.Columns.Add("Subject", typeof(string));
            notes.Columns.Add("Note", typeof(string));
            groupControl1 = new GroupControl { Name = "groupControl1", Dock = DockStyle.Bottom, Height = 150 };
            Add(groupControl1, new Label { Name = "labelSubject", TextAlign = System.Drawing.ContentAlignment.MiddleLeft }, 10, 20, 70, 21);
            txtSubject = Add(groupControl1, new TextBox { Name = "txtSubject" }, 80, 20, 400);
            txtNote = Add(groupControl1, new TextBox { Name = "txtNote", Multiline = true, ScrollBars = ScrollBars.Vertical }, 80, 46, 400, 70);
            Add(groupControl1, new Button { Name = "btnAddNote" }, 490, 20, 80).Click += (s, e) =>
            {
                notes.Rows.Add(DateTime.Now, txtSubject.Text, txtNote.Text);
                txtSubject.Text = txtNote.Text = "";
                noteModified = true;
            };
            Add(groupControl1, new Button { Name = "btnDeleteNote" }, 490, 50, 80).Click += (s, e) =>
            {
                gridViewNotes.DeleteSelectedRows();
                notes.AcceptChanges();
                noteModified = true;
            };
            gridViewNotes = new GridView();
            gridControlNotes = new GridControl { Name = "gridControlNotes", Dock = DockStyle.Fill, MainView = gridViewNotes };
            foreach (DataColumn c in notes.Columns) gridViewNotes.Columns.AddField(c.ColumnName).Visible = true;
            gridControlNotes.DataSource = notes;
            Controls.Add(gridControlNotes);
            Controls.Add(groupControl1);
            // The texts come from userControlNotes.resx under the UI culture, by the names that ApplyUISelectedLanguage uses.
            ComponentResourceManager resources = new ComponentResourceManager(typeof(userControlNotes));
            resources.ApplyResources(groupControl1, groupControl1.Name);
            foreach (Control c in groupControl1.Controls) resources.ApplyResources(c, c.Name);
            foreach (GridColumn c in gridViewNotes.Columns) resources.ApplyResources(c, c.Name);
        }

        public void LoadNotes()
        {
            notes.Clear();
            if (File.Exists(NotesFile)) notes.ReadXml(NotesFile);
            notes.AcceptChanges();
            noteModified = false;
        }

        public void SaveNotes()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(NotesFile));
            notes.AcceptChanges();
            notes.WriteXml(NotesFile, XmlWriteMode.WriteSchema);
            noteModified = false;
        }

        public void SelectAllNotes() => gridViewNotes.SelectAll();

        public void ShowGridHeader(bool show) => gridViewNotes.OptionsView.ShowGroupPanel = show;
    }
}
