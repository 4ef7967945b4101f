using System;
using System.Collections.Generic;

namespace XamTreeProblem
{
    /// <summary>
    /// The middle level of the clusters tree; its tasks are the rows under it.
    /// </summary>
    public class Activity
    {
        public String Name { get; set; }

        public List<Task> Tasks { get; } = new List<Task>();
    }
}
