// Stand-in for DevExpress XtraEditors format rules: an icon-set rule picks the icon whose threshold a value reaches.
using System;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.XtraEditors
{
    public abstract class FormatConditionRuleBase { }

    public class FormatConditionIconSetIcon
    {
        public string PredefinedName { get; set; }
        public decimal Value { get; set; }
        public FormatConditionComparisonType ValueComparison { get; set; }

        internal bool Reached(decimal v) { return ValueComparison == FormatConditionComparisonType.Greater ? v > Value : v >= Value; }
    }

    public class FormatConditionIconSet
    {
        public string Name { get; set; }
        public string CategoryName { get; set; }
        public FormatConditionValueType ValueType { get; set; }
        public List<FormatConditionIconSetIcon> Icons { get; } = new List<FormatConditionIconSetIcon>();
    }

    public class FormatConditionRuleIconSet : FormatConditionRuleBase
    {
        public FormatConditionIconSet IconSet { get; set; }

        /// <summary>The icon for a value: the one with the highest threshold the value reaches; in Percent mode the value is a share of min..max.</summary>
        public FormatConditionIconSetIcon GetIcon(decimal value, decimal min, decimal max)
        {
            if (IconSet == null) return null;
            if (IconSet.ValueType == FormatConditionValueType.Percent) value = max == min ? 100m : (value - min) * 100m / (max - min);
            return IconSet.Icons.OrderByDescending(i => i.Value).FirstOrDefault(i => i.Reached(value));
        }
    }
}
