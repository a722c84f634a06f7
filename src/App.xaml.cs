using System.Windows;

namespace biz_Rep_Free
{
    /// <summary>
    /// App
    /// </summary>
    public partial class App : Application
    {
    }
}
