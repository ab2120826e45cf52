/*
 * Fixed binary layout of one face template, packed with no padding between fields.
 */
using System;
using System.Runtime.InteropServices;

namespace BelviFen.Entities.Terminals
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class FaceTmp
    {
        //Size = 2576
        public UInt16 Size;
        public UInt16 PIN;
        public byte FaceID;
        public byte Valid;
        public UInt16 Reserve;
        public UInt32 ActiveTime;
        public UInt32 VfCount;
        /// <summary>
        /// The 2+2+1+1+2+4+4 header bytes plus this 2560-byte array give the 2576-byte total;
        /// SizeConst and the array length must stay equal.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2560)]
        public byte[] Face = new byte[2560];
    }
}
