// Stand-in for the commercial docking control, which no registry serves.
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace Infragistics.Windows.DockManager
{
    /// <summary>
    /// Shares its space evenly among its panes: a horizontal splitter stacks them top to bottom,
    /// a vertical one sets them side by side.
    /// </summary>
    public class SplitPane : UniformGrid
    {
        public SplitPane()
        {
            SplitterOrientation = Orientation.Vertical;
        }

        public Orientation SplitterOrientation
        {
            get { return Columns == 1 ? Orientation.Horizontal : Orientation.Vertical; }
            set
            {
                Columns = value == Orientation.Horizontal ? 1 : 0;
                Rows = value == Orientation.Horizontal ? 0 : 1;
            }
        }
    }
}
