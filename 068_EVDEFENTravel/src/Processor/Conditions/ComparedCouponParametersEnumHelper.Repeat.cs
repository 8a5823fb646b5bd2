/*
 * Turns a ComparedCouponParametersEnum flags value into a readable list of the coupon differences
 * it marks, joined by joinString. The method walks every declared enum value and skips the two
 * special members, Undefined and All. For each other member whose flag is set in the input, it
 * adds a fixed phrase. The order of the phrases comes from GetEnumValues, not from the caller.
 */
using System.Collections.Generic;
using System.Linq;

namespace EVDEFEN.Travel.Processor.Conditions
{
    public static class ComparedCouponParametersEnumHelper
    {
        public static string DifferencesToHumanString(this ComparedCouponParametersEnum value, string joinString = ", ")
        {
            // Only Undefined as the whole value gives "nothing". A non-zero value whose set bits
            // match no member with a phrase gives an empty string.
            if (value == ComparedCouponParametersEnum.Undefined) return "nothing";

            var list = new List<string>();
            foreach (ComparedCouponParametersEnum e in typeof(ComparedCouponParametersEnum).GetEnumValues())
            {
                switch (e)
                {
                    case ComparedCouponParametersEnum.Undefined:
#pragma warning disable 612
                    case ComparedCouponParametersEnum.All:
#pragma warning restore 612
                        // Undefined is skipped because HasFlag with a zero value is true for every
                        // input. All is skipped as well; it is marked obsolete, which is why
                        // warning 612 is suppressed around its case.
                        continue;
                }
                // HasFlag needs every bit of e to be set in value, so a member made of several
                // bits matches only when all of them are present.
                if (value.HasFlag(e) == false) continue;

                switch (e)
                {
                    case ComparedCouponParametersEnum.BrokenHistory:
                        list.Add("segment history inconsistency detected");
                        break;
                    case ComparedCouponParametersEnum.SegmentStatus:
                        list.Add("segments are not valid for travelling");
                        break;
                    case ComparedCouponParametersEnum.MarketingCarrier:
                        list.Add("marketing carrier");
                        break;
                    case ComparedCouponParametersEnum.FlightNumber:
                        list.Add("flight number");
                        break;
                    case ComparedCouponParametersEnum.ClassOfService:
                        list.Add("reservation class");
                        break;
                    case ComparedCouponParametersEnum.DepartureTime:
                        list.Add("time of departure");
                        break;
                    case ComparedCouponParametersEnum.DepartureDate:
                        list.Add("date of departure");
                        break;
                    case ComparedCouponParametersEnum.All:
                        list.Add("all check parameters");
                        break;
                    // Each place in the journey comes as a pair of members. The "ButNotCity"
                    // member means the airport changed within the same city, and the "City" member
                    // means the city itself changed.
                    case ComparedCouponParametersEnum.DepartureButNotCity:
                        list.Add("airport of departure is different but the city is the same");
                        break;
                    case ComparedCouponParametersEnum.DepartureCity:
                        list.Add("city of departure is different");
                        break;
                    case ComparedCouponParametersEnum.ArrivalButNotCity:
                        list.Add("airport of arrival is different but the city is the same");
                        break;
                    case ComparedCouponParametersEnum.ArrivalCity:
                        list.Add("city of arrival is different");
                        break;
                    case ComparedCouponParametersEnum.AlternativeRoute:
                        list.Add("alternative routing is offered by the carrier");
                        break;
                    case ComparedCouponParametersEnum.SegmentRemoved:
                        list.Add("segment has been removed from PNR");
                        break;
                    case ComparedCouponParametersEnum.OriginButNotCity:
                        list.Add("airport of journey origin is different but the city is the same");
                        break;
                    case ComparedCouponParametersEnum.OriginCity:
                        list.Add("city of journey origin is different");
                        break;
                    case ComparedCouponParametersEnum.EndButNotCity:
                        list.Add("airport of final arrival is different but the city is the same");
                        break;
                    case ComparedCouponParametersEnum.EndCity:
                        list.Add("city of final arrival is different");
                        break;
                    case ComparedCouponParametersEnum.DestinationButNotCity:
                        list.Add("airport of journey destination is different but the city is the same");
                        break;
                    case ComparedCouponParametersEnum.DestinationCity:
                        list.Add("city of journey destination is different");
                        break;
                    case ComparedCouponParametersEnum.ReturnButNotCity:
                        list.Add("point of return airport is different but the city is the same");
                        break;
                    case ComparedCouponParametersEnum.ReturnCity:
                        list.Add("point of return city is different");
                        break;
                    // These two members describe the direction of a change in the number of
                    // connections.
                    case ComparedCouponParametersEnum.ConnectionNumberIncreased:
                        list.Add("the number of connections has increased");
                        break;
                    case ComparedCouponParametersEnum.ConnectionNumberDecreased:
                        list.Add("the number of connections has decreased");
                        break;
                }
            }
            return string.Join(joinString, list);
        }
    }
}
