/*
 * Declares an empty class, with no members, inside the enumeration region.
 */
namespace BelviFen.Global.Utils
{
    #region 枚举

    public class EntitieEnum
    {
    }

    #endregion
}
