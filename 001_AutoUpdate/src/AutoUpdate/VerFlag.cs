/*
 * Declares two version flags, Ver1 and Ver2, with values 1 and 2.
 */
namespace AutoUpdate
{
    public enum VerFlag
    {
        Ver1 = 1,
        Ver2 = 2,
    }
}
