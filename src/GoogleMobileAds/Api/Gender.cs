namespace GoogleMobileAds.Api
{
        /// <summary>
        /// Represents the gender of the app's user.
        /// </summary>
        public enum Gender
        {
                /// <summary>
                /// Unknown is first, so it is 0 and the default value.
                /// </summary>
                Unknown,        /// The gender is unknown.
            Male,                /// The gender is male.
            Female                /// The gender is female.
        }
}
