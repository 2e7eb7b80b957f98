namespace GoogleMobileAds.Api
{
        /// <summary>
        ///  Represents a position on the screen where the adview will be placed. 
        /// </summary>
        public enum AdPosition
        {
                /// <summary>
                /// Values are implicit, 0 to 5 in declared order, so reordering changes each value.
                /// </summary>
                Top,                /// Positions the ad at the top of the screen.
            Bottom,                /// Positions the ad at the bottom of the screen.
            TopLeft,        /// Positions the ad at the top left corner of the screen.
            TopRight,        /// Positions the ad at the top right corner of the screen.
            BottomLeft,        /// Positions the ad at the bottom left corner of the screen.
            BottomRight        /// Positions the ad at the bottom right corner of the screen.
        }
}
