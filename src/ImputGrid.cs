/*
 * Adds input handling to a user control whose grid edits the Detail rows of its own BizData data
 * set. Numeric columns get a key filter and have the IME turned off when entered, while the other
 * columns switch it to hiragana. Editing volume or unit price recomputes that row's base price.
 * The unit combo box accepts typed units by adding them to its item list during validation. Every
 * handler finds columns by Name, so renaming a designer column quietly drops its rule.
 */
using System;
using System.Windows.Forms;

namespace biz_Rep_Free
{
    /// <summary>
    /// 入力グリッド改修
    /// </summary>
    public partial class ImputGrid : UserControl
    {
        // 構築
        public ImputGrid()
        {
            // Builds the grid with AutoGenerateColumns off; the columns are bound to the Detail
            // table through detailBindingSource.
            InitializeComponent();
        }

        //---------------------------------------------------------------------
        // データグリッド編集値の検証イベント
        private void dataGridView1_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            // Runs only for the unit combo column, because a committed value that is not in its
            // Items would make the grid raise DataError.
            if (dgv.Columns[e.ColumnIndex].Name == "colUnit")
            {
                if (dgv.Columns[e.ColumnIndex] is DataGridViewComboBoxColumn)
                {
                    DataGridViewComboBoxColumn dgvc = (DataGridViewComboBoxColumn)dgv.Columns[e.ColumnIndex];
                    // Items belongs to the column, so a unit typed in one row becomes a choice for
                    // every row; Contains keeps it from being added twice.
                    if (!dgvc.Items.Contains(e.FormattedValue))
                        dgvc.Items.Add(e.FormattedValue);

                    // Writes the typed text into the cell so the bound Unit field receives it.
                    dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = e.FormattedValue;
                }
            }
        }

        // データグリッド行編集時のイベント
        private void dataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells report an index of -1, so they are skipped.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;

            // Any text that double.Parse rejects is swallowed here, and the base price keeps its
            // old value.
            try
            {
                // DataGridViewを取得
                var senderGrid = (DataGridView)sender;

                //DataGridViewCellを取得
                var cell = senderGrid.Rows[e.RowIndex].Cells[e.ColumnIndex];

                // Empty cells count as zero.
                double volume = 0.0;
                double unitPrice = 0.0;
                double basePrice = 0.0;
                // colUnitPrice has no DataPropertyName in the designer, so the unit price is kept
                // only in the grid cell.
                if (cell.OwningColumn.Name == "colVolume" || cell.OwningColumn.Name == "colUnitPrice")
                {
                    if (senderGrid.Rows[e.RowIndex].Cells["colVolume"].Value != null)
                        volume = double.Parse(senderGrid.Rows[e.RowIndex].Cells["colVolume"].Value.ToString());
                    if (senderGrid.Rows[e.RowIndex].Cells["colUnitPrice"].Value != null)
                        unitPrice = double.Parse(senderGrid.Rows[e.RowIndex].Cells["colUnitPrice"].Value.ToString());
                    // For example, volume 2.5 and unit price 1000 give 2500. Math.Round rounds
                    // halves to even, so 2.5 × 1 gives 2 and 1.5 × 1 also gives 2.
                    basePrice = volume * unitPrice;
                    // Setting colBasePrice raises CellValueChanged again, but that column fails
                    // the test above, so the handler does not loop.
                    senderGrid.Rows[e.RowIndex].Cells["colBasePrice"].Value = Math.Round(basePrice);

                }
            }
            catch
            {
            }
        }

        // グリッドのテキストボックスkeypressイベント
        private void dataGridView1_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            DataGridView dataGridView = (DataGridView)sender;

            // テキストボックスのKeyPress
            if (e.Control is DataGridViewTextBoxEditingControl)
            {
                DataGridViewTextBoxEditingControl tb = (DataGridViewTextBoxEditingControl)e.Control;

                // イベント２重登録を回避
                tb.KeyPress -= new KeyPressEventHandler(dataGridViewTextBox_KeyPress);

                if (dataGridView.CurrentCell.OwningColumn.Name == "colVolume"
                    || dataGridView.CurrentCell.OwningColumn.Name == "colUnitPrice"
                    || dataGridView.CurrentCell.OwningColumn.Name == "colBasePrice"
                    || dataGridView.CurrentCell.OwningColumn.Name == "colSellingPrice")
                {
                    tb.KeyPress += new KeyPressEventHandler(dataGridViewTextBox_KeyPress);
                }
            }
            if (e.Control is DataGridViewComboBoxEditingControl)
            {
                if (dataGridView.CurrentCell.OwningColumn.Name == "colUnit")
                {
                    DataGridViewComboBoxEditingControl cb = (DataGridViewComboBoxEditingControl)e.Control;
                    // 手入力出来るように
                    cb.DropDownStyle = ComboBoxStyle.DropDown;
                }
            }

        }

        // グリッド上でテキストボックスに金額しか入力不可にする処理
        private void dataGridViewTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Control keys such as backspace pass; '-' and '.' are allowed anywhere,
            // so text like "1-2" can still reach the cell.
            if (e.KeyChar != '.'
                && (e.KeyChar < '0' || e.KeyChar > '9')
                && e.KeyChar != '-'
                && !char.IsControl(e.KeyChar))
            {
                //'.', '-', 0～9, 制御キー以外の文字が入力されたらイベントをキャンセルする
                e.Handled = true;
            }
        }

        // セルが選択された時の入力モードを変更
        private void dataGridView1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dataGridView = (DataGridView)sender;

            // 数量,単価,基本価格,提供価格は半角以外禁止
            if (dataGridView.CurrentCell.OwningColumn.Name == "colVolume"
                    || dataGridView.CurrentCell.OwningColumn.Name == "colUnitPrice"
                    || dataGridView.CurrentCell.OwningColumn.Name == "colBasePrice"
                    || dataGridView.CurrentCell.OwningColumn.Name == "colSellingPrice")
            {
                // Turning the IME off keeps full-width input out of the numeric cells.
                dataGridView.ImeMode = ImeMode.Disable;
            }
            else
            {
                dataGridView.ImeMode = ImeMode.Hiragana;
            }
        }
    }
}
