/*
 * Translates telephone roles between the Travelport REST client model and the data fabric's phone
 * types, in both directions, by fixed pairs. Any value outside the pairs is matched by member
 * name, falling back to Other.
 */
using EVDEFEN.Travel.DataFabric;
using FenvaTo.RestClient.Models;

namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Convertors;

public static class PhoneTypeRoleConvertor {
    /// <summary>
    /// Unspecified and Other both give Other, and Other maps back to Other, so Unspecified does not
    /// survive a round trip. The fallback also accepts numeric text: an undefined value 7 becomes
    /// PhoneTypeEnum 7.
    /// </summary>
    public static PhoneTypeEnum ToPhoneTypeEnum(this Enum_TelephoneRole phone) => phone switch {
            Enum_TelephoneRole.Business => PhoneTypeEnum.Business,
            Enum_TelephoneRole.Agent => PhoneTypeEnum.Emergency,
            Enum_TelephoneRole.ReservationAgency => PhoneTypeEnum.Home,
            Enum_TelephoneRole.Emergency => PhoneTypeEnum.Mobile,
            Enum_TelephoneRole.Other => PhoneTypeEnum.Other,
            Enum_TelephoneRole.Unspecified => PhoneTypeEnum.Other,
            _ => Enum.TryParse(phone.ToString(), out PhoneTypeEnum type) ? type : PhoneTypeEnum.Other
    };

    /// <summary>
    /// The named pairs invert those in ToPhoneTypeEnum; for example, Home gives ReservationAgency,
    /// which converts back to Home.
    /// </summary>
    public static Enum_TelephoneRole ToTelephoneRoleEnum(this PhoneTypeEnum phone) => phone switch {
            PhoneTypeEnum.Business => Enum_TelephoneRole.Business,
            PhoneTypeEnum.Emergency => Enum_TelephoneRole.Agent,
            PhoneTypeEnum.Home => Enum_TelephoneRole.ReservationAgency,
            PhoneTypeEnum.Mobile => Enum_TelephoneRole.Emergency,
            PhoneTypeEnum.Other => Enum_TelephoneRole.Other,
            _ => Enum.TryParse(phone.ToString(), out Enum_TelephoneRole type) ? type : Enum_TelephoneRole.Other,
    };
}
