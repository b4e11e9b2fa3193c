using System;
using System.Data;
using System.Windows.Forms;
using SchedulerClass;

namespace QUARITIXScheduler
{
    public partial class frmEditScheduling : Form
    {
        DataSet tasks = TaskStore.Load(TaskStore.FilePath);

        public frmEditScheduling()
        {
            Text = "Scheduled Tasks";
            Width = 760; Height = 420;
            StartPosition = FormStartPosition.CenterParent;
            var grid = new DataGridView { Dock = DockStyle.Fill, DataSource = tasks.Tables[TaskStore.TableName], AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill, AllowUserToAddRows = false };
            var bar = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34 };
            var when = new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "yyyy-MM-dd HH:mm", Value = DateTime.Now.AddHours(1), Width = 140 };
            // The send options StartTheCheduledJob reads: 0 the checked contacts, 1 every contact, 2 the 1-based "min-max" ranges (";" or "," between).
            var option = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 200 };
            option.Items.AddRange(new object[] { "Send to the checked contacts", "Check every contact and send", "Send to the contacts in ranges:" });
            option.SelectedIndex = 0;
            var ranges = new TextBox { Width = 120 };
            var add = new Button { Text = "Add task" };
            var delete = new Button { Text = "Delete" };
            var save = new Button { Text = "Save", DialogResult = DialogResult.OK };
            bar.Controls.AddRange(new Control[] { when, option, ranges, add, delete, save });
            add.Click += (s, e) =>
            {
                var open = new OpenFileDialog { Filter = "Mailing list files (*.ecl)|*.ecl|All files|*.*" };
                if (open.ShowDialog(this) == DialogResult.OK) TaskStore.AddTask(tasks, System.IO.Path.GetFileNameWithoutExtension(open.FileName), when.Value, open.FileName, option.SelectedIndex, ranges.Text);
            };
            delete.Click += (s, e) => { foreach (DataGridViewRow r in grid.SelectedRows) if (!r.IsNewRow) ((DataRowView)r.DataBoundItem).Row.Delete(); };
            save.Click += (s, e) => TaskStore.Save(tasks, TaskStore.FilePath);
            Controls.Add(grid);
            Controls.Add(bar);
        }
    }
}
