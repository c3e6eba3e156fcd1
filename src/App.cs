using System.Windows;


namespace YProcessKiller
{
    public partial class App : Application
    {
    }
}
