/*
 * Checks the sample tree that SampleViewModel builds and how a BusinessItem keeps
 * IsNoExpanderStyleApplied in step with its children's Visible values. The flag changes whenever
 * Items changes, and each change raises PropertyChanged.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Xunit;

namespace SampleBinding_WPF.Tests {
    public class BusinessItemTests {
        [Fact]
        public void SampleViewModelBuildsTheTree() {
            SampleViewModel vm = new SampleViewModel();

            Assert.Equal(Enumerable.Range(0, 100).Select(i => i.ToString()), vm.Select(t => t.Name));
            Assert.All(vm, t => Assert.Equal(1, t.Level));
            // 15600 is 100 top items times 156 nodes each, which matches five children at each of
            // the three levels below: 1 + 5 × (1 + 5 × (1 + 5)) = 156. The inner Count counts
            // level-4 items without looking inside them.
            Assert.Equal(15600, vm.Sum(t => 1 + t.Items.Sum(c => 1 + c.Items.Sum(g => 1 + g.Items.Count))));
            BusinessItem deepest = vm[99].Items[4].Items[4].Items[4];
            Assert.Equal("99.4.4.4", deepest.Name);
            Assert.Equal(4, deepest.Level);
            // Only item "2" has the flag set, and the next line checks that it has no visible
            // child.
            Assert.Equal(new[] { "2" }, vm.Where(t => t.IsNoExpanderStyleApplied).Select(t => t.Name));
            Assert.All(vm[2].Items, c => Assert.Equal(Visibility.Collapsed, c.Visible));
        }

        [Fact]
        public void FlagFollowsTheVisibleChildren() {
            BusinessItem item = new BusinessItem();
            List<string> raised = new List<string>();
            item.PropertyChanged += (s, e) => raised.Add(e.PropertyName);
            BusinessItem visible = new BusinessItem { Visible = Visibility.Visible };

            item.Items.Add(new BusinessItem { Visible = Visibility.Collapsed });
            Assert.True(item.IsNoExpanderStyleApplied);
            item.Items.Add(visible);
            Assert.False(item.IsNoExpanderStyleApplied);
            item.Items.Remove(visible);
            Assert.True(item.IsNoExpanderStyleApplied);
            // Each of the three Items changes raises the event once, including the first Add to an
            // empty list.
            Assert.Equal(Enumerable.Repeat("IsNoExpanderStyleApplied", 3), raised);
        }
    }
}
