/*
 * Event delegate that hands subscribers one integer score from the interop event source.
 */
using System.Runtime.InteropServices;
namespace zkemkeeper
{
    [TypeIdentifier("fe9ded34-e159-408e-8490-b720a5e632c7", "zkemkeeper._IZKEMEvents_OnFingerFeatureEventHandler")]
    public delegate void _IZKEMEvents_OnFingerFeatureEventHandler([In] int Score);
}
