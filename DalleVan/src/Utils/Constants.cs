/*
 * Holds the request code that the activity forwards to the map fragment's permission handler.
 */
using Android.Graphics;
using GartaTo.Models;

namespace DalleVan.Utils
{
    public static class Constants
    {
        public const int Permission_Map_Location = 654;
    }
}
