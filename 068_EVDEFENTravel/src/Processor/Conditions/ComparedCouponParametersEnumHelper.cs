/*
 * Turns a ComparedCouponParametersEnum flags value into a readable list of the differences it
 * contains, joined by joinString. It walks every enum value returned by Enum.GetValues, which
 * sorts them by underlying value, and keeps those whose bits are all set in the input. For each
 * kept flag it appends a fixed English phrase. The exact Undefined value yields "nothing", and
 * Undefined and All are skipped during the walk.
 */
namespace EVDEFEN.Travel.Processor.Conditions
{
    public static class ComparedCouponParametersEnumHelper
    {
        public static string DifferencesToHumanString(this ComparedCouponParametersEnum value, string joinString = ", ")
        {
            // "nothing" is returned only for the exact Undefined value. A combination that matches
            // no handled case yields an empty string instead.
            if (value == ComparedCouponParametersEnum.Undefined) return "nothing";

            var list = new List<string>();
            // Phrases come out in the order of the flags' underlying values, not in the order of
            // the switch cases below.
            foreach (ComparedCouponParametersEnum val in Enum.GetValues(typeof(ComparedCouponParametersEnum)))
            {
                // Undefined and All are excluded from the walk, so the list holds phrases only for
                // the other flags.
                if (val == ComparedCouponParametersEnum.Undefined || val == ComparedCouponParametersEnum.All) continue;

                // HasFlag requires every bit of val to be present in value. Example: value =
                // FlightNumber | DepartureDate adds "flight number" and "date of departure".
                if (!value.HasFlag(val)) continue;

                // Any enum value without a case here adds no phrase, even when its bits are set.
                switch (val)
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

                    // Each location is reported in two forms: an airport change within the same
                    // city, or a city change. If both flags are set, both phrases appear.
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
                        list.Add("alternative routing is offered");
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

                    // Increase and decrease are separate flags, and each adds its own phrase when
                    // set.
                    case ComparedCouponParametersEnum.ConnectionNumberIncreased:
                        list.Add("the number of connections has increased");
                        break;
                    case ComparedCouponParametersEnum.ConnectionNumberDecreased:
                        list.Add("the number of connections has decreased");
                        break;
                }
            }
            // With the default joinString the example above becomes "flight number, date of
            // departure" in value order. An empty list gives an empty string.
            return string.Join(joinString, list);
        }
    }
}
