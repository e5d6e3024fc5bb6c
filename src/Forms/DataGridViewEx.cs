/*
 * A DataGridView that, with KeyPressSearch on, moves the current cell to the next row whose first
 * cell starts with the typed character, ignoring case.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ProcessCleaner2.Forms
{
  public class DataGridViewEx : DataGridView
  {
    public bool KeyPressSearch { get; set; }

    public DataGridViewEx(IContainer container)
    {
      container.Add(this);
    }

    protected override void OnKeyPress(KeyPressEventArgs e)
    {
      base.OnKeyPress(e);
      if (!KeyPressSearch || char.IsControl(e.KeyChar))
        return;

      // The search starts below the current row and wraps by modulo: with 5 rows and row 3
      // current, rows 4, 0, 1, 2 and 3 are tried, so the current row comes last.
      var startIndex = CurrentCell == null ? 0 : CurrentCell.RowIndex + 1;
      for (var count = 0; count < RowCount; ++count)
      {
        var row = Rows[(startIndex + count) % RowCount];
        if (!Convert.ToString(row.Cells[0].Value).StartsWith(e.KeyChar.ToString(), StringComparison.OrdinalIgnoreCase))
          continue;
        CurrentCell = row.Cells[0];
        e.Handled = true;
        return;
      }
    }
  }
}
