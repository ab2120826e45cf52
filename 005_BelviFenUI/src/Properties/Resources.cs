using System.Drawing;

namespace BelviFen.UI.Properties
{
    /// <summary>
    /// The images of the older screens (005 holds no .resx of its own): the program's images of
    /// the same use.
    /// </summary>
    internal class Resources
    {
        internal static Bitmap help { get { return global::BelviFen.Properties.Resources.Help; } }

        internal static Bitmap add { get { return global::BelviFen.Properties.Resources.barbtnAdd_1; } }

        internal static Bitmap delete { get { return global::BelviFen.Properties.Resources.barbtnDelete_1; } }

        internal static Bitmap save { get { return global::BelviFen.Properties.Resources.barbtnSave_1; } }

        internal static Bitmap Find { get { return global::BelviFen.Properties.Resources.Find; } }

        internal static Bitmap DelFind { get { return global::BelviFen.Properties.Resources.DelFind; } }

        internal static Bitmap _checkedTree { get { return global::BelviFen.Properties.Resources.att_green; } }

        internal static Bitmap uncheckTree { get { return global::BelviFen.Properties.Resources.att_gray; } }
    }
}
