/*
 * Fingerprint template record tied to a terminal user, holding the template text and its version.
 */
using System;

namespace BelviFen.Entities.Terminals
{
    public class TemplateInfo
    {
        public int Size;
        public UserInfo user;
        public int fingerID;
        public int Valid;
        public string TemplateStr;
        public string Version;



        public UInt16 Pin
        {
            get
            {
                // Returns 0 if no user is attached, otherwise the user's pin.
                return user == null ? (UInt16)0 : user.pin;
            }
        }
    }
}
