/*
 * COM template-deletion event delegate, giving the enrollment number and finger index as ints.
 */
namespace zkemkeeper
{
    using System.Runtime.InteropServices;

    [TypeIdentifier("fe9ded34-e159-408e-8490-b720a5e632c7", "zkemkeeper._IZKEMEvents_OnDeleteTemplateEventHandler")]
    public delegate void _IZKEMEvents_OnDeleteTemplateEventHandler([In] int EnrollNumber, [In] int FingerIndex);
}
