// Stand-in for the types of the Google Mobile Ads plug-in that its client interfaces in
// src/GoogleMobileAds name; nothing in the game calls those interfaces, so they carry nothing.
using System;

namespace GoogleMobileAds.Api
{
    public class AdRequest
    {
    }

    public class AdFailedToLoadEventArgs : EventArgs
    {
    }

    public class CustomNativeEventArgs : EventArgs
    {
    }
}
