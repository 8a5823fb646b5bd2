/*
 * Search criteria whose ToString renders all eight fields as one quoted sentence: From "A" to "B",
 * carrier "C", farebasis "D", then departure, issue, GDS and PCC.
 */
using System;
using BrivoLio;
using BelbeRix;

namespace EVDEFEN.Web.Admin.Models.PriceOptimizerMonitor
{
    public class FarebasisSearch
    {
        public String From { get; set; }

        public String To { get; set; }

        public String Carrier { get; set; }

        public String Farebasis { get; set; }

        public DateTime Departure { get; set; }

        public DateTime Issue { get; set; }

        public GdsEnum GdsType { get; set; }

        public String Pcc { get; set; }

        public override string ToString()
        {
            return "From \"{0}\" to \"{1}\", carrier \"{2}\", farebasis \"{3}\", departure \"{4}\", issue \"{5}\", GDS \"{6}\", PCC \"{7}\"."
                .FormatWith(From, To, Carrier, Farebasis, Departure, Issue, GdsType, Pcc);
        }
    }
}
