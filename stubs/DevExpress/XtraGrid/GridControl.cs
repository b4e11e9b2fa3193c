// Stand-in for DevExpress XtraGrid GridControl (not served): a DataGridView that shows its main view's data.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
	public partial class GridControl : DataGridView
	{
		BaseView mainView;
		public GridControl()
		{
			AllowUserToAddRows = false;
			SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			MultiSelect = true;
			RowHeadersWidth = 24;
		}
		public BaseView MainView { get { return mainView; } set { mainView = value; if (value != null) value.GridControl = this; } }
		public BaseView KeyboardFocusView { get { return mainView; } }
		public List<BaseView> ViewCollection { get; } = new List<BaseView>();
		public DevExpress.XtraEditors.Repository.RepositoryItemCollection RepositoryItems { get; } = new DevExpress.XtraEditors.Repository.RepositoryItemCollection();
		public GridControlNavigator EmbeddedNavigator { get; } = new GridControlNavigator();
	}

	public partial class GridControlNavigator
	{
		public bool Enabled { get; set; } = true;
	}

	public enum FormatConditionEnum { None, Equal, NotEqual, Between, NotBetween, Less, Greater, GreaterOrEqual, LessOrEqual, Expression }

	public partial class StyleFormatCondition
	{
		public StyleFormatCondition(FormatConditionEnum condition, GridColumn column, object tag, object val1)
		{
			Condition = condition; Column = column; Tag = tag; Value1 = val1;
		}
		public FormatConditionEnum Condition { get; set; }
		public GridColumn Column { get; set; }
		public object Tag { get; set; }
		public object Value1 { get; set; }
		public bool ApplyToRow { get; set; }
		public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();
	}

	public partial class StyleFormatConditionCollection : List<StyleFormatCondition> { }
}
