/*
 * Callback type for a COM feature-info event, passing a single integer quality value to each
 * handler.
 */
namespace ZKFPEngXControl {
    using System.Runtime.InteropServices;

    [TypeIdentifier("d95cb779-00cb-4b49-97b9-9f0b61cab3c1", "ZKFPEngXControl.IZKFPEngXEvents_OnFeatureInfoEventHandler")]
    public delegate void IZKFPEngXEvents_OnFeatureInfoEventHandler([In] int AQuality);
}
