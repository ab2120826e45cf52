namespace BelviFen.Global.Core
{
    /// <summary>
    /// اللغات المتاحة
    /// </summary>
    public enum Languages
    {
        /// <summary>
        /// الإنكليزية
        /// </summary>
        us = 0,
        /// <summary>
        /// الاسبانية
        /// </summary>
        es = 1,
        /// <summary>
        /// العربية
        /// </summary>
        ar = 2,
        /// <summary>
        ///  الفرنسية
        /// </summary>
        fr = 3,
        /// <summary>
        ///  الروسية
        /// </summary>
        ru = 5,
        /// <summary>
        /// الفيتنامية
        /// </summary>
        vn = 4,
        /// <summary>
        /// البرتغالية
        /// </summary>
        pt = 6,
        /// <summary>
        /// التايلاندية
        /// </summary>
        th = 7,
        /// <summary>
        /// اليابانية
        /// </summary>
        ja = 8,
        /// <summary>
        /// الألمانية
        /// </summary>
        de = 9,
        /// <summary>
        /// الصينية
        /// </summary>
        zh=10
      
    }
}
