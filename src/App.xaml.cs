/*
 * Gives the application an empty layout table at startup, before any view can save or load a dock
 * layout.
 */
using System.Collections;
using System.Windows;
using DockManagerTest.ViewModel;

namespace DockManagerTest
{
    /// <summary>
    ///     Interaction logic for App.xaml
    /// </summary>
    public partial class App
    {
        private void App_OnStartup(object sender, StartupEventArgs e)
        {
            // Views call ContainsKey on this table when they load, so it must exist before the
            // first view appears.
            LayoutHandler.Layouts = new Hashtable();
        }
    }
}
