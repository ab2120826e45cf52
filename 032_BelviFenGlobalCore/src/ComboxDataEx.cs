/*
 * Holds a code, display text and value; ToString returns Text, so bound lists display the text.
 */
namespace BelviFen.Global.Core
{
    public class ComboxDataEx
    {
        public int Code { get; set; }
        public string Text { get; set; }
        public string Value { get; set; }

        public override string ToString()
        {
            return Text;
        }
    }
}
