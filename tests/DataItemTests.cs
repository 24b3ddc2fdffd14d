/*
 * Unit tests check how SampleViewModel seeds its DataItem list and how a DataItem reacts to a new
 * selection, recording each PropertyChanged name in the order it is raised.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace SampleComboboxDisapearingAct.Tests
{
    public class DataItemTests
    {
        [Fact]
        public void WindowViewModelStartsWithThreeItemsOnTheFirstOption()
        {
            var viewModel = new SampleViewModel();

            Assert.Equal(3, viewModel.SampleData.Count);
            foreach (DataItem item in viewModel.SampleData)
            {
                Assert.Equal(new[] { "One", "Two", "Three" }, item.Options);
                Assert.Equal("One", item.CurrentSelectedOption);
                Assert.Equal("One", item.Value);
            }
        }

        [Fact]
        public void ChoosingAnOptionSetsValueAndRaisesValueThenSelection()
        {
            DataItem item = new SampleViewModel().SampleData.First();
            var raised = new List<string>();
            item.PropertyChanged += (sender, e) => raised.Add(e.PropertyName);

            item.CurrentSelectedOption = "Two";

            Assert.Equal("Two", item.Value);
            // Order matters here: Value is expected to be announced before CurrentSelectedOption.
            Assert.Equal(new[] { "Value", "CurrentSelectedOption" }, raised);

            raised.Clear();
            // A null selection is expected to be ignored, so assigning "Two" again afterwards
            // changes nothing and raises no events.
            item.CurrentSelectedOption = null;
            item.CurrentSelectedOption = "Two";

            Assert.Equal("Two", item.CurrentSelectedOption);
            Assert.Empty(raised);
        }
    }
}
