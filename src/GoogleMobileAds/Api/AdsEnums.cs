namespace GoogleMobileAds.Api
{
    #region Enums


    /// <summary>
    /// Defines the possible native ad types that can be loaded.
    /// </summary>
    public enum NativeAdType
    {
        CustomTemplate
    }

    /// <summary>
    /// All the supported genders.
    /// </summary>
    public enum Gender
    {
        /// <summary>
        /// Explicit values fix each gender's integer; 0 means Unknown.
        /// </summary>
        Unknown = 0,
        Male = 1,
        Female = 2
    }

    #endregion // Enums
}
