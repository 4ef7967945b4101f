// Stand-in for the Infragistics WPF controls: the records made from a list of data items.
using System.Collections;
using System.Collections.Generic;

namespace Infragistics.Windows.DataPresenter
{
    public class RecordCollection : List<DataRecord>
    {
        private readonly XamTreeGrid _grid;

        internal RecordCollection(XamTreeGrid grid, IEnumerable dataItems)
        {
            _grid = grid;
            if (dataItems != null)
            {
                foreach (var dataItem in dataItems)
                {
                    Add(new DataRecord(grid, dataItem));
                }
            }
        }

        public void ExpandAll(bool recursive)
        {
            SetExpanded(true, recursive);
            _grid.ShowRecords();
        }

        public void CollapseAll(bool recursive)
        {
            SetExpanded(false, recursive);
            _grid.ShowRecords();
        }

        private void SetExpanded(bool isExpanded, bool recursive)
        {
            foreach (var record in this)
            {
                record.IsExpanded = isExpanded;
                if (recursive)
                {
                    record.ChildRecords.SetExpanded(isExpanded, true);
                }
            }
        }
    }
}
