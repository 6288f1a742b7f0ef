/*
 * Same shared-layout behaviour as View3 under the same "OneLayout" key, so switching between the
 * two views carries the dock arrangement across. The pane options menu's float entry is rebound to
 * toggle the docked state.
 */
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Windows.DockManager;
using Infragistics.Windows.DockManager.Events;
using DockManagerTest.ViewModel;

namespace DockManagerTest
{
    public partial class View4
    {

        #region Constructors
        /// <summary>
        /// Инициализация нового представления
        /// </summary>
        public View4()
        {
            InitializeComponent();
        }
        #endregion

        #region Private Methods
        private void View4_OnLoaded(object sender, RoutedEventArgs e)
        {
            // Without a stored layout, for example before either view has unloaded, the XAML
            // layout stays in place.
            if (LayoutHandler.Layouts.ContainsKey("OneLayout"))
                DockManager.LoadLayout(LayoutHandler.LoadLayout("OneLayout"));
        }

        private void View4_OnUnloaded(object sender, RoutedEventArgs e)
        {
            // SaveLayout rewinds the stream itself, so no Position reset is needed here.
            var ms = new MemoryStream();
            DockManager.SaveLayout(ms);
            LayoutHandler.SaveLayout(ms, "OneLayout");
        }
        #endregion

        /// <summary>
        /// When no entry's header contains "Float", the command is assigned to a detached MenuItem
        /// and has no effect.
        /// </summary>
        private void ContentPane_OptionsMenuOpening(object sender, PaneOptionsMenuOpeningEventArgs e)
        {
            var floatingItem = new MenuItem();
            foreach (MenuItem item in e.Items.OfType<MenuItem>())
            {
                // Null headers are skipped; calling ToString on one would throw.
                if (item.Header == null) continue;
                // The first header whose text contains "Float" wins; any later matches are
                // ignored.
                if (item.Header.ToString().Contains("Float"))
                {
                    floatingItem = item;
                    break;
                }
            }
            floatingItem.Command = ContentPaneCommands.ToggleDockedState;
        }
    }
}
