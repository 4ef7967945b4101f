using System;
using System.Collections.Generic;

namespace XamTreeProblem
{
    /// <summary>
    /// The top level of the clusters tree; its activities are the rows under it.
    /// </summary>
    public class Cluster
    {
        public String Name { get; set; }

        public List<Activity> Activities { get; } = new List<Activity>();
    }
}
