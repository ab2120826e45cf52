/*
 * Carries a device's reply to one command as three strings: a command id, a return code and data.
 */
using BelviFen.Global.Utils;

namespace BelviFen.Entities.Push
{
    public class PushDeviceCmdResult
    {
        /// <summary>
        /// Values are kept as given, unparsed. ReturnCode stays text here, unlike the int?
        /// ReturnCode in PushDeviceCmd.
        /// </summary>
        public PushDeviceCmdResult(string _cmdId, string _returnCode, string _cmdData)
        {
            this.CmdID = _cmdId;
            this.ReturnCode = _returnCode;
            this.CmdData = _cmdData;
        }

        public string CmdID { get; set; } 
      
        public string ReturnCode { get; set; }
        
        public string CmdData { get; set; }
      
    }
}
