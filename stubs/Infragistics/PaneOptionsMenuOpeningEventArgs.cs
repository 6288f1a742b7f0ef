// Stand-in for the commercial docking control, which no registry serves.
using System.Windows;
using System.Windows.Controls;

namespace Infragistics.Windows.DockManager.Events
{
    /// <summary>
    /// Raised by a content pane just before its options menu opens.
    /// </summary>
    public class PaneOptionsMenuOpeningEventArgs : RoutedEventArgs
    {
        public PaneOptionsMenuOpeningEventArgs(ItemCollection items)
            : base(ContentPane.OptionsMenuOpeningEvent)
        {
            Items = items;
        }

        /// <summary>
        /// The menu's own items: what a handler changes shows on this opening.
        /// </summary>
        public ItemCollection Items { get; private set; }
    }
}
