using System;
using System.Reflection;

namespace BelviFen.Global.Core
{
    public class BelviFenAssemblyInfo
    {
        public const String AssemblyCompany = "Example Corp.";

        public const String AssemblyCopyright = "Copyright (c) 2014-2024 Example Corp.";

        public const String Version = "3.3.1.3";


        #region 造假的版本
        public const String WDMSProtocolVer = "2.0.0";

        public const String WDMSFileVer = "2.0.0";

        public const String AssemblyConfig = "R";

        public const String Space = " ";

        public const String AssemblyTitle = Space + AssemblyConfig + " 0" + " 0";

        public const String Soft = "BelviFenV3";

        public const String Area = "0";

        public const String Category = "2";

        public const String Order = "0";

        public static string Url = "http://updates.example/SoftwareUpdate";

        public static string[] SupportOrder = new string[] { "", "0" };
        public const String FileVersion = "3.3.1.3";

        public const String num = "0";

        #endregion
    }
}
