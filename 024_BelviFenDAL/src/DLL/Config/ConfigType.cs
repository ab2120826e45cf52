/*
 * Numbered configuration categories starting at 1, so a zero value matches none.
 */
namespace BelviFen.DAL.DLL.Config
{
    public enum ConfigType
    {
        EmailSet=1, 
        CollectionData=2,
        AttCalculate=3,
        SystemOption=4
    }
}
