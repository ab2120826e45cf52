namespace BelviFen.UI.Base
{
    /// <summary>
    /// The record the current screen shows: whether the Delete button may act on it.
    /// </summary>
    public class CCurrentRecord
    {
        public static bool AllowDelete { get; set; }
    }
}
