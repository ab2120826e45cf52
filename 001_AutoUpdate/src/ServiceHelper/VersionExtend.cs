namespace ServiceHelper
{
    /// <summary>
    /// Version strings ("3.3.1.10") compared part by part as numbers, so 3.3.1.10 comes after
    /// 3.3.1.9; a missing part counts as 0.
    /// </summary>
    public static class VersionExtend
    {
        /// <summary>
        /// The number the text holds, or 0 when it holds none.
        /// </summary>
        public static uint ToUnInt(this string str)
        {
            uint i = 0;
            uint.TryParse(str, out i);
            return i;
        }

        /// <summary>
        /// True when version comes after other.
        /// </summary>
        public static bool IsNewVersion(this string version, string other)
        {
            return CompareVersion(version, other) > 0;
        }

        public static bool EqualVersion(this string version, string other)
        {
            return CompareVersion(version, other) == 0;
        }

        public static int CompareVersion(string version, string other)
        {
            string[] a = (version ?? "").Split('.');
            string[] b = (other ?? "").Split('.');
            for (int i = 0; i < a.Length || i < b.Length; i++)
            {
                uint x = i < a.Length ? a[i].Trim().ToUnInt() : 0;
                uint y = i < b.Length ? b[i].Trim().ToUnInt() : 0;
                if (x != y)
                    return x.CompareTo(y);
            }
            return 0;
        }
    }
}
