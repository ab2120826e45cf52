namespace BelviFen.Global.Core
{
    /// <summary>
    /// Normal is 0, the value CountryAreaHelpers treats as not yet detected.
    /// </summary>
    public enum CountryAreaType
    {
        /// <summary>
        /// Common for every country area
        /// </summary>
        Normal = 0,

        /// <summary>
        /// Common for main lands
        /// </summary>
        Main = 1,

        /// <summary>
        /// Specificly for Vietnam
        /// </summary>
        Vietnam = 10
    }
}
