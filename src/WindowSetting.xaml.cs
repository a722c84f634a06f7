/*
 * Edits the company details and the tax rounding mode kept in application settings, which
 * SetHeader reads on every print. The constructor loads the current values into the controls. OK
 * writes them back and saves, and Cancel closes without touching the settings.
 */
using System.Windows;
using biz_Rep_Free.Properties;

namespace biz_Rep_Free
{
  /// <summary>
  /// WindowSetting.xaml の相互作用ロジック
  /// </summary>
  public partial class WindowSetting : Window
  {
    public WindowSetting()
    {
      InitializeComponent();
      txtComName.Text = Settings.Default.ComName;
      txtZip.Text = Settings.Default.ComZip;
      txtAdrs1.Text = Settings.Default.ComAdrs1;
      txtAdrs2.Text = Settings.Default.ComAdrs2;
      txtTEL.Text = Settings.Default.ComTel;
      txtFAX.Text = Settings.Default.ComFax;
      // The selected index is stored as the Rounding value, so the combo items must stay in the
      // same order as the enum members.
      cbxRounding.SelectedIndex = Settings.Default.Rounding;
    }

    /// <summary>
    /// OKボタンクリック
    /// </summary>
    private void btnOK_Click(object sender, RoutedEventArgs e)
    {
      UpdateSettings();
      Close();
    }

    /// <summary>
    /// Cancelボタンクリック
    /// </summary>
    private void btnCancel_Click(object sender, RoutedEventArgs e)
    {
      Close();
    }

    /// <summary>
    /// 設定情報を更新する
    /// </summary>
    private void UpdateSettings()
    {
      Settings.Default.ComName = txtComName.Text;
      Settings.Default.ComZip = txtZip.Text;
      Settings.Default.ComAdrs1 = txtAdrs1.Text;
      Settings.Default.ComAdrs2 = txtAdrs2.Text;
      Settings.Default.ComTel = txtTEL.Text;
      Settings.Default.ComFax = txtFAX.Text;
      Settings.Default.Rounding = cbxRounding.SelectedIndex;
      // Settings.Default already holds the new values before this point; Save makes them persist
      // past the current run.
      Settings.Default.Save();
    }
  }

}
