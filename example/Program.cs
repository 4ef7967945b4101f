/*
 * Builds two clusters of activities and tasks in memory, gives the list to a View as its
 * DataContext, and runs that View as the content of a WPF window.
 */
using System;
using System.Collections.Generic;
using System.Windows;

namespace XamTreeProblem.Example
{
    /// <summary>
    /// Hosts a View over two clusters in a window; right-click the tree for its context menu.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// WPF requires its UI thread to be a single-threaded apartment; without this attribute,
        /// creating the Application or Window throws InvalidOperationException.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            // Activities and Tasks are get-only lists created by their owners, so these collection
            // initializers add items to those lists rather than assigning new ones.
            var clusters = new List<Cluster>
            {
                new Cluster
                {
                    Name = "Production",
                    Activities =
                    {
                        new Activity { Name = "Assembly", Tasks = { new Task { Name = "Mount frame" }, new Task { Name = "Fit wheels" } } },
                        new Activity { Name = "Inspection", Tasks = { new Task { Name = "Check brakes" } } }
                    }
                },
                new Cluster
                {
                    Name = "Shipping",
                    Activities =
                    {
                        new Activity { Name = "Packing", Tasks = { new Task { Name = "Box parts" }, new Task { Name = "Label boxes" } } }
                    }
                }
            };
            // Run shows the window and returns only when the application shuts down, which by
            // default is when this last window closes.
            new Application().Run(new Window { Title = "Clusters", Content = new View { DataContext = clusters } });
        }
    }
}
