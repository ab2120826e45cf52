/*
 * The same finger-enrollment event as the integer variant, except that the enrollment number
 * arrives as a string marshaled from a COM BSTR.
 */
using System.Runtime.InteropServices;
namespace zkemkeeper
{
    [TypeIdentifier("fe9ded34-e159-408e-8490-b720a5e632c7", "zkemkeeper._IZKEMEvents_OnEnrollFingerExEventHandler")]
    public delegate void _IZKEMEvents_OnEnrollFingerExEventHandler([In, MarshalAs(UnmanagedType.BStr)] string EnrollNumber, [In] int FingerIndex, [In] int ActionResult, [In] int TemplateLength);
}
