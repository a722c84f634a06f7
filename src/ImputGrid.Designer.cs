namespace biz_Rep_Free
{
    partial class ImputGrid
    {
        /// <summary>
        /// 必要なデザイナ変数
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップ
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナ サポートに必要なメソッド
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle rowHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle volumeStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle unitPriceStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle basePriceStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle sellingPriceStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.itemNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVolume = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUnit = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colUnitPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBasePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSellingPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.memoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.detailBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.bizData = new biz_Rep_Free.BizData();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bizData)).BeginInit();
            this.SuspendLayout();
            //
            // dataGridView1
            //
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(100)))), ((int)(((byte)(40)))));
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.itemNameDataGridViewTextBoxColumn,
            this.colVolume,
            this.colUnit,
            this.colUnitPrice,
            this.colBasePrice,
            this.colSellingPrice,
            this.memoDataGridViewTextBoxColumn});
            this.dataGridView1.DataSource = this.detailBindingSource;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView1.Name = "dataGridView1";
            rowHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            rowHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
            rowHeaderStyle.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            rowHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            rowHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            rowHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            rowHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.RowHeadersDefaultCellStyle = rowHeaderStyle;
            this.dataGridView1.RowTemplate.Height = 21;
            this.dataGridView1.Size = new System.Drawing.Size(490, 150);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellValueChanged);
            this.dataGridView1.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridView1_CellValidating);
            this.dataGridView1.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridView1_EditingControlShowing);
            this.dataGridView1.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEnter);
            //
            // itemNameDataGridViewTextBoxColumn
            //
            this.itemNameDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.itemNameDataGridViewTextBoxColumn.DataPropertyName = "ItemName";
            this.itemNameDataGridViewTextBoxColumn.HeaderText = "商品・サービス名";
            this.itemNameDataGridViewTextBoxColumn.MaxInputLength = 50;
            this.itemNameDataGridViewTextBoxColumn.MinimumWidth = 100;
            this.itemNameDataGridViewTextBoxColumn.Name = "itemNameDataGridViewTextBoxColumn";
            //
            // colVolume
            //
            this.colVolume.DataPropertyName = "Volume";
            volumeStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            volumeStyle.Format = "N2";
            volumeStyle.NullValue = "0";
            this.colVolume.DefaultCellStyle = volumeStyle;
            this.colVolume.HeaderText = "数量";
            this.colVolume.MaxInputLength = 10;
            this.colVolume.Name = "colVolume";
            this.colVolume.Width = 80;
            //
            // colUnit
            //
            this.colUnit.DataPropertyName = "Unit";
            this.colUnit.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.colUnit.HeaderText = "単位";
            this.colUnit.Items.AddRange(new object[] {
            "個",
            "ヶ",
            "台",
            "本",
            "式",
            "箱",
            "ケース",
            "Kg",
            "g"});
            this.colUnit.Name = "colUnit";
            this.colUnit.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colUnit.Width = 60;
            //
            // colUnitPrice
            //
            unitPriceStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            unitPriceStyle.Format = "C0";
            unitPriceStyle.NullValue = "0";
            this.colUnitPrice.DefaultCellStyle = unitPriceStyle;
            this.colUnitPrice.HeaderText = "基本単価";
            this.colUnitPrice.MaxInputLength = 12;
            this.colUnitPrice.Name = "colUnitPrice";
            this.colUnitPrice.Width = 90;
            //
            // colBasePrice
            //
            this.colBasePrice.DataPropertyName = "BasePrice";
            basePriceStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            basePriceStyle.Format = "C0";
            basePriceStyle.NullValue = "0";
            this.colBasePrice.DefaultCellStyle = basePriceStyle;
            this.colBasePrice.HeaderText = "基本価格";
            this.colBasePrice.MaxInputLength = 12;
            this.colBasePrice.Name = "colBasePrice";
            //
            // colSellingPrice
            //
            this.colSellingPrice.DataPropertyName = "SellingPrice";
            sellingPriceStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            sellingPriceStyle.Format = "C0";
            sellingPriceStyle.NullValue = "0";
            this.colSellingPrice.DefaultCellStyle = sellingPriceStyle;
            this.colSellingPrice.HeaderText = "提供価格";
            this.colSellingPrice.MaxInputLength = 12;
            this.colSellingPrice.Name = "colSellingPrice";
            //
            // memoDataGridViewTextBoxColumn
            //
            this.memoDataGridViewTextBoxColumn.DataPropertyName = "Memo";
            this.memoDataGridViewTextBoxColumn.HeaderText = "備考";
            this.memoDataGridViewTextBoxColumn.MaxInputLength = 50;
            this.memoDataGridViewTextBoxColumn.Name = "memoDataGridViewTextBoxColumn";
            //
            // detailBindingSource
            //
            this.detailBindingSource.DataMember = "Detail";
            this.detailBindingSource.DataSource = this.bizData;
            //
            // bizData
            //
            this.bizData.DataSetName = "BizData";
            this.bizData.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            //
            // ImputGrid
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataGridView1);
            this.Name = "ImputGrid";
            this.Size = new System.Drawing.Size(490, 150);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bizData)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.DataGridView dataGridView1;
        internal System.Windows.Forms.BindingSource detailBindingSource;
        private BizData bizData;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVolume;
        private System.Windows.Forms.DataGridViewComboBoxColumn colUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUnitPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBasePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSellingPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn memoDataGridViewTextBoxColumn;
    }
}
