/*
 * Describes a device terminal. It holds connection settings (type, TCP/IP address, domain name,
 * port, baud rate, connect password) and identity (number, serial, sn, name, location, type). It
 * also keeps counts of users, fingerprints and punches, a status, and the punches and zones linked
 * to it. ToString gives a display name, adding the TCP/IP address when one is set.
 */
namespace BelviFen.DomainModel.Entities
{
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

    [System.Serializable]
    public class Terminal
    {
        /// <summary>
        /// Backing field for terminal_status, so a new Terminal starts with status 1 rather than 0
        /// until something assigns it.
        /// </summary>
        private int terminalStatus = 1;

        public virtual string cuser1 { get; set; }

        public virtual string cuser2 { get; set; }

        public virtual string cuser3 { get; set; }

        public virtual int id { get; set; }

        public virtual int iuser1 { get; set; }

        public virtual int iuser2 { get; set; }

        public virtual int iuser3 { get; set; }

        public virtual string remark { get; set; }

        public virtual IList<Punches> punchesList { get; set; }

        public virtual string terminal_photostamp { get; set; }

        public virtual IList<Zone> zoneList { get; set; }

        public virtual string terminal_connectpwd { get; set; }

        public virtual int terminal_connecttype { get; set; }

        public virtual string terminal_domainname { get; set; }

        public virtual int terminal_fingerprints { get; set; }

        public virtual string terminal_location { get; set; }

        public virtual string terminal_name { get; set; }

        /// <summary>
        /// terminal_no is an int, terminal_sn a long and terminal_serial a string; the three are
        /// stored as separate values.
        /// </summary>
        public virtual int terminal_no { get; set; }

        public virtual int terminal_port { get; set; }

        public virtual int terminal_punches { get; set; }

        public virtual string terminal_serial { get; set; }

        public virtual int terminal_baudrate { get; set; }

        public virtual int terminal_status
        {
            get
            {
                return this.terminalStatus;
            }
            set
            {
                this.terminalStatus = value;
            }
        }

        public virtual string terminal_tcpip { get; set; }

        public virtual string terminal_type { get; set; }

        public virtual int terminal_users { get; set; }

        /// <summary>
        /// IsSelect is an int rather than a bool; Zone has a property of the same name and type.
        /// </summary>
        public virtual int IsSelect { get; set; }

        public override string ToString()
        {
            // IsNullOrEmpty treats null and "" alike, so either gives the bare name. With
            // terminal_name "Front" and terminal_tcpip set, the result is "Front(" +
            // terminal_tcpip + ")".
            if (!string.IsNullOrEmpty(terminal_tcpip))
            {
                return string.Format("{0}({1})", terminal_name, terminal_tcpip);
            }

            // If terminal_name is also null, ToString returns null.
            return terminal_name;
        }

        public virtual long terminal_sn { get; set; }

        public virtual int policy { get; set; }

        public virtual bool first_connect { get; set; }

        public virtual int isfromWDMS { get; set; }

        public virtual string terminal_zem { get; set; }

        /// <summary>
        /// 0 time attendance, 1 access control (the older terminal screen); not stored.
        /// </summary>
        public virtual int terminal_kind { get; set; }
    }
}
