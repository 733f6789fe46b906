/*
 * Lists where an account comes from; Cms is 0, the default value.
 */
namespace GartaTo.Models
{
    public enum AccountProviderType
    {
        Cms = 0,

        Facebook = 1,

        Twitter = 2,

        Google = 3,
    }
}
