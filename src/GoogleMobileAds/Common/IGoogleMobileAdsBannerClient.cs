using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
        /// <summary>
        /// Call CreateBannerView before LoadAd, ShowBannerView or HideBannerView. After
        /// DestroyBannerView, no call should use that view.
        /// </summary>
        internal interface IGoogleMobileAdsBannerClient
        {
                /// <summary>
                /// Create an AdMob adview.
                /// </summary>
                /// <param name="adUnitId">The AdMob ad unit ID.</param>
                /// <param name="adSize">The AdSize of the AdView.</param>
                /// <param name="position">The position on the screen where the AdView should be placed.</param>
                void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position);

                /// <summary>
                /// Loads an advertisement in the AdView.
                /// </summary>
                /// <param name="request">The return value of a call to BuildAdRequest().</param>
                void LoadAd(AdRequest request);

                /// <summary>
                /// Shows the AdView if it was previously hidden.
                /// </summary>
                void ShowBannerView();

                /// <summary>
                /// Hides the AdView from the screen.
                /// </summary>
                void HideBannerView();

                /// <summary>
                /// Releases all resources associated with the AdView.
                /// 
                /// After this call, the AdView object will be rendered invalid and should
                /// not be referenced any longer or ad call results will be undefined.
                /// </summary>
                void DestroyBannerView();
        }
}
