/*
 * Assembles a scheme's history from two sources: every stored version and the journal of state
 * updates. The scheme name comes from the newest version, and the creation time and creator come
 * from the oldest. Events from both sources are merged and sorted newest first. Journal events
 * have each author login replaced by a full name from IUserService, which is resolved from a new
 * service scope.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Extensions.DependencyInjection;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor.WF;
using EVDEFEN.Security.Extensions;
using EVDEFEN.Web.Services.Journal;
using EVDEFEN.Web.Services.Schemes.Data;
using EVDEFEN.Web.TravelAdmin.Services.Users;

namespace EVDEFEN.Web.Services.Schemes
{
	public static class SchemeHistoryService
	{
		public static SchemeHistory GetSchemeHistory(string schemeId, DataContext context)
		{
			var history = new SchemeHistory();
			var allSchemeVersion = VersionableObject.LoadAllVersions(typeof(Scheme), schemeId, null, null, context, false).OfType<Scheme>()
			                                        .OrderByDescending(n => n.VersionNumber).ToList();

			// Throwing here also guarantees that the index [0] and Last() below have an element to
			// read.
			if (!allSchemeVersion.Any())
				throw new Exception($"Unable to get any version of scheme \"{schemeId}\".");

			// The list is sorted by version number descending, so index 0 is the newest version
			// and Last() is the oldest.
			history.SchemeName = allSchemeVersion[0].Name;
			history.Created = allSchemeVersion.Last().Created;
			history.CreatedBy = allSchemeVersion.Last().CreatedBy;

			var schemeVersionEvents = GetSchemeVersionEvents(allSchemeVersion);
			history.Events.AddRange(schemeVersionEvents);

			var schemeChangeStateEvents = GetSchemeChangeStateEvents(schemeId, context);
			history.Events.AddRange(schemeChangeStateEvents);

			// Interleaves version and journal events by time, newest first.
			history.Events = history.Events.OrderByDescending(n => n.EventTime).ToList();

			return history;
		}

		private static IEnumerable<SchemeHistoryEvent> GetSchemeVersionEvents(IEnumerable<Scheme> allSchemeVersion)
			=> allSchemeVersion.Select(n => new SchemeHistoryEvent(n)).ToList();

		private static IEnumerable<SchemeHistoryEvent> GetSchemeChangeStateEvents(string schemeId, DataContext context)
		{
			var events = JournalSchemeService.GetEvents(schemeId, context)
			                                 .Select(n => new SchemeHistoryEvent(n))
											 .ToList();
			
			using (var scope = ServiceActivator.GetScope())
			{
				var userService = scope.ServiceProvider.GetService<IUserService>();
				// All authors are looked up in one call rather than one user at a time.
				var authors = events.Select(n => n.Author).ToArray();
				var fullNames = userService.GetUserFullNames(authors, context)
				                           .ToDictionary(n => n.userName, n => n.fullName);

				foreach (var e in events)
				{
					// An author with no matching user keeps the login name.
					if(fullNames.TryGetValue(e.Author, out var fullName))
						e.Author = fullName;
				}
				
				return events;
			}
		}

		private static string GetUserFullName(string userName, DataContext context)
		{
			using (var scope = ServiceActivator.GetScope())
			{
				var userService = scope.ServiceProvider.GetService<IUserService>();
				var user = userService.FindUserByLogin(userName, context);
				return user?.GetFullName() ?? userName;
			}
		}
	}
}
