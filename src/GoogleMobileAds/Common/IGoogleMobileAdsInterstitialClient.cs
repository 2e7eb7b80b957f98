using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
        /// <summary>
        /// This interface is used to create Interstitial ads.
        /// </summary>
        internal interface IGoogleMobileAdsInterstitialClient
        {
                /// <summary>
                /// Create an AdMob interstitial ad.
                /// </summary>
                /// <param name="adUnitId">The AdMob ad unit ID.</param>
                void CreateInterstitialAd(string adUnitId);

                /// <summary>
                /// Loads an advertisement into the interstitial ad that can be shown.
                /// </summary>
                /// <param name="request">The return value of a call to BuildAdRequest().</param>
                void LoadAd(AdRequest request);

                /// <summary>
                /// Determines if an Interstitial ad can be shown.
                /// </summary>
                /// <return>
                /// <c>true</c> If the Interstitial ad can be shown, <c>false</c> otherwise.
                /// </return>
                bool IsLoaded();

                /// <summary>
                /// Show an Interstitial ad.
                /// </summary>
                void ShowInterstitial();

                /// <summary>
                /// Releases all resources associated with the interstitial ad.
                /// </summary>
                void DestroyInterstitial();
        }
}
