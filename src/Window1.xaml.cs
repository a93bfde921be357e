/*
 * Builds the main window: fills RadGridView1 with four sample messages, then groups them by
 * Subject and then by Size, each level showing a TimeSumFunction total of Seconds. One aggregate
 * instance is shared by both group descriptions.
 */
using System.Windows;
using Telerik.Windows.Data;

namespace CustomAggregateFunction
{
    /// <summary>
    /// Interaction logic for Window1.xaml
    /// </summary>
    public partial class Window1 : Window
    {
        public Window1()
        {
            this.InitializeComponent();

            // Two messages share the subject "Dogs are cool", so that group totals 3000 + 4000 =
            // 7000 seconds, shown as 1:56:40.
            RadGridView1.ItemsSource = new Message[] {
                new Message{Sender = "cat@mail.example", Subject = "Cats are cool", Size = 100, Seconds = 1000 },
                new Message{Sender = "mouse@mail.example", Subject = "Mice are cool", Size = 200, Seconds = 2000 },
                new Message{Sender = "dog@mail.example", Subject = "Dogs are cool", Size = 100, Seconds = 3000 },
                new Message{Sender = "nobody@mail.example", Subject = "Dogs are cool", Size = 200, Seconds = 4000 },
            };

            RadGroupDescription g1 = new RadGroupDescription("Subject");
            // TimeSumFunction sums the seconds, so group footers show the total as h:m:s time text.
            SumFunction sumFunction = new TimeSumFunction("Seconds", "Seconds", "Total seconds");
            g1.AggregateFunctions.Add(sumFunction);
            RadGridView1.GroupDescriptions.Add(g1);

            // Added after g1, so Size becomes the second grouping level.
            RadGroupDescription g2 = new RadGroupDescription("Size");
            g2.AggregateFunctions.Add(sumFunction);
            RadGridView1.GroupDescriptions.Add(g2);

        }
    }
}
