/*
 * Supplies two named Swagger examples of a booking-creation response: a success result whose Data
 * is a booking code string with version 2, and an error result built from an exception.
 */
using System;
using System.Collections.Generic;
using Swashbuckle.AspNetCore.Filters;

namespace EVDEFEN.API.Controllers.IxtarelGds
{
    public class CreateBookingResultExamples : IMultipleExamplesProvider<Models.IxtarelGdsResult>
    {
        public IEnumerable<SwaggerExample<Models.IxtarelGdsResult>> GetExamples()
        {
            yield return SwaggerExample.Create(
                "On Success",
                new Models.IxtarelGdsResult(
                    Models.IxtarelGdsResult.ResultEnum.Ok,
                    "MQR5T8",
                    2,
                    EVDEFEN.API.Controllers.IxtarelGds.Models.IxtarelGdsResult.ResultEnum.Ok.ToString()
                )
            );

            // A plain Exception matches none of the typed checks in the result's exception
            // constructor, so this example shows Status Failure with the exception text as
            // Message.
            yield return SwaggerExample.Create(
                "On Error",
                new Models.IxtarelGdsResult(
                    new Exception("Memory overflow")
                )
            );
        }
    }
}
