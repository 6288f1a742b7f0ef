// Stand-in for the commercial outlook-bar control, which no registry serves.
using System.Windows.Controls;

namespace Infragistics.Windows.OutlookBar
{
    /// <summary>
    /// Navigation bar that stacks the groups written inside it.
    /// </summary>
    public class XamOutlookBar : ItemsControl
    {
    }

    /// <summary>
    /// One group of the bar: shows its Header above its content.
    /// </summary>
    public class OutlookBarGroup : GroupBox
    {
    }
}
