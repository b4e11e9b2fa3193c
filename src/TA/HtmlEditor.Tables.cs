using System;
using System.Linq;
using System.Windows.Forms;
using mshtml;
using ZalriTro;

namespace TA
{
	public partial class HtmlEditor
	{
		IHTMLElement Up(string tag)
		{
			for (var e = CurrentElement; e != null; e = e.parentElement) if (e.tagName == tag) return e;
			return null;
		}
		IHTMLElement Cell => Up("TD") ?? Up("TH");
		IHTMLTable Table => (IHTMLTable)Up("TABLE");
		IHTMLTableRow Row => (IHTMLTableRow)Up("TR");
		IHTMLTableRow NeedRow => Row ?? throw new HtmlEditorException("The selection is not inside a table row.");
		IHTMLTableCell NeedCell => (IHTMLTableCell)Cell ?? throw new HtmlEditorException("The selection is not inside a table cell.");
		void Changed() { monitor.Notify(); RaiseUpdateUI(); }

		public bool IsWithinTableCell => Cell != null;
		public bool CanDeleteRow => Row != null;
		public bool CanDeleteColumn => Cell != null;
		public bool CanSplit => Cell != null;
		public bool CanMergeCells() => Cell != null && ((IHTMLDOMNode)Cell).nextSibling is IHTMLTableCell;
		public string CurrentTableCaptionOuterHTML => Table?.caption?.outerHTML ?? string.Empty;

		public void SelectCell() { var c = Cell; if (c == null) return; SelectElement(c); MarkCell(c); }
		public void SelectTable() { var t = (IHTMLElement)Table; if (t == null) return; SelectElement(t); MarkTable(t); }
		public void DeselectCells() { MarkCell(null); doc.selection.empty(); }
		public void DeselectTable() { MarkTable(null); doc.selection.empty(); }

		public void InsertRowAbove() => InsertRow(0);
		public void InsertRowBelow() => InsertRow(1);
		public void TableInsertRow() => InsertRow(1);
		void InsertRow(int after)
		{
			var row = NeedRow;
			SetStartUndoPoint(0);
			var tr = (IHTMLTableRow)Table.insertRow(row.rowIndex + after);
			for (int i = 0; i < row.cells.length; i++) ((IHTMLElement)tr.insertCell()).innerHTML = "&nbsp;";
			Changed();
		}
		public void DeleteRow() { var r = NeedRow; SetStartUndoPoint(0); var t = Table; t.deleteRow(r.rowIndex); doc.selection.empty(); SelectElement((IHTMLElement)t); Changed(); }
		public void TableDeleteRow() => DeleteRow();

		void EachRow(Action<IHTMLTableRow, int> act)
		{
			var cell = NeedCell;
			SetStartUndoPoint(0);
			var index = cell.cellIndex;
			foreach (IHTMLTableRow r in Table.rows) act(r, index);
			Changed();
		}
		public void InsertColumnToLeft() => EachRow((r, i) => ((IHTMLElement)r.insertCell(Math.Min(i, r.cells.length))).innerHTML = "&nbsp;");
		public void InsertColumnToRight() => EachRow((r, i) => ((IHTMLElement)r.insertCell(i + 1 < r.cells.length ? i + 1 : -1)).innerHTML = "&nbsp;");
		public void DeleteColumn() { var t = (IHTMLElement)Table; EachRow((r, i) => { if (i < r.cells.length) r.deleteCell(i); }); SelectElement(t); }
		public void DeleteCell() { var c = NeedCell; SetStartUndoPoint(0); var r = Row; ((IHTMLDOMNode)c).removeNode(true); SelectElement((IHTMLElement)r); Changed(); }
		public void DeleteCells() => DeleteCell();

		public void MergeCells()
		{
			var c = NeedCell; if (!(((IHTMLDOMNode)c).nextSibling is IHTMLTableCell next)) return;
			SetStartUndoPoint(0);
			((IHTMLElement)c).innerHTML += ((IHTMLElement)next).innerHTML;
			c.colSpan += next.colSpan;
			((IHTMLDOMNode)next).removeNode(true);
			Changed();
		}
		public void SplitCell(int count, bool columns, bool rows)
		{
			var c = NeedCell; if (count < 2) return;
			SetStartUndoPoint(0);
			if (columns) for (int i = 1; i < count; i++) ((IHTMLElement)c).insertAdjacentHTML("afterEnd", "<td>&nbsp;</td>");
			else { var t = Table; var at = Row.rowIndex; for (int i = 1; i < count; i++) ((IHTMLElement)((IHTMLTableRow)t.insertRow(at + i)).insertCell()).innerHTML = "&nbsp;"; }
			Changed();
		}

		void EachCell(Action<IHTMLElement> act) { if (Table == null) return; SetStartUndoPoint(0); foreach (IHTMLElement c in ((IHTMLElement2)Table).getElementsByTagName("td")) act(c); Changed(); }
		public void ClearTableCellHeights() => EachCell(c => { c.removeAttribute("height"); c.style.height = ""; });
		public void ClearTableCellWidths() => EachCell(c => { c.removeAttribute("width"); c.style.width = ""; });
		public void ConvertTableWidthsToPercent() => ConvertWidths(true);
		public void ConvertTableWidthsToPixels() => ConvertWidths(false);
		void ConvertWidths(bool percent)
		{
			var t = Table; if (t == null) return;
			var total = int.TryParse(Convert.ToString(t.width).TrimEnd('%'), out var w) && w > 0 ? w : Width;
			EachCell(c => {
				var s = Convert.ToString(((IHTMLTableCell)c).width);
				if (!int.TryParse(s.TrimEnd('%'), out var v) || s.EndsWith("%") == percent) return;
				((IHTMLTableCell)c).width = percent ? Math.Max(1, v * 100 / Math.Max(1, total)) + "%" : (v * total / 100).ToString();
			});
		}

		public void InsertTable(HtmlTableProperty p)
		{
			var unit = p.TableWidthMeasurement == MeasurementOption.Percent ? "%" : "";
			var border = "border-top: " + p.TableBorderSizeTop + "px " + p.TableBorderTopStyle + " " + p.TableBorderColorHtmlCodeTop + "; border-left: " + p.TableBorderSizeLeft + "px " + p.TableBorderLeftStyle + " " + p.TableBorderColorHtmlCodeLeft
				+ "; border-right: " + p.TableBorderSizeRight + "px " + p.TableBorderRightStyle + " " + p.TableBorderColorHtmlCodeRight + "; border-bottom: " + p.TableBorderSizeBottom + "px " + p.TableBorderBottomStyle + " " + p.TableBorderColorHtmlCodeBottom;
			var row = "<tr>" + string.Concat(Enumerable.Repeat("<td>&nbsp;</td>", Math.Max(1, (int)p.TableColumns))) + "</tr>";
			PasteHTML("<table width=\"" + p.TableWidth + unit + "\" cellpadding=\"" + p.CellPadding + "\" cellspacing=\"" + p.CellSpacing + "\" style=\"" + border + "\"><tbody>"
				+ string.Concat(Enumerable.Repeat(row, Math.Max(1, (int)p.TableRows))) + "</tbody></table>");
		}
		public void TableInsertPrompt(string language)
		{
			var answer = Microsoft.VisualBasic.Interaction.InputBox("Rows x columns:", "Insert table", "2x2").Split('x', 'X', '*', ',');
			if (answer.Length != 2 || !byte.TryParse(answer[0].Trim(), out var r) || !byte.TryParse(answer[1].Trim(), out var c)) return;
			InsertTable(new HtmlTableProperty { TableRows = r, TableColumns = c, TableWidth = 100, TableWidthMeasurement = MeasurementOption.Percent, CellPadding = 2, CellSpacing = 2,
				TableBorderSizeTop = "1", TableBorderSizeLeft = "1", TableBorderSizeRight = "1", TableBorderSizeBottom = "1", TableBorderTopStyle = "solid", TableBorderLeftStyle = "solid", TableBorderRightStyle = "solid", TableBorderBottomStyle = "solid" });
		}
		public void TableModifyPrompt(string language)
		{
			var t = Table; if (t == null) return;
			var b = Microsoft.VisualBasic.Interaction.InputBox("Border:", "Table", Convert.ToString(t.border));
			if (b != "") { SetStartUndoPoint(0); t.border = b; Changed(); }
		}
	}
}
