/*
 * Lists four language choices as an enum; English is 0, Arabic is 3.
 */
namespace BelviFen.Global
{
    public enum LanguageType
    {
        English,
        Spanish,
        Russian,
        Arabic
    }
}
