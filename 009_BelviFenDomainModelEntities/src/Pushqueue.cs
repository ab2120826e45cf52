/*
 * Holds one content string addressed to a Destination, with a cursor1 stamp, and renders it as a
 * tab-separated line.
 */
namespace BelviFen.DomainModel.Entities
{
    [System.Serializable]
    public class Pushqueue
    {
        public virtual int id { get; set; }

        public virtual string Content { get; set; }

        public virtual string Destination { get; set; }

        public virtual string cursor1 { get; set; }
        /// <summary>
        /// 重写父类方法，显示内容
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // With Destination "T1", Content "C" and cursor1 "5" this gives "T1\tC\tStamp=5\r\n";
            // null parts become empty text.
            return Destination + "\t" + this.Content + "\tStamp=" + cursor1 + "\r\n";
        }
    }
}
