/*
 * Event data holding the time table cells that changed; the constructor stores the array reference
 * and the property returns it unchanged, so the sender and handlers share one array.
 */
namespace Fence.Controls
{
    using Fence.Engine.Entities;
    using System;

    public class TimeTableEventArgs : EventArgs
    {
        protected TimeTableCellInfo[] _changedCells;

        public TimeTableEventArgs(TimeTableCellInfo[] ChangedCells)
        {
            this._changedCells = ChangedCells;
        }

        public virtual TimeTableCellInfo[] ChangedCells
        {
            get
            {
                return this._changedCells;
            }
        }
    }
}
