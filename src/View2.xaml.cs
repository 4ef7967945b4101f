/*
 * Code-behind for a user control that only loads its markup through InitializeComponent.
 */
using System.Windows.Controls;

namespace XamTreeProblem
{
    public partial class View2 : UserControl
    {
        public View2()
        {
            InitializeComponent();
        }
    }
}
