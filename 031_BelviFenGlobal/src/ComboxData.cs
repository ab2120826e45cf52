/*
 * Pairs display text with a value; ToString returns Text, so anything rendering the object as a
 * string shows Text, or null if unset.
 */
namespace BelviFen.Global
{
    public class ComboxData
    {
        public string Text { get; set; }
        public string Value { get; set; }
        public override string ToString()
        {
            return this.Text;
        }
    }

    /// <summary>
    /// Like ComboxData, but Value can hold any object.
    /// </summary>
    public class ComboxDataExtension
    {
        public string Text { get; set; }
        public object Value { get; set; }
        public override string ToString()
        {
            return this.Text;
        }
    }
}
