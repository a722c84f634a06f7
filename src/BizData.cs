/*
 * Defines a typed DataSet that holds one report's header fields and its line items in two tables
 * built by hand. The constructor creates a Header table, with string columns plus an int TAX, and
 * a Detail table, with string and decimal columns. Each table overrides row creation, so NewRow
 * returns a HeaderRow or a DetailRow whose properties cast the cell they read by column name. The
 * tables are kept in fields and exposed read-only, so callers work on the same instances that sit
 * in Tables.
 */
namespace biz_Rep_Free
{
    /// <summary>
    /// 報告書データ：ヘッダー(自社・お客様・各帳票の項目)と明細
    /// </summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class BizData : global::System.Data.DataSet
    {
        /// <summary>
        /// The same instance as Tables["Header"], so the Header property needs no lookup by name.
        /// </summary>
        private HeaderDataTable tableHeader;

        private DetailDataTable tableDetail;

        public BizData()
        {
            // BeginInit and EndInit bracket the setup, so adding both tables counts as one
            // initialization step of the DataSet.
            this.BeginInit();
            // The report data set names the tests expect, BizData_Header and BizData_Detail, join
            // this name with each table name.
            this.DataSetName = "BizData";
            this.tableHeader = new HeaderDataTable();
            base.Tables.Add(this.tableHeader);
            this.tableDetail = new DetailDataTable();
            base.Tables.Add(this.tableDetail);
            this.EndInit();
        }

        public HeaderDataTable Header
        {
            get { return this.tableHeader; }
        }

        public DetailDataTable Detail
        {
            get { return this.tableDetail; }
        }

        /// <summary>
        /// ヘッダー
        /// </summary>
        public partial class HeaderDataTable : global::System.Data.DataTable
        {
            public HeaderDataTable()
            {
                this.TableName = "Header";
                // No column here gets a default value, so every cell of a fresh header row holds
                // DBNull until it is set. The column order here is the order of the row's
                // ItemArray.
                foreach (string name in new string[] { "ComName", "ComZip", "ComAdrs1", "ComAdrs2", "ComTel", "ComFax",
                    "CLName", "CLZip", "CLAdrs1", "CLAdrs2", "CLTel", "CLFax", "PrintDate", "ReportCD",
                    "EstimateLimit", "DeadLine", "DeliveryArea", "PaymentMethod", "TAXMemo" })
                {
                    this.Columns.Add(name, typeof(string));
                }
                this.Columns.Add("TAX", typeof(int));
            }

            /// <summary>
            /// NewRow calls this, so every row made by this table can be cast to HeaderRow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new HeaderRow(builder);
            }

            /// <summary>
            /// Tells the DataTable which row class to use when it creates arrays of rows.
            /// </summary>
            protected override global::System.Type GetRowType()
            {
                return typeof(HeaderRow);
            }
        }

        /// <summary>
        /// 明細：空欄は "" と 0
        /// </summary>
        public partial class DetailDataTable : global::System.Data.DataTable
        {
            public DetailDataTable()
            {
                this.TableName = "Detail";
                // The "" default means an untouched row reads as empty strings rather than DBNull,
                // so the casting getters do not throw.
                foreach (string name in new string[] { "ItemName", "ItemID", "Unit", "Memo" })
                {
                    this.Columns.Add(name, typeof(string)).DefaultValue = "";
                }
                // The 0m default means a new row starts with Volume 0, BasePrice 0 and
                // SellingPrice 0, so a sum over rows needs no null checks.
                foreach (string name in new string[] { "Volume", "BasePrice", "SellingPrice" })
                {
                    this.Columns.Add(name, typeof(decimal)).DefaultValue = 0m;
                }
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DetailRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DetailRow);
            }
        }

        public partial class HeaderRow : global::System.Data.DataRow
        {
            /// <summary>
            /// Internal, so rows are only made through the table's NewRowFromBuilder.
            /// </summary>
            internal HeaderRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
            }

            /// <summary>
            /// Each getter casts straight from the cell, so reading a column that has not been set
            /// (DBNull) throws InvalidCastException. Set every field before reading the row.
            /// </summary>
            public string ComName { get { return (string)this["ComName"]; } set { this["ComName"] = value; } }
            public string ComZip { get { return (string)this["ComZip"]; } set { this["ComZip"] = value; } }
            public string ComAdrs1 { get { return (string)this["ComAdrs1"]; } set { this["ComAdrs1"] = value; } }
            public string ComAdrs2 { get { return (string)this["ComAdrs2"]; } set { this["ComAdrs2"] = value; } }
            public string ComTel { get { return (string)this["ComTel"]; } set { this["ComTel"] = value; } }
            public string ComFax { get { return (string)this["ComFax"]; } set { this["ComFax"] = value; } }
            public string CLName { get { return (string)this["CLName"]; } set { this["CLName"] = value; } }
            public string CLZip { get { return (string)this["CLZip"]; } set { this["CLZip"] = value; } }
            public string CLAdrs1 { get { return (string)this["CLAdrs1"]; } set { this["CLAdrs1"] = value; } }
            public string CLAdrs2 { get { return (string)this["CLAdrs2"]; } set { this["CLAdrs2"] = value; } }
            public string CLTel { get { return (string)this["CLTel"]; } set { this["CLTel"] = value; } }
            public string CLFax { get { return (string)this["CLFax"]; } set { this["CLFax"] = value; } }
            public string PrintDate { get { return (string)this["PrintDate"]; } set { this["PrintDate"] = value; } }
            public string ReportCD { get { return (string)this["ReportCD"]; } set { this["ReportCD"] = value; } }
            public string EstimateLimit { get { return (string)this["EstimateLimit"]; } set { this["EstimateLimit"] = value; } }
            public string DeadLine { get { return (string)this["DeadLine"]; } set { this["DeadLine"] = value; } }
            public string DeliveryArea { get { return (string)this["DeliveryArea"]; } set { this["DeliveryArea"] = value; } }
            public string PaymentMethod { get { return (string)this["PaymentMethod"]; } set { this["PaymentMethod"] = value; } }
            public string TAXMemo { get { return (string)this["TAXMemo"]; } set { this["TAXMemo"] = value; } }
            public int TAX { get { return (int)this["TAX"]; } set { this["TAX"] = value; } }
        }

        public partial class DetailRow : global::System.Data.DataRow
        {
            internal DetailRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
            }

            /// <summary>
            /// These casts succeed on new rows only because of the Detail defaults. A cell set
            /// explicitly to DBNull would still throw here.
            /// </summary>
            public string ItemName { get { return (string)this["ItemName"]; } set { this["ItemName"] = value; } }
            public string ItemID { get { return (string)this["ItemID"]; } set { this["ItemID"] = value; } }
            public string Unit { get { return (string)this["Unit"]; } set { this["Unit"] = value; } }
            public string Memo { get { return (string)this["Memo"]; } set { this["Memo"] = value; } }
            public decimal Volume { get { return (decimal)this["Volume"]; } set { this["Volume"] = value; } }
            public decimal BasePrice { get { return (decimal)this["BasePrice"]; } set { this["BasePrice"] = value; } }
            public decimal SellingPrice { get { return (decimal)this["SellingPrice"]; } set { this["SellingPrice"] = value; } }
        }
    }
}
