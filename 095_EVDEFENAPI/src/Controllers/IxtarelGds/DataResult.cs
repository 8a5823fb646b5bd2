/*
 * Three Swagger example providers show how one result shape carries different Data payloads:
 * nothing, a bare integer and a tattoo string. Each yields a success example with Status Ok and
 * the enum name as Message. Each then yields an error example built from a plain Exception, which
 * the result constructor maps to Failure.
 */
using System;
using System.Collections.Generic;
using Swashbuckle.AspNetCore.Filters;

namespace EVDEFEN.API.Controllers.IxtarelGds
{
    public class NullDataResultExamples : IMultipleExamplesProvider<Models.IxtarelGdsResult>
    {
        public IEnumerable<SwaggerExample<Models.IxtarelGdsResult>> GetExamples()
        {
            // Data is null here, and the JsonProperty setting on Data drops nulls during
            // Newtonsoft.Json serialization, so this example shows no Data field at all.
            yield return SwaggerExample.Create(
                "On Success",
                new Models.IxtarelGdsResult(Models.IxtarelGdsResult.ResultEnum.Ok, null, 5, Models.IxtarelGdsResult.ResultEnum.Ok.ToString())
            );

            yield return SwaggerExample.Create(
                "On Error",
                new Models.IxtarelGdsResult(new Exception("Unexpected error"))
            );
        }
    }

    public class IntIndexDataResultExamples : IMultipleExamplesProvider<Models.IxtarelGdsResult>
    {
        public IEnumerable<SwaggerExample<Models.IxtarelGdsResult>> GetExamples()
        {
            yield return SwaggerExample.Create(
                "On Success",
                new Models.IxtarelGdsResult(Models.IxtarelGdsResult.ResultEnum.Ok, 3, 7, Models.IxtarelGdsResult.ResultEnum.Ok.ToString())
            );

            yield return SwaggerExample.Create(
                "On Error",
                new Models.IxtarelGdsResult(new Exception("Unexpected error"))
            );
        }
    }

    public class TattooDataResultExamples : IMultipleExamplesProvider<Models.IxtarelGdsResult>
    {
        public IEnumerable<SwaggerExample<Models.IxtarelGdsResult>> GetExamples()
        {
            // Data here is a GUID-formatted string, the same form used by the Tattoo fields of
            // segments and remarks in the sample booking.
            yield return SwaggerExample.Create(
                "On Success",
                new Models.IxtarelGdsResult(Models.IxtarelGdsResult.ResultEnum.Ok, "5D7F08A1-E448-4F56-A29D-AC6B30FC3F04", 7, Models.IxtarelGdsResult.ResultEnum.Ok.ToString())
            );

            yield return SwaggerExample.Create(
                "On Error",
                new Models.IxtarelGdsResult(new Exception("Unexpected error"))
            );
        }
    }
}
