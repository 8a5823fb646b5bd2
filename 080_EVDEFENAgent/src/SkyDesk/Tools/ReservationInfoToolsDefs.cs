/*
 * Declares the tools that select and inspect a reservation, plus the names shared with the agent.
 * These are the function name handled before the active-reservation check, the key ReservationId
 * used in chatContext and in response Data, and the pnr argument name.
 */
using OpenAI.Chat;

namespace EVDEFEN.Agent.SkyDesk.Tools
{
    public static class ReservationInfoToolsDefs
    {
        public const string SetActiveReservationMethod = "SetActiveReservation";
        /// <summary>
        /// This value is used both as the chatContext key and as the response Data key, and the
        /// tool descriptions name it literally, so a rename must keep all three in step.
        /// </summary>
        public const string ReservationIdName = "ReservationId";
        public const string PnrName = "pnr";

        /// <summary>
        /// The pattern admits exactly six ASCII letters or digits, e.g. "ABC123"; the length limits
        /// say the same thing.
        /// </summary>
        public static readonly ChatTool SetActiveReservation = ChatTool.CreateFunctionTool(
 functionName: SetActiveReservationMethod,
 functionDescription: $"""
                      Stores a reservation in the chat context.
                      After that, **all future tool calls** (such as `AddRemark`, `CancelItinerary`, etc.) will automatically operate on **that specific reservation** — no need to ask for the PNR again.  
                      These reservation remain available throughout the entire user–agent conversation.
                      This tool returns description of the reservation.
                      """,
 functionParameters: BinaryData.FromBytes(
                """
                  {
                  	"type": "object",
                  	"properties": {
                  		"pnr": {
                  			"type": "string",
                  			"minLength": 6,
                  			"maxLength": 6,
                  			"pattern": "^[A-Za-z0-9]{6}$",
                  			"description": "PNR of reservation."
                  		}
                  	},
                  	"required": ["pnr"]
                  }
                  """u8.ToArray())
);


        /// <summary>
        /// Takes no arguments; the handler reads the Id from chatContext and returns the remarks as
        /// fenced JSON.
        /// </summary>
        public static readonly ChatTool GetReservationRemarks = ChatTool.CreateFunctionTool(
           functionName: nameof(GetReservationRemarks),
           functionDescription:
           "Retrieves all free-text remarks associated with an airline reservation currently stored in the chat context under the key `ReservationId`.",
           functionParameters: BinaryData.FromBytes(
                         """
                         {
                         	"type": "object",
                         	"properties": {
                         	},
                         	"required": []
                         }
                         """u8.ToArray())
         );
    }
}
