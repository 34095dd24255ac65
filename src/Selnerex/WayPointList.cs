using System.ComponentModel;

namespace Selnerex
{
    /// <summary>
    /// A BindingList, so bound controls refresh when way points are added.
    /// </summary>
    public class WayPointList : BindingList<WayPoint>
    {
    }
}
