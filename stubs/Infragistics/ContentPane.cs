// Stand-in for the commercial docking control, which no registry serves.
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Infragistics.Windows.DockManager.Events;

namespace Infragistics.Windows.DockManager
{
    /// <summary>
    /// Commands that a content pane handles.
    /// </summary>
    public static class ContentPaneCommands
    {
        public static readonly RoutedCommand ToggleDockedState =
            new RoutedCommand("ToggleDockedState", typeof(ContentPaneCommands));
    }

    /// <summary>
    /// A pane with a header, a pin button and an options menu (its context menu). Floating is kept
    /// as a state of the pane; no window is opened for it.
    /// </summary>
    public class ContentPane : HeaderedContentControl
    {
        #region Properties
        public static readonly DependencyProperty IsPinnedProperty = DependencyProperty.Register(
            "IsPinned", typeof(bool), typeof(ContentPane),
            new FrameworkPropertyMetadata(true, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        public static readonly DependencyProperty IsFloatingProperty = DependencyProperty.Register(
            "IsFloating", typeof(bool), typeof(ContentPane));

        public static readonly RoutedEvent OptionsMenuOpeningEvent = EventManager.RegisterRoutedEvent(
            "OptionsMenuOpening", RoutingStrategy.Bubble,
            typeof(EventHandler<PaneOptionsMenuOpeningEventArgs>), typeof(ContentPane));

        public bool IsPinned
        {
            get { return (bool)GetValue(IsPinnedProperty); }
            set { SetValue(IsPinnedProperty, value); }
        }

        public bool IsFloating
        {
            get { return (bool)GetValue(IsFloatingProperty); }
            set { SetValue(IsFloatingProperty, value); }
        }

        public event EventHandler<PaneOptionsMenuOpeningEventArgs> OptionsMenuOpening
        {
            add { AddHandler(OptionsMenuOpeningEvent, value); }
            remove { RemoveHandler(OptionsMenuOpeningEvent, value); }
        }
        #endregion

        #region Constructors
        static ContentPane()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(ContentPane),
                new FrameworkPropertyMetadata(typeof(ContentPane)));
        }

        /// <summary>
        /// The "Floating" entry has no command of its own; a handler of OptionsMenuOpening sets
        /// one. The pane is the target of the menu's commands.
        /// </summary>
        public ContentPane()
        {
            ContextMenu = new ContextMenu();
            ContextMenu.Items.Add(new MenuItem { Header = "Floating", CommandTarget = this });
            CommandBindings.Add(new CommandBinding(ContentPaneCommands.ToggleDockedState,
                (sender, e) => IsFloating = !IsFloating));
        }
        #endregion

        /// <summary>
        /// Hands the menu's own items to OptionsMenuOpening just before the menu opens.
        /// </summary>
        protected override void OnContextMenuOpening(ContextMenuEventArgs e)
        {
            base.OnContextMenuOpening(e);
            RaiseEvent(new PaneOptionsMenuOpeningEventArgs(ContextMenu.Items));
        }
    }
}
