// Stand-in for the grid control library: the group description and the sum aggregate that the
// program calls, written from its callers.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Globalization;

namespace Telerik.Windows.Data
{
    /// <summary>
    /// One group's records, as the grid hands them to an aggregate function.
    /// </summary>
    public class GroupRecord
    {
        public GroupRecord(IEnumerable records)
        {
            this.Records = records;
        }

        public IEnumerable Records { get; private set; }
    }

    public class AggregateResult
    {
        public object Value { get; set; }
    }

    /// <summary>
    /// Sums the SourceField property of every record of a group, as a decimal.
    /// </summary>
    public class SumFunction
    {
        public SumFunction()
        {
        }

        public SumFunction(string name, string sourceField, string caption)
        {
            this.Name = name;
            this.SourceField = sourceField;
            this.Caption = caption;
        }

        public string Name { get; set; }

        public string SourceField { get; set; }

        public string Caption { get; set; }

        public virtual AggregateResult Calculate(GroupRecord targetGroup)
        {
            decimal sum = 0;
            foreach (object record in targetGroup.Records)
            {
                object value = record.GetType().GetProperty(this.SourceField).GetValue(record);
                sum += Convert.ToDecimal(value, CultureInfo.InvariantCulture);
            }
            AggregateResult result = new AggregateResult();
            result.Value = sum;
            return result;
        }
    }

    /// <summary>
    /// Groups the grid's rows by one property and names the aggregates shown for each group.
    /// </summary>
    public class RadGroupDescription
    {
        public RadGroupDescription(string propertyName)
        {
            this.PropertyName = propertyName;
            this.AggregateFunctions = new Collection<SumFunction>();
        }

        public string PropertyName { get; private set; }

        public Collection<SumFunction> AggregateFunctions { get; private set; }
    }
}
