/*
 * Shows a report in a WPF window: one call sets the title, the embedded report definition, its
 * data sources and its parameters, then renders.
 */
using System.Collections.Generic;
using System.Windows;
using Microsoft.Reporting.WinForms;

namespace biz_Rep_Free
{
  /// <summary>
  /// WindowPreview.xaml の相互作用ロジック
  /// </summary>
  public partial class WindowPreview : Window
  {
    public WindowPreview()
    {
      InitializeComponent();
    }

    /// <summary>
    /// 報告書データをセットして表示
    /// </summary>
    /// <param name="title">タイトル</param>
    /// <param name="reportName">埋め込みレポート名</param>
    /// <param name="dataSource">データソース</param>
    /// <param name="param">パラメーター</param>
    public void SetReportData(string title, string reportName, List<ReportDataSource> dataSource, List<ReportParameter> param)
    {
      this.Title = title;
      reportViewer1.LocalReport.DisplayName = title;
      reportViewer1.LocalReport.ReportEmbeddedResource = reportName;
      // Clearing first means that a second call on the same window does not keep the previous
      // report's data sources next to the new ones.
      reportViewer1.LocalReport.DataSources.Clear();
      foreach (ReportDataSource ds in dataSource)
      {
        reportViewer1.LocalReport.DataSources.Add(ds);
      }
      // The data sources and parameters must both be in place before RefreshReport, which renders
      // from whatever has been set.
      reportViewer1.LocalReport.SetParameters(param);
      reportViewer1.RefreshReport();
    }
  }
}
