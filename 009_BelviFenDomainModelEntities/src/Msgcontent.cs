/*
 * Holds one content entry of a Msgqueue: msg_object and msg_operator strings, an int msg_objectid
 * and the msg_content text, plus iuser1–3, cuser1–3 and remark. msg_queue points to the queue
 * whose msg_contentList lists this entry.
 */
namespace BelviFen.DomainModel.Entities
{
    /// <summary>
    /// 消息内容
    /// </summary>
    [System.Serializable]
    public class Msgcontent
    {
        public virtual int id { get; set; }

        public virtual string msg_object { get; set; }

        public virtual string msg_operator { get; set; }

        public virtual int msg_objectid { get; set; }

        public virtual string msg_content { get; set; }

        public virtual int iuser1 { get; set; }

        public virtual int iuser2 { get; set; }

        public virtual int iuser3 { get; set; }

        public virtual string cuser1 { get; set; }

        public virtual string cuser2 { get; set; }

        public virtual string cuser3 { get; set; }

        public virtual string remark { get; set; }


        public virtual Msgqueue msg_queue { get; set; }

    }
}
