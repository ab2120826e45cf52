/*
 * Serializable record that pairs a field name with a minimum and maximum value and a return value,
 * with no logic of its own.
 */
using System;
using System.Xml.Serialization;

namespace BelviFen.UI.Salary
{
    [Serializable]
    public class ItemCondition
    {
        public double colMin { get; set; }
        public string colFieldName { get; set; }
        public double colMax { get; set; }
        public double colReturnValue { get; set; }
    }
}
