/*
 * Event data holding two flags that say which scrollbars changed visibility.
 */
using System;

namespace BelviFen.LorriNo
{
    internal class ScrollVisibilityChangedEventArgs : EventArgs
    {
        /// <summary>
        /// FlowLayout sets this true on its first layout or when the horizontal scrollbar's
        /// visibility flips.
        /// </summary>
        public bool HorizontalScrollVisibilityChanged { get; set; }

        public bool VerticalScrollVisibilityChanged { get; set; }
    }
}
