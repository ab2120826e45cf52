/*
 * COM event delegate signatures. TypeIdentifier makes each delegate equivalent to the interop type
 * named by its scope and identifier. OnEnroll receives its template marshalled as a VARIANT.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ZKFPEngXControl
{
    [TypeIdentifier("d95cb779-00cb-4b49-97b9-9f0b61cab3c1", "ZKFPEngXControl.IZKFPEngXEvents_OnFeatureInfoEventHandler")]
    public delegate void IZKFPEngXEvents_OnFeatureInfoEventHandler([In] int AQuality);

    [TypeIdentifier("d95cb779-00cb-4b49-97b9-9f0b61cab3c1", "ZKFPEngXControl.IZKFPEngXEvents_OnEnrollEventHandler")]
    public delegate void IZKFPEngXEvents_OnEnrollEventHandler([In] bool ActionResult, [In, MarshalAs(UnmanagedType.Struct)] object ATemplate);
}
