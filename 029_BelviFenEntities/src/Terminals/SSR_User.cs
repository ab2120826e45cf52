/*
 * Packed user record with wider name and PIN2 fields than the 28-byte User layout. Its byte count
 * is 2 pin + 1 privilege + 8 password + 24 name + 4 card + 1 group + 8 time zones + 24 PIN2 = 72.
 */
using System;
using System.Runtime.InteropServices;

namespace BelviFen.Entities.Terminals
{
    /// <summary>
    /// SSR_User user
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class SSR_User
    {
        // USER
        //Size = 72
        public UInt16 PIN;
        public byte Privilege;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] Password = new byte[8];
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 24)]
        public byte[] Name = new byte[24];
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] Card = new byte[4];
        public byte Group;
        /// <summary>
        /// Holds four 16-bit entries, 8 bytes in all; the array length must match SizeConst for
        /// marshalling.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public UInt16[] TimeZones = new UInt16[4];
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 24)]
        public byte[] PIN2 = new byte[24];
    }
}
