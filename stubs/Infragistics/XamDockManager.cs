// Stand-in for the commercial docking control, which no registry serves.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Xml.Linq;

namespace Infragistics.Windows.DockManager
{
    /// <summary>
    /// Where a pane first docks.
    /// </summary>
    public enum InitialPaneLocation
    {
        DockedLeft
    }

    /// <summary>
    /// Hosts split panes of content panes and saves or restores their state by pane name.
    /// </summary>
    public class XamDockManager : DockPanel
    {
        #region Properties
        /// <summary>
        /// Kept on the pane; the stand-in lays its panes out in order.
        /// </summary>
        public static readonly DependencyProperty InitialLocationProperty = DependencyProperty.RegisterAttached(
            "InitialLocation", typeof(InitialPaneLocation), typeof(XamDockManager));

        public static InitialPaneLocation GetInitialLocation(DependencyObject element)
        {
            return (InitialPaneLocation)element.GetValue(InitialLocationProperty);
        }

        public static void SetInitialLocation(DependencyObject element, InitialPaneLocation value)
        {
            element.SetValue(InitialLocationProperty, value);
        }

        public UIElementCollection Panes
        {
            get { return Children; }
        }

        private IEnumerable<ContentPane> ContentPanes
        {
            get { return Panes.OfType<SplitPane>().SelectMany(split => split.Children.OfType<ContentPane>()); }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Writes each pane's name, pin and floating state as UTF-8 XML; the stream stays open at
        /// its end.
        /// </summary>
        public void SaveLayout(Stream stream)
        {
            new XElement("layout", ContentPanes.Select(pane => new XElement("pane",
                new XAttribute("name", pane.Name),
                new XAttribute("isPinned", pane.IsPinned),
                new XAttribute("isFloating", pane.IsFloating)))).Save(stream);
        }

        /// <summary>
        /// Applies a layout written by SaveLayout to the panes of the same name.
        /// </summary>
        public void LoadLayout(Stream stream)
        {
            foreach (XElement element in XElement.Load(stream).Elements("pane"))
            {
                ContentPane pane = ContentPanes.FirstOrDefault(p => p.Name == (string)element.Attribute("name"));
                if (pane == null) continue;
                pane.IsPinned = (bool)element.Attribute("isPinned");
                pane.IsFloating = (bool)element.Attribute("isFloating");
            }
        }
        #endregion
    }
}
