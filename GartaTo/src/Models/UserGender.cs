/*
 * Unknown is 0, so an unset gender reads as Unknown.
 */
namespace GartaTo.Models
{
    public enum UserGender
    {
        Unknown = 0,
        Male = 1,
        Female = 2
    }
}
