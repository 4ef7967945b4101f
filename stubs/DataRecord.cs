// Stand-in for the Infragistics WPF controls: a record of one data item, whose child records are
// made from the item's first collection property.
using System.Collections;
using System.Linq;

namespace Infragistics.Windows.DataPresenter
{
    public class DataRecord
    {
        internal DataRecord(XamTreeGrid grid, object dataItem)
        {
            DataItem = dataItem;
            var children = dataItem.GetType().GetProperties()
                .Select(property => property.GetValue(dataItem))
                .FirstOrDefault(value => value is IEnumerable && !(value is string));
            ChildRecords = new RecordCollection(grid, (IEnumerable)children);
        }

        public object DataItem { get; private set; }

        public RecordCollection ChildRecords { get; private set; }

        public bool IsExpanded { get; internal set; }
    }
}
