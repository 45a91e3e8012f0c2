/*
 * Two enums mapping Persian-named members to fixed integers: 1 and -1, then 1 and 0.
 */
namespace LanvoRa
{
    public enum ActionTitlePAProduct
    {
        ورود = 1,
        خروج = -1
    }

    public enum StatusMatch
    {
        فعال = 1,
        غیر_فعال = 0
    }
}
