/*
 * Reaches ViewModelBase's OnPropertyChanged through a small subclass and checks that it raises
 * PropertyChanged with the given name and the view model as sender.
 */
using System.ComponentModel;
using Xunit;

namespace XamTreeProblem.Tests
{
    public class ViewModelBaseTests
    {
        private class ViewModel : ViewModelBase
        {
            public void Change(string propertyName)
            {
                OnPropertyChanged(propertyName);
            }
        }

        [Fact]
        public void OnPropertyChangedRaisesTheGivenNameWithTheViewModelAsSender()
        {
            var viewModel = new ViewModel();
            // This call has no handler attached, so the test also fails if raising with no
            // subscribers throws.
            viewModel.Change("Unobserved");
            object sender = null;
            PropertyChangedEventArgs args = null;
            viewModel.PropertyChanged += (s, e) =>
            {
                sender = s;
                args = e;
            };

            viewModel.Change("Clusters");

            Assert.Same(viewModel, sender);
            Assert.Equal("Clusters", args.PropertyName);
        }
    }
}
