/*
 * Parses an int only in canonical form, so "7" and "-3" pass but "07", "+7" and " 7" fail.
 */
namespace BelviFen.Entities.HR
{
    public static class IntExtend
    {
        public static bool TryParse(string src, out int value)
        {
            value = 0;
            if (string.IsNullOrWhiteSpace(src))
            {
                return false;
            }
            return int.TryParse(src, out value) && value.ToString() == src;
        }
    }
}
