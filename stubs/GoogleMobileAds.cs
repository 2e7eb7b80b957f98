// Stand-in for the Google Mobile Ads plug-in's request types, which the two ad client interfaces
// only pass along. No ad service is reached; nothing here loads or shows an ad.
namespace GoogleMobileAds.Api
{
    public class AdSize
    {
    }

    public class AdRequest
    {
    }
}
