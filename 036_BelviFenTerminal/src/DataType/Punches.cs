using System;

namespace BelviFen.Terminal.DataType
{
    /// <summary>
    /// An attendance log as the terminal (or its U-disk file) holds it.
    /// </summary>
    public class Punches
    {
        public string pin;
        public DateTime time;
        public int terminalNumber;
        public int state;
        public int verify;
        public int workcode;
    }
}
