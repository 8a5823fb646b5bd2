using System;

namespace EVDEFEN.Travel.Sherpa.Variables;

/// <summary>
/// Configures parts of the Sherpa api response that are processed.
/// </summary>
[Flags]
public enum InfoPartsEnum
{
    /// <summary>
    /// Add travel restrictions to the response.
    /// </summary>
    TravelRestrictions = 1 << 0,

    /// <summary>
    /// Add forms and documents to the response.
    /// </summary>
    FormsAndDocuments = 1 << 1,

    /// <summary>
    /// Add additional information to the response.
    /// </summary>
    AdditionalInformation = 1 << 2,

    /// <summary>
    /// Add transit information to the response.
    /// </summary>
    TransitInformation = 1 << 3,

    /// <summary>
    /// Add stopover information to the response.
    /// </summary>
    StopoverInformation = 1 << 4,

    /// <summary>
    /// Add visa information to the response.
    /// </summary>
    VisaInformation = 1 << 5,

    /// <summary>
    /// Add all possible information to the response.
    /// </summary>
    All = TravelRestrictions | FormsAndDocuments | AdditionalInformation | TransitInformation | StopoverInformation | VisaInformation,

    /// <summary>
    /// Used by the web admin's variable API, which leaves it out of the parts it offers; no part sets it.
    /// </summary>
    Any = 1 << 6,
}
