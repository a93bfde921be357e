/*
 * Extends the Telerik sum aggregate so a group's total appears as hours:minutes:seconds text:
 * Calculate lets the base class add up the source field, then replaces the numeric value with the
 * string from GetTime. The three-argument constructor sets the aggregate's name, source field and
 * caption.
 */
using System;
using Telerik.Windows.Data;
using System.Globalization;

namespace CustomAggregateFunction
{
    public class TimeSumFunction : SumFunction
    {

        public TimeSumFunction()
        {

        }

        public TimeSumFunction(string propertyName, string calculationField, string caption)
        {
            this.Name = propertyName;
            this.SourceField = calculationField;
            this.Caption = caption;
        }

        private string GetTime(decimal totalSeconds)
        {
            int hr = (int)Math.Floor((double)totalSeconds / 3600);
            int min = (int)Math.Floor((double)(totalSeconds - hr * 3600) / 60);
            int sec = (int)totalSeconds - (hr * 3600) - (min * 60);

            // Unlike SecondsConverter, the parts are not zero-padded: 10000 seconds gives 2:46:40,
            // and 3000 gives 0:50:0.
            return hr + ":" + min + ":" + sec;
        }

        public override AggregateResult Calculate(GroupRecord targetGroup)
        {
            AggregateResult result = base.Calculate(targetGroup);
            result.Value = GetTime(Convert.ToDecimal(result.Value, CultureInfo.CurrentCulture));
            return result;
        }
    }
}
