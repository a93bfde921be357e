// Stand-in for the grid control library: shows the rows as a tree, grouped level by level by
// the group descriptions, each group's header holding its key and its aggregate totals.
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Data;

namespace Telerik.Windows.Controls
{
    public class RadGridView : ContentControl
    {
        public RadGridView()
        {
            this.GroupDescriptions = new Collection<RadGroupDescription>();
            this.Loaded += this.OnLoaded;
        }

        public IEnumerable ItemsSource { get; set; }

        public Collection<RadGroupDescription> GroupDescriptions { get; private set; }

        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            TreeView tree = new TreeView();
            this.AddRows(tree.Items, this.ItemsSource.Cast<object>(), 0);
            this.Content = tree;
        }

        private void AddRows(ItemCollection items, IEnumerable<object> rows, int level)
        {
            if (level == this.GroupDescriptions.Count)
            {
                foreach (object row in rows)
                {
                    items.Add(string.Join(", ", row.GetType().GetProperties().Select(p => p.Name + ": " + p.GetValue(row))));
                }
                return;
            }
            RadGroupDescription description = this.GroupDescriptions[level];
            foreach (IGrouping<object, object> group in rows.GroupBy(row => row.GetType().GetProperty(description.PropertyName).GetValue(row)))
            {
                string header = description.PropertyName + ": " + group.Key;
                foreach (SumFunction function in description.AggregateFunctions)
                {
                    // One Calculate per group, so a function shared by two levels totals each.
                    header += "; " + function.Caption + ": " + function.Calculate(new GroupRecord(group)).Value;
                }
                TreeViewItem item = new TreeViewItem();
                item.Header = header;
                item.IsExpanded = true;
                this.AddRows(item.Items, group, level + 1);
                items.Add(item);
            }
        }
    }
}
