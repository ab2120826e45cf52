using System;
using System.Text;

namespace BelviFen.BLL.Terminal
{
    /// <summary>
    /// The records of a terminal's U-disk files, as UDiskManagement writes them: user.dat holds
    /// 28-byte users (72-byte on TFT terminals), ssrface.dat and the merged face blocks 2576-byte
    /// faces (size, PIN, face id, valid, reserve, active time, verify count, then the template).
    /// </summary>
    public class UDisk
    {
        public const int FaceRecordSize = 2576;
        public const int FaceHeaderSize = 16;

        /// <summary>
        /// One face record; the template (base64) is cut to the record.
        /// </summary>
        public void SetFaceToDat(out byte[] record, int length, int pin, int faceID, int valid, int reserve, int activeTime, int vfCount, string face)
        {
            record = new byte[FaceRecordSize];
            byte[] template = Convert.FromBase64String(face);
            length = Math.Min(Math.Min(length, template.Length), FaceRecordSize - FaceHeaderSize);
            BitConverter.GetBytes((ushort)length).CopyTo(record, 0);
            BitConverter.GetBytes((ushort)pin).CopyTo(record, 2);
            record[4] = (byte)faceID;
            record[5] = (byte)valid;
            BitConverter.GetBytes((ushort)reserve).CopyTo(record, 6);
            BitConverter.GetBytes(activeTime).CopyTo(record, 8);
            BitConverter.GetBytes(vfCount).CopyTo(record, 12);
            Array.Copy(template, 0, record, FaceHeaderSize, length);
        }

        /// <summary>
        /// A 28-byte user: PIN (2), privilege (1), password (5), name (8), card (4), 0, group (1),
        /// time zones (2), user number (4).
        /// </summary>
        public void GetUserInfoFromDat(byte[] data, ref int uid, ref int privilege, ref string password, ref string name, ref uint cardNo, ref int group, ref int timeZones, ref int userNo)
        {
            uid = BitConverter.ToUInt16(data, 0);
            privilege = data[2];
            password = Encoding.Default.GetString(data, 3, 5);
            name = Encoding.Default.GetString(data, 8, 8);
            cardNo = BitConverter.ToUInt32(data, 16);
            group = data[21];
            timeZones = BitConverter.ToUInt16(data, 22);
            userNo = BitConverter.ToInt32(data, 24);
        }

        /// <summary>
        /// A 72-byte user of a TFT terminal: PIN (2), privilege (1), password (8), name (24),
        /// card (4), group (1), time zones (8), user number (24 characters).
        /// </summary>
        public void GetSSRUserInfoFromDat(byte[] data, ref int uid, ref int privilege, ref string password, ref string name, ref uint cardNo, ref int group, ref string timeZones, ref string userNo)
        {
            uid = BitConverter.ToUInt16(data, 0);
            privilege = data[2];
            password = Encoding.Default.GetString(data, 3, 8);
            name = Encoding.Default.GetString(data, 11, 24);
            cardNo = BitConverter.ToUInt32(data, 35);
            group = data[39];
            timeZones = BitConverter.ToUInt64(data, 40).ToString();
            userNo = Encoding.Default.GetString(data, 48, 24);
        }
    }
}
