/*
 * String-keyed variant of the enrollment event: the enrollment number arrives as a BSTR-marshaled
 * string, while the other arguments stay ints.
 */
namespace zkemkeeper
{
    using System.Runtime.InteropServices;

    [TypeIdentifier("fe9ded34-e159-408e-8490-b720a5e632c7", "zkemkeeper._IZKEMEvents_OnEnrollFingerExEventHandler")]
    public delegate void _IZKEMEvents_OnEnrollFingerExEventHandler([In, MarshalAs(UnmanagedType.BStr)] string EnrollNumber, [In] int FingerIndex, [In] int ActionResult, [In] int TemplateLength);
}
