/*
 * Face template record tied to a terminal user, holding the template text and its counters.
 */
using System;

namespace BelviFen.Entities.Terminals
{
    public class FaceInfo
    {
        public int Size;
        public UserInfo user;
        public int FaceID;
        public int Valid;
        public Int32 Reserve;
        public Int32 ActiveTime;
        public Int32 VfCount;
        public string Face;
        public UInt16 Pin
        {
            get
            {
                // Returns 0 when no user is attached, otherwise the user's pin.
                return user == null ? (UInt16)0 : user.pin;
            }
        }
    }
}
