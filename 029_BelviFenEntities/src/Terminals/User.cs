/*
 * Packed 28-byte user record: 2 pin, 1 privilege, 5 password, 8 name, 5 card, 1 group, 2 time
 * zones and 4 for PIN2. Pack = 1 leaves no padding between them.
 */
using System;
using System.Runtime.InteropServices;


namespace BelviFen.Entities.Terminals
{
    /// <summary>
    /// User user
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class User
    {
        // USER
        //Size = 28
        public UInt16 PIN;
        public byte Privilege;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
        public byte[] Password = new byte[5];

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] Name = new byte[8];

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
        public byte[] Card = new byte[5];

        public byte Group;
        public UInt16 TimeZones;
        public UInt32 PIN2;
    }
}
