/*
 * Unpacked user data exchanged with a terminal, in readable strings and numbers.
 */
using System;

namespace BelviFen.Entities.Terminals
{
    public class UserInfo
    {
        public string userNo;
        public int privilege;
        public string userPwd;
        public string Name;
        public UInt32 cardNo;
        public int Group;
        public int timeZones;
        public UInt16 pin;



        public Int32 NumericUserNo
        {
            get
            {
                // Returns -1 unless userNo parses and prints back identically: "42" gives 42,
                // while "042", " 42" and null give -1.
                Int32 value = -1;
                if (Int32.TryParse(userNo, out value))
                {
                    if (value.ToString() != userNo)
                        value = -1;
                }
                else
                    value = -1;
                return value;
            }
        }
    }
}
