// Stand-in for DevExpress Utils: general values the charts use.
namespace DevExpress.Utils
{
    // shared: move if the editors stand-in defines it
    public enum DefaultBoolean { True, False, Default }
}
