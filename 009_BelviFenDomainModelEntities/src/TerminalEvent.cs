/*
 * Records one event from a Terminal: its occurtime, an actionname, a contentdata string and a
 * verifymode string, plus iuser1–3 and cuser1–3. verifymode is kept as text rather than a number.
 */
using System;

namespace BelviFen.DomainModel.Entities
{
    /// <summary>
    /// 设备事件
    /// </summary>
    [System.Serializable]
    public class TerminalEvent
    {
        public virtual int id { get; set; }
        
        public virtual DateTime occurtime { get; set; }
        
        public virtual string actionname { get; set; }

        public virtual string contentdata { get; set; }

        public virtual string verifymode { get; set; }
        
        public virtual int iuser1 { get; set; }
        
        public virtual int iuser2 { get; set; }
        
        public virtual int iuser3 { get; set; }
        
        public virtual string cuser1 { get; set; }
        
        public virtual string cuser2 { get; set; }
        
        public virtual string cuser3 { get; set; }

        public virtual Terminal terminal { get; set; }
    }
}
