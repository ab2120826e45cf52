using BelviFen.Global;

using BelviFen.Global.Utilities;

namespace BelviFen.DomainModel.Entities
{
    /// <summary>
    /// 系统许可信息
    /// </summary>
    public class Content
    {
        /// <summary>
        /// This field is only written; the getter always deserializes again from content_obj.
        /// </summary>
        private Cont _content;
        public virtual int id { get; set; }

        /// <summary>
        /// The persisted form of content; content_obj and content must change together.
        /// </summary>
        public virtual byte[] content_obj { get; set; }

        public virtual Cont content
        {
            get
            {
                // Each read builds a new Cont, so changes to the returned object are lost unless
                // it is assigned back.
                object o = SerializationHelper.DeserializeFromBytes(this.content_obj);
                return _content= (Cont)(o);
            }
            set
            {
                this.content_obj = SerializationHelper.SerializeToBytes(value);
                _content = value;
            }
        }
    }
}
