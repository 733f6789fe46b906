/*
 * Static helpers for Android runtime permissions. They request a list of permissions from the
 * activity behind a context, check whether one permission is granted, and tell whether the
 * platform level uses runtime permissions at all.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using AndroidX.Core.App;
using AndroidX.Core.Content;
using Android.Content;
using Android.App;
using Android.OS;

namespace DalleVan
{
    class PermissionsHelper
    {
        /// <summary>
        /// Copies the list into an array and sends the request to the Activity found behind the
        /// context. Nothing is awaited, so the method completes once the request has been made.
        /// </summary>
        public static async Task RequestPermissions(Context context, List<String> permissions, int requestCode)
        {
            string[] permissionsList = new string[permissions.Count];
            for (var i = 0; i < permissionsList.Length; i++)
            {
                permissionsList[i] = permissions[i];
            }
            ActivityCompat.RequestPermissions(ScanForActivity(context), permissionsList, requestCode);

        }

        /// <summary>
        /// Unwraps ContextWrapper layers through BaseContext until it reaches an Activity. It
        /// returns null for a null context or for a chain that ends without one.
        /// </summary>
        private static Activity ScanForActivity(Context cont)
        {
            if (cont == null)
                return null;
            else if (cont is Activity)
                return (Activity)cont;
            else if (cont is ContextWrapper)
                return ScanForActivity(((ContextWrapper)cont).BaseContext);

            return null;


        }

        public static Boolean IsPermissionGranted(Context context, string permission)
        {
            return PermissionChecker.CheckSelfPermission(context, permission) == PermissionChecker.PermissionGranted;
        }

        public static Boolean AreExplicitPermissionsRequired()
        {

            // Runtime permission requests apply from Android 6.0 (API 23, BuildVersionCodes.M)
            // upward.
            return Build.VERSION.SdkInt >= BuildVersionCodes.M;

        }




    }
}
