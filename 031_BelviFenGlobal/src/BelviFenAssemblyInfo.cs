using System;

namespace BelviFen.Global
{
    public class BelviFenAssemblyInfo
    {
        //公共静态字符串
        public const string SatelliteContractVersion = "2.0.0.0";
        //公共静态字符串
        public const string AssemblyCompany = "ElsaFen Inc.";
        //公共静态字符串
        public const string AssemblyCopyright = "Copyright (c) 2008-2013 ElsaFen Inc.";
        //公共静态字符串
        public const string VirtDirSuffix = "_v2_0";
        //公共静态字符串
        public const string Version = "2.0.3.1610";
        //公共静态字符串
        public const string VersionShort = "2.0";
        //公共静态字符串
        public const string MarketingVersion = "v2013 vol 2";
    }
}
