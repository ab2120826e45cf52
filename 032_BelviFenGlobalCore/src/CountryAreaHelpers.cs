/*
 * Works out the running system's country area once, when the type is initialized, from the local
 * UTC offset and the user's nation as read through Windows kernel32 calls. The result is cached in
 * a public static field that callers read directly.
 */
using System;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Text;

namespace BelviFen.Global.Core
{
    public class CountryAreaHelpers
    {
        private enum GeoClass
        {
            Nation = 16,

            Region = 14,
        }

        [DllImport("kernel32.dll", EntryPoint = "GetUserGeoID", ExactSpelling = true, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        private static extern int GetUserGeoID(GeoClass geoClass);

        [DllImport("kernel32.dll")]
        private static extern int GetGeoInfo(int geoid, int geoType, StringBuilder lpGeoData, int cchData, int langid);

        /// <summary>
        /// The initializer runs GetCountryArea while this field still holds 0 (Normal), so
        /// detection runs on first use of the type.
        /// </summary>
        public static CountryAreaType CurrentSystemCountryArea = GetCountryArea();

        private static CountryAreaType GetCountryArea()
        {
            if (CurrentSystemCountryArea != 0)
                return CurrentSystemCountryArea;

            CurrentSystemCountryArea = CountryAreaType.Main;
            string nowTimeZone = DateTime.Now.ToString("zzz");
            RegionInfo regionInfo = GetRegionInfo();
            // Both checks must pass: an offset of +07:00 together with region VN gives Vietnam,
            // and any other combination stays Main.
            if (regionInfo != null && nowTimeZone == "+07:00" && regionInfo.Name == "VN")
                CurrentSystemCountryArea = CountryAreaType.Vietnam;

            return CurrentSystemCountryArea;
        }

        public static RegionInfo GetRegionInfo()
        {
            int geographicId = GetUserGeoID(GeoClass.Nation);
            StringBuilder stringBuilder = new StringBuilder(100);
            GetGeoInfo(geographicId, 6, stringBuilder, stringBuilder.Capacity, 0);
            // Keeps only the text after the last hyphen, so 'xx-VN' becomes 'VN' before it is
            // passed to the RegionInfo constructor.
            string[] array = stringBuilder.ToString().Trim().Split('-');
            return new RegionInfo(array[array.Length - 1]);
        }
    }
}
