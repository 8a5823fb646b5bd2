/*
 * Builds a remark view holding its message and status. Each passenger or segment reference gets a
 * readable title, resolved from the passengers and segments passed in. BookingRemarkReferenceDto
 * carries one reference's type, its tattoo and that title.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Extensions;
using EVDEFEN.Travel.Helpers;



namespace EVDEFEN.Travel.Services.Bookings.Data
{
    public class BookingRemarkDto
    {
        /// <summary>
        /// Instances are only made through Create.
        /// </summary>
        private BookingRemarkDto()
        {
        }

        public static BookingRemarkDto Create(string message, string status,
            GdsReference[] references, GdsPassenger[] passengers, IList<GdsSegment> segments, 
            DateTime? excludeFromTtlCalc, BrivoLio.DataContext context)
        {
            var remarkDto = new BookingRemarkDto {Message = message, Status = status};
            // Null references become an empty array, so the loop below and callers can iterate
            // without a null check.
            remarkDto.References = references?.Select(n => new BookingRemarkReferenceDto(n.RefType, n.Tattoo)).ToArray()
                                    ?? new BookingRemarkReferenceDto[0];

            // title remark reference
            foreach(var reference in remarkDto.References)
            {
                // A Pax reference gets the passenger's full name when GdsPassengerHelper finds a
                // match for its tattoo; otherwise Title stays null.
                if(reference.RefType == GdsReferenceTypeEnum.Pax)
                {
                    var passenger = GdsPassengerHelper.FindPassenger(passengers, reference.Tattoo);
                    if(passenger != null)
                        reference.Title = passenger.GetFullName();
                }
                else if (reference.RefType == GdsReferenceTypeEnum.Segment)
                {
                    var segment = segments.FirstOrDefault(n=>n.Tattoo==reference.Tattoo);
                    // Only flight segments get a title; a reference that matches no segment, or
                    // that matches a non-flight segment, keeps a null Title.
                    if (segment is GdsFlightSegment flightSegment)
                    {
                        reference.Title = flightSegment.GetDescription(context);
                    }
                }
                
            }

            remarkDto.ExcludeFromTtlCalc = excludeFromTtlCalc;

            return remarkDto;
        }

        public string Message { get; private set; }

        public string Status { get; private set; }
        
        /// <summary>
        /// Passed through unchanged; unlike Message and Status it stays publicly settable.
        /// </summary>
        public DateTime? ExcludeFromTtlCalc { get; set; }

        public BookingRemarkReferenceDto[] References { get; set; }
    }

    public class BookingRemarkReferenceDto
    {
        public BookingRemarkReferenceDto(GdsReferenceTypeEnum refType, string tattoo)
        {
            RefType = refType;
            Tattoo = tattoo;
        }

        public GdsReferenceTypeEnum RefType { get; private set; }

        public string Tattoo { get; private set; }
        public string Title { get; set; }
    }
}
