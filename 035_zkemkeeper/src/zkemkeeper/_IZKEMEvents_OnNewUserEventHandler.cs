/*
 * COM new-user event delegate; only the int enrollment number is passed.
 */
namespace zkemkeeper
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// TypeIdentifier makes the runtime treat this local delegate as the same-named type from that
    /// type library.
    /// </summary>
    [TypeIdentifier("fe9ded34-e159-408e-8490-b720a5e632c7", "zkemkeeper._IZKEMEvents_OnNewUserEventHandler")]
    public delegate void _IZKEMEvents_OnNewUserEventHandler([In] int EnrollNumber);
}
