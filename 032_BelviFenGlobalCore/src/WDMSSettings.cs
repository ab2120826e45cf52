/*
 * Holds serializable WDMS connection settings. Its Equals overload returns true only when all five
 * properties match, and it throws when given null.
 */
using System;

namespace BelviFen.Global.Core
{
    [Serializable]
    public class WDMSSettings
    {
        public int WDMSAutodatasync { get; set; }
        public string WDMSIP { get; set; }
        public int WDMSPort { get; set; }
        public string ClientAlias { get; set; }
        public int ConnectTimeout { get; set; }
        public bool Equals(WDMSSettings entity)
        {
            if (WDMSAutodatasync != entity.WDMSAutodatasync || WDMSIP != entity.WDMSIP || WDMSPort != entity.WDMSPort || ClientAlias != entity.ClientAlias || ConnectTimeout != entity.ConnectTimeout)
            {
                return false;
            }
            return true;
        }
    }
}
