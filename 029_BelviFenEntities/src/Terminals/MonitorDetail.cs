/*
 * Unpersisted snapshot of one live terminal event: its time, action, terminal, verification code
 * and mode, the user's pin, attendance state and work code.
 */
using System;
using BelviFen.Global.Core;


namespace BelviFen.Entities.Terminals
{
    public class MonitorDetail
    {
        public DateTime occurtime { get; set; }


        public TerminalAction actionname { get; set; }

        public string actionnameX { get; set; }

        public Terminal terminal { get; set; }

        public int verifycode { get; set; }

        public string verifymode { get; set; }

        public string pin { get; set; }

        public bool IsNullPin
        {
            get
            {
                // Treats "0", null, blank and any casing of "null" as no pin. The whitespace test
                // runs before ToLower, so a null pin never reaches ToLower.
                if (pin == "0" || string.IsNullOrWhiteSpace(pin) || pin.ToLower() == "null")
                    return true;
                return false;
            }
        }

        public int attstate { get; set; }

        public int workcode { get; set; }
    }
}
