using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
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
            groupControl1 = new GroupControl { Name = "groupControl1", Text = "Note", Dock = DockStyle.Bottom, Height = 150 };
            txtSubject = Field(groupControl1, "Subject", new TextBox { Name = "txtSubject" }, 10, 20, 400, 70);
            txtNote = Add(groupControl1, new TextBox { Name = "txtNote", Multiline = true, ScrollBars = ScrollBars.Vertical }, 80, 46, 400, 70);
            Add(groupControl1, new Button { Name = "btnAddNote", Text = "Add" }, 490, 20, 80).Click += (s, e) =>
            {
                notes.Rows.Add(DateTime.Now, txtSubject.Text, txtNote.Text);
                txtSubject.Text = txtNote.Text = "";
                noteModified = true;
            };
            Add(groupControl1, new Button { Name = "btnDeleteNote", Text = "Delete" }, 490, 50, 80).Click += (s, e) =>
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
