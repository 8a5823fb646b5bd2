using System;
using BrivoLio;
using EVDEFEN.Travel.Configuration;

namespace EVDEFEN.Travel.DataFabric
{
    /// <summary>
    /// A source of passenger details (GdsPersonInfo) outside the GDS, e.g. the back office. The
    /// providers are created from the PersonInfoProvider configurations (see GdsPersonInfo).
    /// </summary>
    public abstract class PersonInfoProvider
    {
        protected PersonInfoProvider(string name)
        {
            Name = name;
        }

        /// <summary>
        /// Name of the configuration the provider was created from.
        /// </summary>
        public string Name { get; }

        public void InitSettings(PersonInfoProviderConfiguration configuration)
        {
            OnInitSettings(configuration);
        }

        protected virtual void OnInitSettings(PersonInfoProviderConfiguration configuration)
        {
        }

        /// <summary>
        /// The details of the passenger with these names in the PNR, or null when the provider
        /// does not know them.
        /// </summary>
        public GdsPersonInfo FindInfo(DataContext context, string pnr, string familyName, string firstName,
            GdsPersonInfoCompletenessEnum requiredCompleteness)
        {
            return OnFindInfo(context, pnr, familyName, firstName, requiredCompleteness);
        }

        public abstract GdsPersonInfo OnFindInfo(DataContext context, string pnr, string familyName, string firstName,
            GdsPersonInfoCompletenessEnum requiredCompleteness);
    }
}
