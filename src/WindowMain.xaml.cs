/*
 * Builds estimate, delivery and invoice reports from the detail grid and the saved company
 * settings, and shows each in a modal preview window. Each print button makes a fresh BizData and
 * calls SetDetail, which copies the rows and returns their price sum. It then calls SetHeader with
 * that sum to work out the tax. AddReportDataSource wraps both tables for the report. The three
 * buttons differ only in the report resource and in which text boxes fill the limit, deadline and
 * area fields. Menu items close the window, open the settings and version dialogs, or launch an
 * external link or file.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using biz_Rep_Free.Properties;

namespace biz_Rep_Free
{
  /// <summary>
  /// WindowMain.xaml の相互作用ロジック
  /// </summary>
  public partial class WindowMain : Window
  {
    #region ウインドウハンドラー
    public WindowMain()
    {
      InitializeComponent();
    }
    /// <summary>
    /// アプリケーションを終了
    /// </summary>
    private void miExit_Click(object sender, RoutedEventArgs e)
    {
      this.Close();
    }
    /// <summary>
    /// 環境設定を開く
    /// </summary>
    private void miSetting_Click(object sender, RoutedEventArgs e)
    {
      WindowSetting w = new WindowSetting();
      w.Owner = this;
      w.ShowDialog();
    }
    /// <summary>
    /// バージョン情報を開く
    /// </summary>
    private void miVersion_Click(object sender, RoutedEventArgs e)
    {
      WindowVersion w = new WindowVersion();
      w.Owner = this;
      w.ShowDialog();
    }
    /// <summary>
    /// 見積書用印刷：
    /// </summary>
    private void btnEstimate_Click(object sender, RoutedEventArgs e)
    {
      var bizData = new BizData();

      // 各データをセット
      decimal val = SetDetail(ref bizData);
      // SetDetail must run before SetHeader, because its returned SellingPrice total is what the
      // tax is computed from.
      SetHeader(ref bizData, val, txtEstimateLimit.Text, txtEstDeadLine.Text, txtEstDeliveryArea.Text);
      var dataSource = AddReportDataSource(bizData);
      List<ReportParameter> param = new List<ReportParameter>();
      param.Add(new ReportParameter("RepNo", txtReportNo.Text));


      // 印刷ボタンクリック
      WindowPreview wndwPreview = new WindowPreview();
      // The second argument is an embedded resource name, so it must match the report file's
      // namespace path; the title is a prefix plus the report number.
      wndwPreview.SetReportData(@"見積書" + txtReportNo.Text, "biz_Rep_Free.Reports.Estimate.rdlc", dataSource, param);
      wndwPreview.ShowDialog();
      // ShowDialog blocks until the preview closes, so the references are dropped and a collection
      // is forced only after printing is finished.
      wndwPreview = null;
      bizData = null;
      dataSource = null;
      param = null;
      GC.Collect();
    }



    /// <summary>
    /// 報告書データヘッダーをセット
    /// </summary>
    /// <param name="bizData">報告書データ</param>
    /// <param name="dSum">合計金額</param>
    private void SetHeader(ref BizData bizData, decimal dSum, string strEstimateLimit, string strDeadLine, string strDeliveryArea)
    {
      // Only one header row is built per print; company fields come from settings and client
      // fields from the form.
      BizData.HeaderRow newRow = (BizData.HeaderRow)bizData.Tables["Header"].NewRow();
      newRow.ComName = Settings.Default.ComName;
      newRow.ComZip = Settings.Default.ComZip;
      newRow.ComAdrs1 = Settings.Default.ComAdrs1;
      newRow.ComAdrs2 = Settings.Default.ComAdrs2;
      newRow.ComTel = Settings.Default.ComTel;
      newRow.ComFax = Settings.Default.ComFax;
      // The client name and the honorific from the combo box are joined with one space.
      newRow.CLName = txtCLName.Text + " " +cbxHonor.Text;
      newRow.CLZip = txtCLZip.Text;
      newRow.CLAdrs1 = txtCLAdrs1.Text;
      newRow.CLAdrs2 = txtCLAdrs2.Text;
      newRow.CLTel = txtCLTEL.Text;
      newRow.CLFax = txtCLFAX.Text;
      newRow.PrintDate = txtPrintDate.Text;
      newRow.ReportCD = txtReportNo.Text;
      newRow.EstimateLimit = strEstimateLimit;
      newRow.DeadLine = strDeadLine;
      newRow.DeliveryArea = strDeliveryArea;
      newRow.PaymentMethod = txtPaymentMethod.Text;

      // TAX starts at 0, so a zero or negative total prints no tax whatever the rounding mode.
      newRow.TAX = 0;

      if (dSum > 0)
      {
        // The 5% tax is computed in double; for a total of 1234, val is 61.7, giving 61 on cutoff
        // and 62 on roundup or round.
        var val = (double)dSum * 0.05;

        // The stored setting is an int cast to Rounding; none (3) and any value outside 0–2 fall
        // to default, which prints no tax but marks the header as tax-included.
        switch ((Rounding)Settings.Default.Rounding)
        {
          case Rounding.cutoff:
            newRow.TAX = (int)Math.Floor(val);
            break;
          case Rounding.roundup:
            newRow.TAX = (int)Math.Ceiling(val);
            break;
          case Rounding.round:
            newRow.TAX = (int)Math.Round(val, 0, MidpointRounding.AwayFromZero);
            break;
          default:
            newRow.TAX = 0;
            newRow.TAXMemo = "税込表示";
            break;
        }

      }

      // NewRow only creates a detached row, so it is not part of the table until it is added here.
      bizData.Tables["Header"].Rows.Add(newRow);
    }

    /// <summary>
    /// The names given to each ReportDataSource must match the dataset names declared in the .rdlc
    /// files, or the report cannot bind its data.
    /// </summary>
    private static List<ReportDataSource> AddReportDataSource(BizData bizData)
    {
      List<ReportDataSource> dataSource = new List<ReportDataSource>();
      dataSource.Add(new ReportDataSource("BizData_Header", bizData.Header));
      dataSource.Add(new ReportDataSource("BizData_Detail", bizData.Detail));
      return dataSource;
    }

    private decimal SetDetail(ref BizData bizData)
    {
      decimal dSum = 0;
      int cnt = 0;

      // The hosted WinForms child is assumed to be the input grid; any other child makes this cast
      // throw.
      ImputGrid imput = (ImputGrid)windowsFormsHost1.Child;

      foreach (BizData.DetailRow row in ((BizData)imput.detailBindingSource.DataSource).Tables["Detail"].Rows)
      {
        dSum += row.SellingPrice;

        // Each item name longer than 24 characters lowers the padding target by one row.
        if(row.ItemName.Length > 24)
        {
          cnt++;
        }

        BizData.DetailRow newRow = (BizData.DetailRow)bizData.Tables["Detail"].NewRow();
        newRow.ItemName = row.ItemName;
        newRow.ItemID = row.ItemID;
        newRow.Volume = row.Volume;
        newRow.Unit = row.Unit;
        newRow.BasePrice = row.BasePrice;
        newRow.SellingPrice = row.SellingPrice;
        newRow.Memo = row.Memo;
        bizData.Tables["Detail"].Rows.Add(newRow);
      }

      // Blank rows are added up to 18 minus the long-name count; for example, 3 rows with 1 long
      // name are padded to 17. The loop never removes rows, so 20 entered rows all print.
      while (bizData.Tables["Detail"].Rows.Count < (18 - cnt))
      {
        // Add with no arguments appends a row whose columns hold their default values.
        bizData.Tables["Detail"].Rows.Add();
      }
      return dSum;
    }

    /// <summary>
    /// 納品書用印刷：
    /// </summary>
    private void btnDelivery_Click(object sender, RoutedEventArgs e)
    {
      var bizData = new BizData();

      // 各データをセット
      decimal val = SetDetail(ref bizData);
      // A delivery note has no estimate limit; the delivery date goes into the DeadLine field.
      SetHeader(ref bizData, val, "", txtDeliveryDate.Text, txtDelDeliveryArea.Text);
      var dataSource = AddReportDataSource(bizData);

      List<ReportParameter> param = new List<ReportParameter>();
      param.Add(new ReportParameter("RepNo", txtReportNo.Text));

      // 印刷ボタンクリック
      WindowPreview wndwPreview = new WindowPreview();
      wndwPreview.SetReportData(@"納品書" + txtReportNo.Text, "biz_Rep_Free.Reports.Delivery.rdlc", dataSource, param);
      wndwPreview.ShowDialog();
      wndwPreview = null;
      bizData = null;
      dataSource = null;
      param = null;
      GC.Collect();
    }

    /// <summary>
    /// 請求書用印刷：
    /// </summary>
    private void btnInvoice_Click(object sender, RoutedEventArgs e)
    {
      var bizData = new BizData();

      // 各データをセット
      decimal val = SetDetail(ref bizData);
      // An invoice reuses DeadLine for the payment limit and leaves the estimate limit and
      // delivery area empty.
      SetHeader(ref bizData, val, "", txtPaymentLimit.Text, "");
      var dataSource = AddReportDataSource(bizData);

      List<ReportParameter> param = new List<ReportParameter>();
      param.Add(new ReportParameter("RepNo", txtReportNo.Text));

      // 印刷ボタンクリック
      WindowPreview wndwPreview = new WindowPreview();
      wndwPreview.SetReportData(@"請求書" + txtReportNo.Text, "biz_Rep_Free.Reports.Invoice.rdlc", dataSource, param);
      wndwPreview.ShowDialog();
      wndwPreview = null;
      bizData = null;
      dataSource = null;
      param = null;
      GC.Collect();
    }

    /// <summary>
    /// ホームページへジャンプ
    /// </summary>
    private void miXILink_Click(object sender, RoutedEventArgs e)
    {
      // The link string is handed to the shell, which opens it in the default handler for that
      // scheme.
      System.Diagnostics.Process.Start("http://almerio.jp");
    }

    private void miReadMe_Click(object sender, RoutedEventArgs e)
    {
      // The relative file name is resolved against the process's current working directory.
      System.Diagnostics.Process.Start("ReadMe.txt");
    }
    #endregion
  }
}
