/*
 * Extension methods convert between the REST client's gender enum and the data fabric's sex enum
 * in both directions, mapping four pairs explicitly and never throwing on values outside those
 * pairs.
 */
using System;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Convertors
{
    public static class SexGenderConvertor
    {
        /// <summary>
        /// Any other value is matched by its ToString text through Enum.TryParse, and text that
        /// does not parse as a SexEnum becomes SexEnum.U.
        /// </summary>
        public static SexEnum ToSexEnum(this FenvaTo.RestClient.Models.GenderEnum sex) => sex switch
        {
            FenvaTo.RestClient.Models.GenderEnum.MALE => SexEnum.M,
            FenvaTo.RestClient.Models.GenderEnum.FEMALE => SexEnum.F,
            FenvaTo.RestClient.Models.GenderEnum.NOT_SPECIFIED => SexEnum.U,
            FenvaTo.RestClient.Models.GenderEnum.ADULT_MALE => SexEnum.MI,
            _ => (Enum.TryParse<SexEnum>(sex.ToString(), out SexEnum sexEnum) ? sexEnum : SexEnum.U),
        };


        /// <summary>
        /// Works like ToSexEnum in reverse, falling back to NOT_SPECIFIED, so a value with no
        /// same-named counterpart in the other enum does not survive a round trip.
        /// </summary>
        public static FenvaTo.RestClient.Models.GenderEnum ToGenderEnum(this SexEnum sex) => sex switch
        {
            SexEnum.M => FenvaTo.RestClient.Models.GenderEnum.MALE,
            SexEnum.F => FenvaTo.RestClient.Models.GenderEnum.FEMALE,
            SexEnum.U => FenvaTo.RestClient.Models.GenderEnum.NOT_SPECIFIED,
            SexEnum.MI => FenvaTo.RestClient.Models.GenderEnum.ADULT_MALE,
            _ => (Enum.TryParse<FenvaTo.RestClient.Models.GenderEnum>(sex.ToString(), out FenvaTo.RestClient.Models.GenderEnum gender) ? gender : FenvaTo.RestClient.Models.GenderEnum.NOT_SPECIFIED),
        };
    }
}
