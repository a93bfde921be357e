/*
 * Checks that a TimeSumFunction given a two-message group is expected to return the group's summed
 * Seconds as hour:minute:second text.
 */
using Telerik.Windows.Data;
using Xunit;

namespace CustomAggregateFunction.Tests
{
    public class TimeSumFunctionTests
    {
        [Fact]
        public void CalculateGivesTheGroupsTotalSecondsAsTimeText()
        {
            TimeSumFunction function = new TimeSumFunction("Seconds", "Seconds", "Total time");
            GroupRecord group = new GroupRecord(new Message[] {
                new Message{Subject = "Dogs are cool", Size = 100, Seconds = 3000 },
                new Message{Subject = "Dogs are cool", Size = 200, Seconds = 4000 },
            });

            // 3000 + 4000 = 7000 seconds, which is 1 hour, 56 minutes and 40 seconds.
            Assert.Equal("1:56:40", function.Calculate(group).Value);
        }
    }
}
