/*
 * Packed binary layout of a short message record: tag, id, validity minutes, a reserved field,
 * start time and 61 content bytes. The sum 1+2+2+2+4+61 gives the 72 bytes noted.
 */
using System;
using System.Runtime.InteropServices;

namespace BelviFen.Entities.Terminals
{
    /// <summary>
    /// SMS message
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class SMS
    {
        //Size  = 72
        public byte Tag;
        public UInt16 ID;
        public UInt16 ValidMinutes;
        public UInt16 Reserved;
        public UInt32 StartTime;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 61)]
        public byte[] Content = new byte[61];
    }
}
