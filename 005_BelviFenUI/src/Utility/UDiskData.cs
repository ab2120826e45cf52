/*
 * Plain field records holding users and templates in the numeric form that TerminalData converts
 * to and from the terminal library's string-based types.
 */
namespace BelviFen.UI.Utility
{
    public class BWUserInfo
    {
        public int userNo;
        public int privilege;
        public string userPwd;
        public string Name;
        public uint cardNo;
        public int Group;
        public int timeZones;
        public int Pin2;
    }

    public class TemplateInfo
    {
        public int Size;
        public int Pin;
        public int fingerID;
        public int Valid;
        public string TemplateStr;
        public string TemplateType;
    }
}
