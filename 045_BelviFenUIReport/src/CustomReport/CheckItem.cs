/*
 * Two holder classes pair a value with a description, and each ToString returns the description,
 * so anything that renders an item as a string shows its text while the value stays separate.
 */
namespace BelviFen.UI.Report.CustomReport
{
    class CheckItem
    {
        private string description = string.Empty;
        public CheckItem(object _value, string _description)
        {
            value = _value;
            description = _description;
        }

        /// <summary>
        /// Settable after construction, unlike the description, which the constructor alone
        /// assigns.
        /// </summary>
        public object value { get; set; }

        public override string ToString()
        {
            return description;
        }
    }

    class ComboxItem
    {
        private string description = string.Empty;
        public ComboxItem(int _value, string _description)
        {
            value = _value;
            description = _description;
        }

        /// <summary>
        /// Holds only an int, where CheckItem accepts any object.
        /// </summary>
        public int value { get; set; }

        public override string ToString()
        {
            return description;
        }
    }
}
