/*
 * Tests the line-item grid control ImputGrid on a shown form, bound through its
 * detailBindingSource to a BizData Detail table. ShowGrid adds one blank Detail row and rebinds
 * the grid. Edit opens an editor on that row, so each test can type text, commit it with EndEdit
 * and read the result back as a typed DetailRow. The tests cover the derived base price, the unit
 * list that grows as the user types, and the key filter on numeric cells.
 */
using System.Reflection;
using System.Windows.Forms;
using biz_Rep_Free;
using Xunit;

/// <summary>
/// The line-item grid, as WindowMain hosts it, over its BizData Detail table.
/// </summary>
public class GridTests
{
    /// <summary>
    /// The form is shown so that the grid creates its handle and rows. Controls[0] of the grid is
    /// taken to be its DataGridView.
    /// </summary>
    private static DataGridView ShowGrid(out BizData data)
    {
        var grid = new ImputGrid();
        var form = new Form();
        form.Controls.Add(grid);
        form.Show();
        var dgv = (DataGridView)grid.Controls[0];
        data = (BizData)grid.detailBindingSource.DataSource;
        // NewRow applies the Detail defaults, so the row starts with "" and 0 in every cell.
        data.Detail.Rows.Add(data.Detail.NewRow());
        // Mono's DataGridView shows rows added to its bound table only once its DataSource is set again.
        dgv.DataSource = null;
        dgv.DataSource = grid.detailBindingSource;
        return dgv;
    }

    private static Control Edit(DataGridView dgv, string column)
    {
        // Setting CurrentCell puts the editor on row 0 of the named column. BeginEdit returns
        // false for a cell that cannot be edited, which the assert catches.
        dgv.CurrentCell = dgv.Rows[0].Cells[column];
        Assert.True(dgv.BeginEdit(true));
        return dgv.EditingControl;
    }

    [Fact]
    public void QuantityTimesUnitPriceGivesTheRoundedBasePriceAndBlankCellsReadAsEmpty()
    {
        BizData data;
        var dgv = ShowGrid(out data);
        Edit(dgv, "colVolume").Text = "2.5";
        dgv.EndEdit();
        Edit(dgv, "colUnitPrice").Text = "101";
        dgv.EndEdit();

        var row = (BizData.DetailRow)data.Detail.Rows[0];
        Assert.Equal(2.5m, row.Volume);
        // Worked example: 2.5 × 101 = 252.5, and 252 is what gets stored, so the grid rounds the
        // product to a whole number.
        Assert.Equal(252m, row.BasePrice);
        // WindowMain.SetDetail reads every column of the row and sums SellingPrice.
        Assert.Equal(0m, row.SellingPrice);
        Assert.Equal("", row.ItemName + row.ItemID + row.Unit + row.Memo);
    }

    [Fact]
    public void TypedUnitJoinsTheUnitList()
    {
        BizData data;
        var dgv = ShowGrid(out data);
        var combo = (ComboBox)Edit(dgv, "colUnit");
        Assert.Equal(ComboBoxStyle.DropDown, combo.DropDownStyle);
        combo.Text = "セット";
        dgv.EndEdit();

        // The unit column's editor allows free text, and a value that is not yet in the list is
        // added to the column's Items.
        Assert.True(((DataGridViewComboBoxColumn)dgv.Columns["colUnit"]).Items.Contains("セット"));
    }

    [Fact]
    public void NumericCellsTakeOnlyDigitsDotMinusAndControlKeysWithTheImeOff()
    {
        BizData data;
        var dgv = ShowGrid(out data);
        var onKeyPress = typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance);
        foreach (string column in new[] { "colVolume", "colSellingPrice", "itemNameDataGridViewTextBoxColumn" })
        {
            var box = Edit(dgv, column);
            bool numeric = column != "itemNameDataGridViewTextBoxColumn";
            // The IME setting is read from the grid itself while the cell is being edited.
            Assert.Equal(numeric ? ImeMode.Disable : ImeMode.Hiragana, dgv.ImeMode);
            // The keys are '7', '.', '-', backspace and 'a'. On a numeric column only 'a' is
            // marked Handled, so it is blocked. On the item-name column no key is handled.
            foreach (char key in "7.-\ba")
            {
                var e = new KeyPressEventArgs(key);
                onKeyPress.Invoke(box, new object[] { e });
                Assert.Equal(numeric && key == 'a', e.Handled);
            }
            // Cancelling leaves the cell unchanged before the next column is tested.
            dgv.CancelEdit();
        }
    }
}
