// Stand-in for the third-party grid library, which no registry serves: the records that a
// XamDataGrid builds from its DataSource, and the arguments of its CellUpdated event.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Infragistics.Windows.DataPresenter
{
    public class RecordCollectionBase : ReadOnlyCollection<Record>
    {
        internal RecordCollectionBase(IList<Record> records)
            : base(records)
        {
        }
    }

    public abstract class Record
    {
    }

    /// <summary>
    /// One data item's record, with a Cell per field in the layout's field order.
    /// </summary>
    public class DataRecord : Record
    {
        internal DataRecord(IList<Cell> cells)
        {
            Cells = new ReadOnlyCollection<Cell>(cells);
        }

        public IList<Cell> Cells { get; private set; }
    }

    public class Cell
    {
        private object value;

        internal Cell(object value)
        {
            this.value = value;
        }

        /// <summary>
        /// Raised when Value is set, so that the cell's view shows the new value.
        /// </summary>
        internal event EventHandler ValueChanged;

        public object Value
        {
            get { return value; }
            set
            {
                this.value = value;
                if (ValueChanged != null)
                    ValueChanged(this, EventArgs.Empty);
            }
        }
    }
}

namespace Infragistics.Windows.DataPresenter.Events
{
    public class CellUpdatedEventArgs : EventArgs
    {
        internal CellUpdatedEventArgs(Cell cell, DataRecord record)
        {
            Cell = cell;
            Record = record;
        }

        public Cell Cell { get; private set; }

        public DataRecord Record { get; private set; }
    }
}
