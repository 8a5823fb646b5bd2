/*
 * Extension method maps the REST client's confirmation status to a two-letter status code string,
 * throwing ApplicationException for any value outside the five it handles.
 */
using System;

namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Convertors
{
    public static class StringTGStatusConfirmationStatusEnumConvertor
    {
        /// <summary>
        /// Example: ON_REQUEST returns "UC", while an unlisted or out-of-range enum value throws
        /// instead of getting a default code.
        /// </summary>
        public static string ToStringTGStatus(this FenvaTo.RestClient.Models.ConfirmationStatusEnum confirmationStatus) => confirmationStatus switch
        {
            FenvaTo.RestClient.Models.ConfirmationStatusEnum.NEED => "PN",
            FenvaTo.RestClient.Models.ConfirmationStatusEnum.YES => "HK",
            FenvaTo.RestClient.Models.ConfirmationStatusEnum.NO => "HX",
            FenvaTo.RestClient.Models.ConfirmationStatusEnum.ON_REQUEST => "UC",
            FenvaTo.RestClient.Models.ConfirmationStatusEnum.INCOMPLETE => "UU",
            _ => throw new ApplicationException("Unexpected " + confirmationStatus.ToString() + " value in ConfirmationStatusEnum"),
        };
    }
}
