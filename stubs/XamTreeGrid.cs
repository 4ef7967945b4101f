// Stand-in for the Infragistics WPF controls: a tree grid that shows a row for each record made
// from its DataSource, with the rows of an expanded record's children under it.
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Infragistics.Windows.DataPresenter
{
    public class XamTreeGrid : ItemsControl
    {
        public static readonly DependencyProperty DataSourceProperty = DependencyProperty.Register(
            "DataSource", typeof(IEnumerable), typeof(XamTreeGrid), new PropertyMetadata(null, OnDataSourceChanged));

        public XamTreeGrid()
        {
            // A background makes the space below the rows take right-clicks too.
            Background = Brushes.White;
            Records = new RecordCollection(this, null);
        }

        public IEnumerable DataSource
        {
            get { return (IEnumerable)GetValue(DataSourceProperty); }
            set { SetValue(DataSourceProperty, value); }
        }

        public RecordCollection Records { get; private set; }

        private static void OnDataSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var grid = (XamTreeGrid)d;
            grid.Records = new RecordCollection(grid, (IEnumerable)e.NewValue);
            grid.ShowRecords();
        }

        internal void ShowRecords()
        {
            Items.Clear();
            AddRows(Records, 0);
        }

        private void AddRows(RecordCollection records, int depth)
        {
            foreach (var record in records)
            {
                Items.Add(new DataRecordPresenter(this, record, depth));
                if (record.IsExpanded)
                {
                    AddRows(record.ChildRecords, depth + 1);
                }
            }
        }
    }
}
