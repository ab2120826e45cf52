/*
 * Packed four-byte record pairing a user's 16-bit PIN with a 16-bit message id.
 */
using System;
using System.Runtime.InteropServices;

namespace BelviFen.Entities.Terminals
{
    /// <summary>
    /// UData message
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class UData
    {
        public UInt16 PIN;
        public UInt16 SmsID;
    }
}
