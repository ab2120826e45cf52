using System.Drawing;

namespace BelviFen.UI.Base
{
    /// <summary>
    /// The program's colours: green bars and borders, pale screens, green buttons.
    /// </summary>
    public static class SystemColor
    {
        public static readonly Color MainColor = Color.FromArgb(122, 193, 67);

        public static readonly Color MainBorderColor = Color.FromArgb(122, 193, 67);

        public static readonly Color BackColor = Color.FromArgb(243, 245, 240);

        /// <summary>
        /// A button under the mouse.
        /// </summary>
        public static readonly Color ActiveButtonColor = Color.FromArgb(98, 166, 46);

        public static readonly Color DeActiveButtonColor = Color.FromArgb(122, 193, 67);
    }
}
