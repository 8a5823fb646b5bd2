using System;
using System.Collections.Generic;
using System.Linq;
using BelbeRix;

namespace EVDEFEN.Travel.DataFabric
{
    public static class FareTypeEnumHelper
    {
        /// <summary>
        /// Named fare types, broadest first, used to spell a combination of flags.
        /// </summary>
        private static readonly (FareTypeEnum Value, string Name)[] Named =
        {
            (FareTypeEnum.PrivateAirline, nameof(FareTypeEnum.PrivateAirline)),
            (FareTypeEnum.PrivateContract, nameof(FareTypeEnum.PrivateContract)),
            (FareTypeEnum.UnifareContract, nameof(FareTypeEnum.UnifareContract)),
            (FareTypeEnum.Published, nameof(FareTypeEnum.Published)),
            (FareTypeEnum.Private, nameof(FareTypeEnum.Private)),
            (FareTypeEnum.Contract, nameof(FareTypeEnum.Contract)),
            (FareTypeEnum.Airline, nameof(FareTypeEnum.Airline)),
            (FareTypeEnum.Net, nameof(FareTypeEnum.Net)),
            (FareTypeEnum.Manual, nameof(FareTypeEnum.Manual)),
            (FareTypeEnum.FareTypeFromCommand, nameof(FareTypeEnum.FareTypeFromCommand)),
        };

        /// <summary>
        /// Readable fare type, e.g. "private airline". A combination of types is listed by name,
        /// broadest names first ("published, private"); Any gives "any", Unknown "unknown".
        /// </summary>
        public static string ToHumanString(this FareTypeEnum value)
        {
            if (value == FareTypeEnum.Unknown || value == FareTypeEnum.Any)
                return EnumHelper.ToFriendlyName(value == FareTypeEnum.Any ? nameof(FareTypeEnum.Any) : nameof(FareTypeEnum.Unknown), false);

            var rest = value;
            var names = new List<string>();
            foreach (var (named, name) in Named)
            {
                if ((rest & named) == named)
                {
                    names.Add(EnumHelper.ToFriendlyName(name, false));
                    rest &= ~named;
                }
            }
            if (rest != FareTypeEnum.Unknown)
                names.Add(((int)rest).ToString());
            return string.Join(", ", names);
        }
    }
}
