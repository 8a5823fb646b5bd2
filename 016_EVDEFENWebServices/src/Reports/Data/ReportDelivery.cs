/*
 * Holds a report's recipients as a JSON list of user suggestions and converts between that list
 * and delivery objects through ReportDeliveryService. Create turns stored deliveries into users
 * for display. GetDeliveries turns the edited list back into deliveries, one per user in list
 * order, for saving.
 */
using System;
using System.Linq;
using System.Collections.Generic;

using Newtonsoft.Json;

using BrivoLio;
using BelbeRix;
using EVDEFEN.Reports.V2.Delivery;
using EVDEFEN.Web.TravelAdmin.Services.Users;
using EVDEFEN.Web.TravelAdmin.Services.Users.Data;
using EVDEFEN.Security;

namespace EVDEFEN.Web.Services.Reports.Data
{
    public class ReportDelivery
    {
        [JsonProperty("users")]
        public UserSuggestion[] Users { get; set; }

        public ReportDelivery()
        {
            // Starts with an empty array so Users is not null on a default-built instance.
            Users = Array.Empty<UserSuggestion>();
        }

        public ReportDelivery(string initiatorEmail, IUserService userService, DataContext context)
        {
            Users = ReportDeliveryService.GetUsersByEmail(new string[] { initiatorEmail }, userService, context).ToArray();
        }

        public IList<DeliveryBase> GetDeliveries() => Users.Select(ReportDeliveryService.GetDelivery).ToList();

        public static ReportDelivery Create(IEnumerable<DeliveryBase> deliveries, IUserService userService, DataContext context)
        {
            var users = new List<UserSuggestion>();
            foreach (var delivery in deliveries)
            {
                var suggestions = ReportDeliveryService.GetUserSuggestion(delivery, userService, context);
                
                // One delivery may yield several users, so the results are flattened in delivery
                // order before the reordering call.
                users.AddRange(suggestions);
            }
            var reportDelivery = new ReportDelivery
            {
                Users = ReportDeliveryService.ReorderToMoveCurrentOnTop(users).ToArray()
            };
            return reportDelivery;
        }

    }
}
