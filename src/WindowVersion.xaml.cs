/*
 * Shows an about window filled from the product and file version attributes of the running
 * assembly, plus a fixed maker name. If reading them fails, a message box reports the error and
 * the window still opens. The OK button closes the window, and clicking the maker label opens the
 * maker's web page.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Reflection;
using System.Diagnostics;

namespace biz_Rep_Free
{
    /// <summary>
    /// ウィンドウ バージョン情報
    /// </summary>
    public partial class WindowVersion : Window
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public WindowVersion()
        {
            InitializeComponent();
            try
            {
                // GetCustomAttribute returns null when the attribute is absent, so the cast and
                // .Product then throw; the catch reports this and the later labels stay unset.
                lblProduct.Content = ((AssemblyProductAttribute)Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(AssemblyProductAttribute))).Product;
                // Shows the file version, not the assembly version.
                lblVersion.Content = ((AssemblyFileVersionAttribute)Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(AssemblyFileVersionAttribute))).Version;
                lblMaker.Content = "合同会社サンプルソフト";

            }
            catch ( System.Exception ex )
            {
                MessageBox.Show(this, ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);

            }
        }

        /// <summary>
        /// ボタン　クローズ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Labelクリック会社HPへ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblMaker_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // Hands the address to Process.Start so the system opens it.
            Process.Start("http://maker.example");

        }
    }
}
