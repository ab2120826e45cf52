/*
 * Packed binary layouts of a fingerprint template. Templates9 is 2+2+1+1 header bytes plus a
 * 602-byte template, 608 bytes in all. Tmp10Header is the same 6-byte header on its own, with no
 * template data.
 */
using System;
using System.Runtime.InteropServices;

namespace BelviFen.Entities.Terminals
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class Templates9
    {
        //Size = 608
        public UInt16 Size;
        public UInt16 PIN;
        public byte FingerID;
        public byte Valid;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 602)]
        public byte[] Template = new byte[602];
    }


    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class Tmp10Header
    {
        //Size = 6
        public UInt16 Size;
        public UInt16 PIN;
        public byte FingerID;
        public byte Valid;
    }
}
