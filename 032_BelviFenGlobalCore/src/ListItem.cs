/*
 * Pairs an integer key with a string; ToString returns Value, so list displays show the string.
 */
namespace BelviFen.Global.Core
{
    public class ListItem
    {
        public int Key { get; set; }
        public string Value { get; set; }

        public ListItem() { }
        public ListItem(int key, string value)
        {
            this.Key = key;
            this.Value = value;
        }

        public override string ToString()
        {
            return this.Value;
        }
    }
}
