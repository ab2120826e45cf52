/*
 * Plain data holder for one Android terminal: its serial number, network endpoint, name and
 * description, replication, authorization and connection flags, its zone and a visibility flag.
 * Nothing is persisted or computed here.
 */
using System;

using BelviFen.Entities.System;

using BelviFen.Entities.Push;
using BelviFen.Entities.Terminals;
using BelviFen.Global.Utilities;
using BelviFen.Entities.HR;

namespace BelviFen.Entities.Terminals
{
    public class AndroidTerminal
    {
        
        public Int64 SN { get; set; }
        public string IP { get; set; }
        public int Port { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public bool Replicated { get; set; }
        public bool Authorized { get; set; }
        /// <summary>
        /// Separate from the string Policy below; the two names differ only in case and hold
        /// independent values.
        /// </summary>
        public int policy { get; set; }
        public bool Connected { get; set; }
        public long ZoneID { get; set; }
        public string Policy { get; set; }
        public string ZoneName { get; set; }

        public bool visible { get; set; }
    }
}
