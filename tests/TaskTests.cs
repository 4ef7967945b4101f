/*
 * Checks that Task raises PropertyChanged for Name on every assignment, including a repeat of the
 * same value, and keeps the value.
 */
using System.Collections.Generic;
using Xunit;

namespace XamTreeProblem.Tests
{
    public class TaskTests
    {
        [Fact]
        public void EveryNameSetRaisesPropertyChangedEvenForAnEqualValue()
        {
            var task = new Task();
            var raised = new List<string>();
            task.PropertyChanged += (sender, e) => raised.Add(e.PropertyName);

            task.Name = "Plan";
            // A setter that skipped equal values would record one entry, not two.
            task.Name = "Plan";

            Assert.Equal(new[] { "Name", "Name" }, raised);
            Assert.Equal("Plan", task.Name);
        }
    }
}
