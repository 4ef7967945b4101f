// Stand-in for the Infragistics WPF controls: a row that shows its record's data item, one cell
// bound to each property that is not a collection, indented by the record's depth in the tree.
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;

namespace Infragistics.Windows.DataPresenter
{
    public class DataRecordPresenter : StackPanel
    {
        private bool _isSelected;

        internal DataRecordPresenter(XamTreeGrid dataPresenter, DataRecord dataRecord, int depth)
        {
            DataPresenter = dataPresenter;
            DataRecord = dataRecord;
            Orientation = Orientation.Horizontal;
            Margin = new Thickness(16 * depth, 0, 0, 0);
            Background = Brushes.Transparent;
            foreach (var property in dataRecord.DataItem.GetType().GetProperties())
            {
                if (property.PropertyType == typeof(string) || !typeof(IEnumerable).IsAssignableFrom(property.PropertyType))
                {
                    var cell = new TextBlock { Margin = new Thickness(0, 0, 8, 0) };
                    cell.SetBinding(TextBlock.TextProperty, new Binding(property.Name) { Source = dataRecord.DataItem });
                    Children.Add(cell);
                }
            }
        }

        public DataRecord DataRecord { get; private set; }

        public XamTreeGrid DataPresenter { get; private set; }

        /// <summary>
        /// This stand-in shows no header row, so every presenter is a data row.
        /// </summary>
        public bool IsHeaderRecord
        {
            get { return false; }
        }

        /// <summary>
        /// Selecting a row highlights it and clears the selection of the grid's other rows.
        /// </summary>
        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                if (value)
                {
                    foreach (DataRecordPresenter row in DataPresenter.Items)
                    {
                        row.IsSelected = false;
                    }
                }
                _isSelected = value;
                Background = value ? SystemColors.HighlightBrush : Brushes.Transparent;
            }
        }
    }
}
