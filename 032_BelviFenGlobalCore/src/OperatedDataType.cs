/*
 * Tags a data change as added, updated or deleted, using spaced codes.
 */
namespace BelviFen.Global.Core
{
    public enum OperatedDataType
    {
        Added = 1,
        Updated = 10,
        Deleted = 20
    }
}
