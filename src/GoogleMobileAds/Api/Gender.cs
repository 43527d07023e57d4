namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Enumeration of possible genders.
    /// </summary>
    public enum Gender
    {
        /// <summary>Unknowns the gender.</summary>
        Unknown = 0,

        /// <summary>Specifies male gender.</summary>
        Male,

        /// <summary>Specifies female gender.</summary>
        Female,
    }
}
