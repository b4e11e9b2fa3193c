using System.Collections.Generic;
using mshtml;
using TA.ElementBehaviors;
using TELLAVEL.ElementBehaviors;
using ZalriTro;

namespace TA
{
	public partial class HtmlEditor
	{
		readonly ChangeMonitor monitor;
		readonly SelectionServicesListener selectionListener;
		readonly List<KeyValuePair<IHTMLElement, int>> layoutCookies = new List<KeyValuePair<IHTMLElement, int>>();
		KeyValuePair<IHTMLElement, int> highlight, gridCookie, tableCookie, cellCookie;

		static int Attach(IHTMLElement el, string name, object behavior) => ((IHTMLElement2)el).addBehavior("#" + name, ref behavior);
		static KeyValuePair<IHTMLElement, int> Detach(KeyValuePair<IHTMLElement, int> c) { if (c.Key != null) ((IHTMLElement2)c.Key).removeBehavior(c.Value); return default; }

		void Highlight(IHTMLElement el) { Detach(highlight); highlight = new KeyValuePair<IHTMLElement, int>(el, Attach(el, "highlight", new HighlightBehavior(this))); }

		public void ShowGrid()
		{
			if (gridCookie.Key != null) gridCookie = Detach(gridCookie);
			else gridCookie = new KeyValuePair<IHTMLElement, int>(doc.body, Attach(doc.body, "grid", new GridBehavior(this)));
		}

		public void ShowRuler()
		{
			RulerOn = !RulerOn;
			if (RulerOn) site.m_RulerAnchorCookie = Attach(doc.body, "ruleranchor", new RulerAnchorBehavior(this));
			else { ((IHTMLElement2)doc.body).removeBehavior(site.m_RulerAnchorCookie); site.m_RulerAnchorCookie = -1; }
		}

		public void SwitchToLayoutView()
		{
			SwitchToStandardTableView();
			foreach (IHTMLElement t in ((IHTMLDocument3)doc).getElementsByTagName("table")) layoutCookies.Add(new KeyValuePair<IHTMLElement, int>(t, Attach(t, "layoutview", new LayoutViewBehavior(this))));
		}

		public void SwitchToStandardTableView()
		{
			layoutCookies.ForEach(c => Detach(c));
			layoutCookies.Clear();
		}

		void MarkTable(IHTMLElement table) { tableCookie = Detach(tableCookie); if (table != null) tableCookie = new KeyValuePair<IHTMLElement, int>(table, Attach(table, "selectedtable", new SelectedTableBehavior(this))); }
		void MarkCell(IHTMLElement cell) { cellCookie = Detach(cellCookie); if (cell != null) cellCookie = new KeyValuePair<IHTMLElement, int>(cell, Attach(cell, "selectedcell", new SelectedCellBehavior(this))); }
	}
}
