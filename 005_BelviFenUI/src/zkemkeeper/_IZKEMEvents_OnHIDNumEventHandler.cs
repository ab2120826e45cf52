/*
 * Event delegate that passes a card number to subscribers as one integer.
 */
using System.Runtime.InteropServices;
namespace zkemkeeper
{
    [TypeIdentifier("fe9ded34-e159-408e-8490-b720a5e632c7", "zkemkeeper._IZKEMEvents_OnHIDNumEventHandler")]
    public delegate void _IZKEMEvents_OnHIDNumEventHandler([In] int CardNumber);
}
