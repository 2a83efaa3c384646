using System.Windows;

namespace RAServer
{
    /// <summary>
    /// App
    /// </summary>
    public partial class App : Application
    {
    }
}
