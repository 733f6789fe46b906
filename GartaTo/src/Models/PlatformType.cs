/*
 * The values skip 0 and 4, so default(PlatformType) matches no member, not even UnKnown.
 */
namespace GartaTo.Models
{
    public enum PlatformType
    {
        UnKnown = 1,

        Android = 2,

        iOS = 3,

        WindowsPhone = 5,
    }
}
