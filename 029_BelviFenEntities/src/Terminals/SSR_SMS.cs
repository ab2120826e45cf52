/*
 * Uses the same header as SMS but with 321 content bytes instead of 61. The sum 1+2+2+2+4+321 =
 * 332 bytes, which is 0x14C; Pack = 1 keeps the fields unpadded.
 */
using System;
using System.Runtime.InteropServices;

namespace BelviFen.Entities.Terminals
{
    /// <summary>
    /// 高密版SSR_SMS
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class SSR_SMS
    {
        //Size = 0x14C
        public byte Tag;
        public UInt16 ID;
        public UInt16 ValidMinutes;
        public UInt16 Reserved;
        public UInt32 StartTime;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 321)]
        public byte[] Content = new byte[321];
    }
}
