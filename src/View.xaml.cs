/*
 * Code-behind for a view whose shared tree-grid context menu adapts to the row that was
 * right-clicked. When the menu opens, the opening handler records which grid was clicked and which
 * row object it holds, and shows only the menu entries in the index range for that object's type.
 * The expand-all and collapse-all handlers act on the grid recorded there, so they do nothing
 * until the menu has been opened on a grid.
 */
using System.Windows;
using Infragistics.Controls.Menus;
using Infragistics.Windows.DataPresenter;

namespace XamTreeProblem
{
    public partial class View
    {
        /// <summary>
        /// Grid the context menu was last opened on, set by the opening handler and read by the
        /// expand and collapse handlers. It is not cleared on each opening, so a click on a header
        /// row keeps the earlier grid.
        /// </summary>
        private XamTreeGrid _clickedTree;
        /// <summary>
        /// At most one of these four fields is non-null after the menu opens, since the opening
        /// handler clears all of them and then sets only the one matching the clicked row's item
        /// type.
        /// </summary>
        private Cluster _currentCluster;
        private Activity _currentActivity;
        private Task _currentTask;
        private object _currentMethodtaskmapping;

        public View()
        {
            InitializeComponent();
        }

        //Treegrid contextmenu----------------------------------------------------------------------------------------------
        //Expand & collapse all
        private void XamMenuItemExpandAll_OnClick(object sender, System.EventArgs e)
        {
            // Null until the context menu has been opened on a grid; until then the click is
            // ignored.
            if (_clickedTree != null)
            {
                _clickedTree.Records.ExpandAll(true);
                // Forces WPF to run the pending layout pass now, so the rows revealed by expanding
                // are measured and arranged before the handler returns.
                _clickedTree.UpdateLayout();
            }
        }

        private void XamMenuItemCollapseAll_OnClick(object sender, System.EventArgs e)
        {
            if (_clickedTree != null)
            {
                _clickedTree.Records.CollapseAll(true);
                // Same layout refresh as for expanding, so the grid shrinks to the remaining rows
                // at once.
                _clickedTree.UpdateLayout();
            }
        }

        /// <summary>
        ///     Hiermit wird unterschieden ob das angeklickte Objekt ein Cluster-Objekt, ein Activity-Objekt oder ein Task-Objekt ist.
        ///     Die Aktionen im Contextmenu muessen dann auf das entsprechende Objekt angepasst werden.
        /// </summary>
        private void ContextMenuClusters_OnOpening(object sender, OpeningEventArgs e)
        {
            // Clear the previous selection first so no object from an earlier right-click survives
            // when this click hits a header, an empty area or a row of another type.
            _currentCluster = null;
            _currentActivity = null;
            _currentTask = null;
            _currentMethodtaskmapping = null;
            // Collects the row presenters under the click; the visibility test below skips any
            // that are collapsed or hidden.
            var recs = e.GetClickedElements<DataRecordPresenter>();

            if (recs.Count > 0 && recs.FindAll(drp => drp.Visibility == Visibility.Visible).Count > 0)
            {
                // Takes the first visible presenter; the test above guarantees one exists, so rec
                // is never null here.
                var rec = recs.Find(drp => drp.Visibility == Visibility.Visible);
                // Selects the right-clicked row so the highlighted row matches the object stored
                // below.
                rec.IsSelected = true;
                // Header rows and presenters without a data record go to the branch that collapses
                // all 13 entries.
                if (rec.DataRecord != null && !rec.IsHeaderRecord)
                {
                    var dr = rec.DataRecord;
                    // The cast yields null if the row belongs to a presenter that is not a tree
                    // grid, and expand and collapse then do nothing.
                    _clickedTree = rec.DataPresenter as XamTreeGrid;
                    // Entries 0 to 6 belong to cluster rows, 7 to 10 to activity rows and 11 to 12
                    // to task rows; each branch shows its own range and collapses the rest. For an
                    // item of none of these types no branch runs, and the entries keep the
                    // visibility left by the previous opening.
                    if (dr.DataItem is Cluster)
                    {
                        _currentCluster = dr.DataItem as Cluster;
                        ((XamMenuItem)contextMenuClusters.Items[0]).Visibility = Visibility.Visible;
                        ((XamMenuItem)contextMenuClusters.Items[1]).Visibility = Visibility.Visible;
                        ((XamMenuItem)contextMenuClusters.Items[2]).Visibility = Visibility.Visible;
                        ((XamMenuItem)contextMenuClusters.Items[3]).Visibility = Visibility.Visible;
                        ((XamMenuItem)contextMenuClusters.Items[4]).Visibility = Visibility.Visible;
                        ((XamMenuItem)contextMenuClusters.Items[5]).Visibility = Visibility.Visible;
                        ((XamMenuItem)contextMenuClusters.Items[6]).Visibility = Visibility.Visible;
                        ((XamMenuItem)contextMenuClusters.Items[7]).Visibility = Visibility.Collapsed;
                        ((XamMenuItem)contextMenuClusters.Items[8]).Visibility = Visibility.Collapsed;
                        ((XamMenuItem)contextMenuClusters.Items[9]).Visibility = Visibility.Collapsed;
                        ((XamMenuItem)contextMenuClusters.Items[10]).Visibility = Visibility.Collapsed;
                        ((XamMenuItem)contextMenuClusters.Items[11]).Visibility = Visibility.Collapsed;
                        ((XamMenuItem)contextMenuClusters.Items[12]).Visibility = Visibility.Collapsed;
                    }
                    else if (dr.DataItem is Activity)
                    {
                        _currentActivity = dr.DataItem as Activity;
                        ((XamMenuItem)contextMenuClusters.Items[0]).Visibility = Visibility.Collapsed;
                        ((XamMenuItem)contextMenuClusters.Items[1]).Visibility = Visibility.Collapsed;
                        ((XamMenuItem)contextMenuClusters.Items[2]).Visibility = Visibility.Collapsed;
                        ((XamMenuItem)contextMenuClusters.Items[3]).Visibility = Visibility.Collapsed;
                        ((XamMenuItem)contextMenuClusters.Items[4]).Visibility = Visibility.Collapsed;
                        ((XamMenuItem)contextMenuClusters.Items[5]).Visibility = Visibility.Collapsed;
                        ((XamMenuItem)contextMenuClusters.Items[6]).Visibility = Visibility.Collapsed;
                        ((XamMenuItem)contextMenuClusters.Items[7]).Visibility = Visibility.Visible;
                        ((XamMenuItem)contextMenuClusters.Items[8]).Visibility = Visibility.Visible;
                        ((XamMenuItem)contextMenuClusters.Items[9]).Visibility = Visibility.Visible;
                        ((XamMenuItem)contextMenuClusters.Items[10]).Visibility = Visibility.Visible;
                        ((XamMenuItem)contextMenuClusters.Items[11]).Visibility = Visibility.Collapsed;
                        ((XamMenuItem)contextMenuClusters.Items[12]).Visibility = Visibility.Collapsed;
                    }
                    else if (dr.DataItem is Task)
                    {
                        // For example, right-clicking a task row leaves only entries 11 and 12
                        // visible and the other eleven collapsed.
                        _currentTask = dr.DataItem as Task;
                        ((XamMenuItem)contextMenuClusters.Items[0]).Visibility = Visibility.Collapsed;
                        ((XamMenuItem)contextMenuClusters.Items[1]).Visibility = Visibility.Collapsed;
                        ((XamMenuItem)contextMenuClusters.Items[2]).Visibility = Visibility.Collapsed;
                        ((XamMenuItem)contextMenuClusters.Items[3]).Visibility = Visibility.Collapsed;
                        ((XamMenuItem)contextMenuClusters.Items[4]).Visibility = Visibility.Collapsed;
                        ((XamMenuItem)contextMenuClusters.Items[5]).Visibility = Visibility.Collapsed;
                        ((XamMenuItem)contextMenuClusters.Items[6]).Visibility = Visibility.Collapsed;
                        ((XamMenuItem)contextMenuClusters.Items[7]).Visibility = Visibility.Collapsed;
                        ((XamMenuItem)contextMenuClusters.Items[8]).Visibility = Visibility.Collapsed;
                        ((XamMenuItem)contextMenuClusters.Items[9]).Visibility = Visibility.Collapsed;
                        ((XamMenuItem)contextMenuClusters.Items[10]).Visibility = Visibility.Collapsed;
                        ((XamMenuItem)contextMenuClusters.Items[11]).Visibility = Visibility.Visible;
                        ((XamMenuItem)contextMenuClusters.Items[12]).Visibility = Visibility.Visible;
                    }
                }
                else
                {
                    ((XamMenuItem)contextMenuClusters.Items[0]).Visibility = Visibility.Collapsed;
                    ((XamMenuItem)contextMenuClusters.Items[1]).Visibility = Visibility.Collapsed;
                    ((XamMenuItem)contextMenuClusters.Items[2]).Visibility = Visibility.Collapsed;
                    ((XamMenuItem)contextMenuClusters.Items[3]).Visibility = Visibility.Collapsed;
                    ((XamMenuItem)contextMenuClusters.Items[4]).Visibility = Visibility.Collapsed;
                    ((XamMenuItem)contextMenuClusters.Items[5]).Visibility = Visibility.Collapsed;
                    ((XamMenuItem)contextMenuClusters.Items[6]).Visibility = Visibility.Collapsed;
                    ((XamMenuItem)contextMenuClusters.Items[7]).Visibility = Visibility.Collapsed;
                    ((XamMenuItem)contextMenuClusters.Items[8]).Visibility = Visibility.Collapsed;
                    ((XamMenuItem)contextMenuClusters.Items[9]).Visibility = Visibility.Collapsed;
                    ((XamMenuItem)contextMenuClusters.Items[10]).Visibility = Visibility.Collapsed;
                    ((XamMenuItem)contextMenuClusters.Items[11]).Visibility = Visibility.Collapsed;
                    ((XamMenuItem)contextMenuClusters.Items[12]).Visibility = Visibility.Collapsed;
                }
            }
            else
            {
                // No visible row was under the click, so fall back to the grid itself. If no grid
                // was hit either, nothing here changes: the selection stays cleared while the grid
                // field and entry visibility keep their earlier values.
                var tgs = e.GetClickedElements<XamTreeGrid>();
                if (tgs.Count > 0)
                {
                    // Only entry 0 is shown for a click on the grid away from any row, and the
                    // grid is recorded so expand and collapse act on it.
                    _clickedTree = tgs[0];
                    ((XamMenuItem)contextMenuClusters.Items[0]).Visibility = Visibility.Visible;
                    ((XamMenuItem)contextMenuClusters.Items[1]).Visibility = Visibility.Collapsed;
                    ((XamMenuItem)contextMenuClusters.Items[2]).Visibility = Visibility.Collapsed;
                    ((XamMenuItem)contextMenuClusters.Items[3]).Visibility = Visibility.Collapsed;
                    ((XamMenuItem)contextMenuClusters.Items[4]).Visibility = Visibility.Collapsed;
                    ((XamMenuItem)contextMenuClusters.Items[5]).Visibility = Visibility.Collapsed;
                    ((XamMenuItem)contextMenuClusters.Items[6]).Visibility = Visibility.Collapsed;
                    ((XamMenuItem)contextMenuClusters.Items[7]).Visibility = Visibility.Collapsed;
                    ((XamMenuItem)contextMenuClusters.Items[8]).Visibility = Visibility.Collapsed;
                    ((XamMenuItem)contextMenuClusters.Items[9]).Visibility = Visibility.Collapsed;
                    ((XamMenuItem)contextMenuClusters.Items[10]).Visibility = Visibility.Collapsed;
                    ((XamMenuItem)contextMenuClusters.Items[11]).Visibility = Visibility.Collapsed;
                    ((XamMenuItem)contextMenuClusters.Items[12]).Visibility = Visibility.Collapsed;
                }
            }
        }
    }
}
