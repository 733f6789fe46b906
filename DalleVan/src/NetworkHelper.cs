using Android.Content;
using Android.Net;
using Java.Lang;
using System;

namespace DalleVan
{
    public delegate void NetworkChangeReceiverEventHandler(object sender, NetworkChangeReceiverEventArgs args);

    /// <summary>
    /// IP broadcast receiver. Helps the application workflow in checking 
    /// for internet status changes.
    /// </summary>
    public class NetworkChangeReceiver : BroadcastReceiver
    {
        /// <summary>
        /// Tells whether last time internet connection was available or not.
        /// </summary>
        private bool _lastStatusWasOnline;

        /// <summary>
        /// Event fired to tell internet connection status change.
        /// </summary>
        public event NetworkChangeReceiverEventHandler InternetConnectionStateChange;

        public override void OnReceive(Context context, Intent intent)
        {
            var currentOnlineStatus = IsOnline(context);
            if (currentOnlineStatus != _lastStatusWasOnline)
            {
                if (InternetConnectionStateChange != null)
                    InternetConnectionStateChange(this, new NetworkChangeReceiverEventArgs(currentOnlineStatus));
            }
            _lastStatusWasOnline = IsOnline(context);
        }


        /// <summary>
        /// Check whether the device has an internet connection available or not.
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public bool IsOnline(Context context)
        {
            var cm = (ConnectivityManager)context.GetSystemService(Context.ConnectivityService);
            NetworkInfo netInfo = cm.ActiveNetworkInfo;
            return netInfo != null && netInfo.IsConnected;
        }
    }

    /// <summary>
    /// Broadcast receiver arguments class, used when an internet connection change event is fired.
    /// </summary>
    public class NetworkChangeReceiverEventArgs : System.EventArgs
    {
        private bool _isOnline;

        public bool IsOnline { get { return _isOnline; } }

        public NetworkChangeReceiverEventArgs(bool isOnline)
        {
            _isOnline = isOnline;
        }
    }
}
