/*
 * Declares the function tools for changing a reservation, each with a JSON Schema for its
 * arguments passed as UTF-8 bytes. None of these tools takes a reservation or PNR argument; they
 * act on the ReservationId already placed in the chat context by SetActiveReservation. Function
 * names must equal the case labels in ReservationNeuroAgent.GetToolResultAsync, and property names
 * must equal the argument names that method reads.
 */
using OpenAI.Chat;

namespace EVDEFEN.Agent.SkyDesk.Tools
{
    public static class ReservationActionToolsDefs
    {
        /// <summary>
        /// nameof(AddRemark) gives "AddRemark", the same text as the
        /// ReservationActionTools.AddRemark name the handler switches on. The remark must be 1 to
        /// 100 characters, and remarkType must be one of the three listed values; both are
        /// required.
        /// </summary>
        public static readonly ChatTool AddRemark = ChatTool.CreateFunctionTool(
  functionName: nameof(AddRemark),
  functionDescription: "Adds a free-text remark to the reservation currently stored in the chat context under the key `ReservationId`.",
  functionParameters: BinaryData.FromBytes(
                """
                {
                	"type": "object",
                	"properties": {
                		"remark": {
                			"type": "string",
                			"minLength": 1,
                			"maxLength": 100,
                			"description": "Text of the remark to add."
                		},
                		"remarkType": {
                			"type": "string",
                			"enum": [ "General", "Historical", "Confidential" ],
                			"description": "Type of the remark to add."
                		}
                	},
                	"required": ["remark", "remarkType"]
                }
                """u8.ToArray())
);

        /// <summary>
        /// The handler reads this property under the argument name "text"; the same 1 to 100
        /// character limit applies as for adding a remark.
        /// </summary>
        public static readonly ChatTool RemoveRemark = ChatTool.CreateFunctionTool(
          functionName: nameof(RemoveRemark),
          functionDescription: "Remove remark from the reservation currently stored in the chat context under the key `ReservationId`.",
          functionParameters: BinaryData.FromBytes(
                        """
                        {
                        	"type": "object",
                        	"properties": {
                        		"text": {
                        			"type": "string",
                        			"minLength": 1,
                        			"maxLength": 100,
                        			"description": "Text of the remark to remove."
                        		}
                        	},
                        	"required": ["text"]
                        }
                        """u8.ToArray())
        );


        /// <summary>
        /// An empty properties object with no required entries declares a call with no arguments;
        /// TicketRefund and VoidTicket use the same form.
        /// </summary>
        public static readonly ChatTool CancelItinerary = ChatTool.CreateFunctionTool(
  functionName: nameof(CancelItinerary),
  functionDescription:
  "**Cancel itinerary** action talks to GDS and sends the commands that cancel flight segments in the reservation currently stored in the chat context under the key `ReservationId`.",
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

        public static readonly ChatTool TicketRefund = ChatTool.CreateFunctionTool(
  functionName: nameof(TicketRefund),
  functionDescription:
  "**Ticket refund** action contacts GDS to process a passenger-requested refund for the tickets of the reservation currently stored in the chat context under the key `ReservationId`.",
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

        /// <summary>
        /// The function name is the literal "VoidTickets" rather than nameof, because the field is
        /// VoidTicket while the handler matches nameof(ReservationActionTools.VoidTickets).
        /// </summary>
        public static readonly ChatTool VoidTicket = ChatTool.CreateFunctionTool(
           functionName: "VoidTickets",
           functionDescription: "Void the tickets of the reservation currently stored in the chat context under the key `ReservationId`.",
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
