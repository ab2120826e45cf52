/*
 * Callback type for a COM enrollment event, carrying a success flag and a template marshalled as a
 * VARIANT.
 */
namespace ZKFPEngXControl {
    using System.Runtime.InteropServices;

    [TypeIdentifier("d95cb779-00cb-4b49-97b9-9f0b61cab3c1", "ZKFPEngXControl.IZKFPEngXEvents_OnEnrollEventHandler")]
    public delegate void IZKFPEngXEvents_OnEnrollEventHandler([In] bool ActionResult, [In][MarshalAs(UnmanagedType.Struct)] object ATemplate);
}
