/*
 * COM door event delegate carrying only an integer event type and no user.
 */
namespace zkemkeeper
{
    using System.Runtime.InteropServices;

    [TypeIdentifier("fe9ded34-e159-408e-8490-b720a5e632c7", "zkemkeeper._IZKEMEvents_OnDoorEventHandler")]
    public delegate void _IZKEMEvents_OnDoorEventHandler([In] int EventType);
}
