using System.Windows;

namespace RICExample
{
    public partial class App : Application
    {
    }
}
