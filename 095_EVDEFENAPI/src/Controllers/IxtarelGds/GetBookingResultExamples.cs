/*
 * Builds Swagger examples for a get-booking response, where the success result's Data is a fully
 * populated BookingDataEx. GetBookingExample assembles that sample from fixed segments,
 * passengers, e-mails and remarks. Its dates are computed from the current UTC clock on each call,
 * so they shift with when the examples are generated. A flag decides whether segment numbers and
 * passenger indexes stay set or are cleared to null.
 */
using System;
using System.Collections.Generic;
using Swashbuckle.AspNetCore.Filters;
using EVDEFEN.API.Controllers.IxtarelGds.Models;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.API.Controllers.IxtarelGds
{
    public class GetBookingResultExamples : IMultipleExamplesProvider<Models.IxtarelGdsResult>
    {
        public IEnumerable<SwaggerExample<Models.IxtarelGdsResult>> GetExamples()
        {
            // Success example: Data is the sample booking with customIndexes left at its default
            // of true, VersionId is 2, and Message is the text "Ok" taken from the enum name.
            yield return SwaggerExample.Create(
                "On Success",
                new Models.IxtarelGdsResult(
                    Models.IxtarelGdsResult.ResultEnum.Ok,
                    GetBookingExample(),
                    2,
                    Models.IxtarelGdsResult.ResultEnum.Ok.ToString()
                )
            );

            yield return SwaggerExample.Create(
                "On Error",
                new Models.IxtarelGdsResult(
                    new Exception("Memory overflow")
                )
            );
        }

        /// <summary>
        /// Being protected static, it can be reached from derived example providers. With
        /// customIndexes false, PaxIndex becomes null and is dropped from the JSON by its null
        /// handling. SegmentNumber has no such setting and would be written as null.
        /// </summary>
        protected static BookingDataEx GetBookingExample(bool customIndexes = true)
        {
            // Taken as three months before now in UTC. BookingDateUtc keeps it as is, while
            // BookingDate converts it to the server's local zone and keeps only the date, so near
            // midnight the two can fall on different calendar days.
            var exampleUtcDateTime = DateTime.UtcNow.AddMonths(-3);

            var example = new BookingDataEx
            {
                Author = "JON POKE",
                BookingDateUtc = exampleUtcDateTime,
                BookingDate = exampleUtcDateTime.ToLocalTime().Date,

                FlightSegments = new FlightSegmentEx[]
                {
                    new FlightSegmentEx
                    {
                        // Departure and arrival times are not set in this initializer; they are
                        // filled in by the loop after the object is built.
                        SegmentNumber = 1,
                        FlightNumber = "3745",
                        DepartureCode = "BEY",
                        ArrivalCode = "TLV",
                        DepartureTerminal = "1F",
                        ArrivalTerminal = "2D",
                        ReservationClassCode = "P",
                        MealCodes = new string[] { "F", "C" },
                        Status = "UN",
                        SupplierRef = "DCTK*VV7WJF",
                        Mileage = 1100,
                        StopCount = 1,
                        MarketingCarrierCode = "NT",
                        DisclosureCarrierCode = "KQ",
                        OperatedByCarrierCodes = new[] { "EW", "UL" },
                        Tattoo = "113701B3-F92D-4C12-B9D9-CB1EE66B732A"
                    },
                    new FlightSegmentEx
                    {
                        SegmentNumber = 2,
                        FlightNumber = "6830",
                        DepartureCode = "IKA",
                        ArrivalCode = "AGP",
                        DepartureTerminal = "15",
                        ArrivalTerminal = "E2",
                        ReservationClassCode = "N",
                        MealCodes = new string[] { "M" },
                        Status = "HX",
                        SupplierRef = "DFDR*UMUSQX",
                        Mileage = 2200,
                        StopCount = 7,
                        MarketingCarrierCode = "KQ",
                        DisclosureCarrierCode = "IB",
                        OperatedByCarrierCodes = new[] { "UL", "LO" },
                        Tattoo = "20F89A5E-54F9-4273-B398-B87CEA6605B1"
                    }
                },
                Passengers = new PassengerEx[]
                {
                    new PassengerEx
                    {
                        // Birth dates are counted back from today's UTC date: 408 months is 34
                        // years for this adult, and 84 months is 7 years for the second passenger,
                        // in line with its C07 type code.
                        PaxIndex = 1,
                        FirstName = "RASOAL",
                        LastName = "JOZIANI",
                        NamePrefix = "MR",
                        NameSuffix = "MR",
                        DateOfBirth = DateTime.UtcNow.Date.AddMonths(-408),
                        Gender = SexEnum.Male,
                        PaxType = "ADT",
                    },
                    new PassengerEx
                    {
                        PaxIndex = 2,
                        FirstName = "TEZAR",
                        LastName = "PETERS",
                        NamePrefix = "MS",
                        NameSuffix = "MS",
                        DateOfBirth = DateTime.UtcNow.Date.AddMonths(-84),
                        Gender = SexEnum.Male,
                        PaxType = "C07",
                    },
                },
                EMails = new EMail[]
                {
                    new EMail { PaxRef = 1, EMailType = EmailInfoTypeEnum.Home, Email = "somehomemail@test.com" },
                    new EMail { PaxRef = 2, EMailType = EmailInfoTypeEnum.Business, Email = "somebuismail@test.com" },
                },
                Remarks = new RemarkEx[]
                {
                    new RemarkEx
                    {
                        // Each remark carries a Tattoo, like each segment, so the sample shows the
                        // identifiers a client would send back when changing these items.
                        RemarkType = Travel.DataFabric.Gds.GdsRemarkTypeEnum.General,
                        Text = "Some remark text here...",
                        Tattoo = "720F9468-71A6-4E8A-AB41-A78D5C4BCC3B"
                    },
                    new RemarkEx
                    {
                        RemarkType = Travel.DataFabric.Gds.GdsRemarkTypeEnum.Confidential,
                        Text = "Take care about...",
                        Tattoo = "AC05C5CE-6A18-40CE-BE5F-27EECC3B7487"
                    }
                }
            };

            // This runs after construction because each arrival time is derived from that
            // segment's own departure time, which an object initializer cannot read.
            foreach (var segment in example.FlightSegments)
            {
                // Set one month ahead of now in UTC, with the kind reset to Unspecified so that,
                // under default Newtonsoft.Json settings, the serialized value carries no zone
                // designator.
                segment.DepartureDateTime = DateTime.SpecifyKind(DateTime.UtcNow.AddMonths(1), DateTimeKind.Unspecified);
                // Both segments get identical times: for example, departure at now plus one month
                // and arrival one hour later, whatever their mileage or stop count.
                segment.ArrivalDateTime = segment.DepartureDateTime.AddHours(1);

                if (!customIndexes)
                    segment.SegmentNumber = null;
            }

            // Clearing passenger indexes does not touch the e-mails, which still reference PaxRef
            // 1 and 2 in either mode.
            foreach (var p in example.Passengers)
            {
                if (!customIndexes)
                    p.PaxIndex = null;
            }

            return example;
        }
    }
}
