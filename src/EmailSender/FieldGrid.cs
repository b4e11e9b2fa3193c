using System;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace EmailSender
{
    internal partial class FieldGrid : DataGridView
    {
        object target;
        Regex filter;

        public FieldGrid(string pattern)
        {
            Dock = DockStyle.Fill;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            RowHeadersVisible = false;
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            Columns.Add("Name", "Name");
            Columns.Add("Value", "Value");
            Columns[0].ReadOnly = true;
            filter = pattern == null ? null : new Regex(pattern, RegexOptions.IgnoreCase);
            CellEndEdit += (s, e) => Store(e.RowIndex);
        }

        public object Target
        {
            get { return target; }
            set
            {
                target = value;
                Rows.Clear();
                if (target == null) return;
                foreach (MemberInfo m in Members())
                    if (filter == null || filter.IsMatch(m.Name))
                        Rows.Add(m.Name, Convert.ToString(Get(m)));
                if (Rows.Count == 0 && filter != null)
                    foreach (MemberInfo m in Members())
                        Rows.Add(m.Name, Convert.ToString(Get(m)));
            }
        }

        static Type TypeOf(MemberInfo m) { return m is FieldInfo ? ((FieldInfo)m).FieldType : ((PropertyInfo)m).PropertyType; }

        object Get(MemberInfo m) { return m is FieldInfo ? ((FieldInfo)m).GetValue(target) : ((PropertyInfo)m).GetValue(target, null); }

        MemberInfo[] Members()
        {
            return Array.FindAll(target.GetType().GetMembers(BindingFlags.Public | BindingFlags.Instance), m =>
            {
                if (!(m is FieldInfo || (m is PropertyInfo && ((PropertyInfo)m).CanWrite && ((PropertyInfo)m).GetIndexParameters().Length == 0))) return false;
                Type t = TypeOf(m);
                return (t.IsPrimitive || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime) || t.IsEnum) && !m.Name.Contains("Password");
            });
        }

        void Store(int row)
        {
            MemberInfo m = target.GetType().GetMember((string)Rows[row].Cells[0].Value)[0];
            Type t = TypeOf(m);
            string text = Convert.ToString(Rows[row].Cells[1].Value);
            try
            {
                object v = t.IsEnum ? Enum.Parse(t, text) : Convert.ChangeType(text, t);
                if (m is FieldInfo) ((FieldInfo)m).SetValue(target, v); else ((PropertyInfo)m).SetValue(target, v, null);
            }
            catch (Exception) { Rows[row].Cells[1].Value = Convert.ToString(Get(m)); }
        }
    }
}
