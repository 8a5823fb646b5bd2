/*
 * Serves the admin statistics screens to users with the SuperAgent role. It supplies the filter
 * settings, lists saved statistics configurations with creator and editor logins swapped for
 * display names, and renames or deletes a configuration. It also exports one of four fact types as
 * CSV. Each action opens its own data context and disposes it once the response is built. The CSV
 * export turns query-string values into a StatisticsFilter, sends it to the StatisticsService
 * query for the requested fact type, and passes the result to the matching private CSV generator.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.DependencyInjection;
using EVDEFEN.Agent;
using EVDEFEN.Configuration;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Processor.Rules;
using EVDEFEN.Travel;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.OptimizationStatistic;
using EVDEFEN.Travel.Helpers;
using EVDEFEN.Travel.Services.Schemes;
using EVDEFEN.Travel.Services.Schemes.Data;
using EVDEFEN.Travel.Services.Statistics;
using EVDEFEN.Travel.Services.Statistics.Data;
using EVDEFEN.Travel.Transfer;
using EVDEFEN.Web.Admin.Attributes;
using EVDEFEN.Web.Services.User;
using EVDEFEN.Web.TravelAdmin.Services.Users;

namespace EVDEFEN.Web.Admin.Controllers
{
	public class StatisticsApiController : BaseApiController
	{
		/// <summary>
		/// Each header column is a quoted name with a prefix, separated by semicolons. The column
		/// order must match the positional placeholders in the format string of the matching
		/// generator, or values land under the wrong headings.
		/// </summary>
		private const string REBOOKING_CSV_HEADER =
			"\"+GDS\";\"+Issuing carrier\";\"+PNR origin city\";\"+PNR destination city\";\"+PNR\";\"+Optimization type\";\"d+Optimized period date\";\"+Currency\";\"-Optimization amount\"";

		private const string RESERVATION_CSV_HEADER =
			"\"+GDS\";\"+Scheme name\";\"+Issuing carrier\";\"+PNR origin city\";\"+PNR destination city\";\"+PNR\";\"-Current booking value\";\"-Ideal costs total\";\"-Start increase\"";

		private const string TICKET_CSV_HEADER =
			"\"+Issuing carrier code\";\"+Issuing carrier name\";\"+IATA\";\"+GDS\";\"+PNR\";\"+PCC\";\"d+Issue date\";\"+Departure code\";\"+Departure name\";\"+Departure country\";\"+Destination code\";\"+Destination name\";\"+Destination country\";\"d+Travel completion date\";\"+Currency\";\"-Fare\";\"-Taxes\";\"-Total\"";

		private const string TAG_CSV_HEADER =
			"\"+GDS\";\"+Processed item\";\"d+Date\";\"dt+Date and time\";\"+Scheme name\";\"+Tags (instance)\";\"+Tags (reservation)\";\"+Tags (ticket)\"";

		/// <summary>
		/// Gets statistics setting (special to JSON declaration) for end-user's front-end part.
		/// </summary>
		/// <returns></returns>
		[HttpGet]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.SuperAgent)]
		public ActionResult Settings()
		{
			// The context is disposed when the using block ends, after the JSON result has been
			// created.
			using (var context = GetDataContext("Statistics filter are requesting.", false))
			{
				// default filter
				var statisticsFilter = StatisticsFilter.GetEmpty();

				// get available schemes
				var schemes =
					SchemeService.GetDistinctActivatedSchemeList(context)
						.Where(
							n =>
								SchemeMainItemEntity.Booking.GetEntityType().Name == n.MainItemTypeName ||
								SchemeMainItemEntity.Ticket.GetEntityType().Name == n.MainItemTypeName)
						.ToList();

				// get available GDSs and scheme types
				var availableGdsTypes = GdsBackendBase.PossibleGdsTypes.OrderBy(n => n.ToString()).ToArray();
				// Projects each scheme type to an anonymous object with only Name and DisplayName,
				// so the client gets just these two fields, sorted by display name.
				var availableSchemeTypes =
					SchemeHelper.GetStatisticsSchemeTypes()
						.Select(n => new
						{
							n.Name,
							n.DisplayName
						})
						.OrderBy(n => n.DisplayName)
						.ToList();

				// tags collections
				var instanceTags = DashboardSettings.Tags.Tags.OrderBy(n => n.Name).ToList();
				// Booking tags are serialized under the key "bookingTags", not "reservationTags".
				// The client must read that key.
				var reservationTags = DashboardSettings.BookingTags.Tags.OrderBy(n => n.Name).ToList();
				var ticketTags = DashboardSettings.TicketTags.Tags.OrderBy(n => n.Name).ToList();

				// result
				return Json(new
				{
					statisticsFilter,
					availableSchemes = schemes,
					availableGdsTypes,
					availableSchemeTypes,
					instanceTags,
					bookingTags = reservationTags,
					ticketTags
				});
			}
		}

		/// <summary>
		/// Gets statistics configurations.
		/// </summary>
		/// <returns></returns>
		[HttpGet, HttpPost]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.SuperAgent)]
		public ActionResult Configurations()
		{
			using (var context = GetDataContext("Statistics configurations are requesting.", false))
			{
				// get configurations
				var configurations = StatisticsService.GetConfigurations(context, UserContext.Current.UserName);

				// get user names
				var userLogins = configurations.Select(n => n.Creator).Union(configurations.Select(n => n.Editor)).Where(n => n.IsNotEmpty()).ToList();
				// A service scope is opened only to resolve IUserService. It is disposed once the
				// names have been swapped in, so the service must not be kept beyond this block.
				using (var scope = ServiceActivator.GetScope(null))
				{
					var userService = scope.ServiceProvider.GetService<IUserService>();

					// Union removes duplicate logins and empty logins are filtered out first, so
					// each distinct login is looked up once. For example, creators {a, b} and
					// editors {b, ""} give the lookup list {a, b}.
					var userNames = userService.GetUserNames(userLogins, context);
					foreach (var l in configurations)
					{
						string userName;
						// The same out variable is reused for both lookups. Creator and Editor are
						// each replaced only on a match, so a login with no known name stays as
						// stored.
						if (userNames.TryGetValue(l.Creator, out userName))
						{
							l.Creator = userName;
						}
						if (userNames.TryGetValue(l.Editor, out userName))
						{
							l.Editor = userName;
						}
					}
				}

				return Json(new
				{
					configurations
				});
			}
		}

		/// <summary>
		/// DTO for rename statistics configuration.
		/// </summary>
		public class Configurations_RenameModel
		{
			public long configurationId { get; set; }

			public string newName { get; set; }
		}

		/// <summary>
		/// Rename statistics configuration.
		/// </summary>
		[HttpPost, Obsolete()]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.SuperAgent)]
		public ActionResult Configurations_Rename(
			[FromBody] Configurations_RenameModel model)
		{
			// Both checks run before any data context is opened, so a missing body or an empty
			// name fails without touching storage.
			if (model == null) throw new ArgumentNullException("model");
			if (model.newName.IsEmpty()) throw new ArgumentException("\"newName\" is empty.");

			using (var context = GetDataContext($"Statistics configuration \"{model.configurationId}\" is renaming (newName=\"{model.newName}\").", false))
			{
				// The configuration is chosen by its id alone. The name is passed through
				// unchanged.
				StatisticsService.RenameConfiguration(context, model.configurationId, model.newName);

				return Json(new
				{
					success = true
				});
			}
		}

		/// <summary>
		/// DTO for delete statistics configuration.
		/// </summary>
		public class Configurations_DeleteModel
		{
			public long configurationId { get; set; }
		}

		/// <summary>
		/// Delete statistics configuration.
		/// </summary>
		[HttpPost, Obsolete()]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.SuperAgent)]
		public ActionResult Configurations_Delete(
			[FromBody] Configurations_DeleteModel model)
		{
			using (var context = GetDataContext($"Statistics configuration \"{model.configurationId}\" is deleting.", false))
			{
				// On success the client gets a fixed { success = true } payload. A failure in
				// DeleteConfiguration propagates as an exception rather than a false flag.
				StatisticsService.DeleteConfiguration(context, model.configurationId);

				return Json(new
				{
					success = true
				});
			}
		}

		/// <summary>
		/// Gets statistics facts (CSV).
		/// </summary>
		/// <param name="startDate">Processing item date interval - start.</param>
		/// <param name="endDate">Processing item date interval - end.</param>
		/// <param name="gdsTypes">List of selected GDS types.</param>
		/// <param name="schemeTypes">List of selected scheme types.</param>
		/// <param name="selSchemes">List of selected schemes.</param>
		/// <param name="instanceTagIdList">List of selected instance tags.</param>
		/// <param name="notInstanceTagIdList">List of excluded instance tags.</param>
		/// <param name="instanceTagOperator">Instance tags operator ("And" or "Or").</param>
		/// <param name="bookingTagIdList">List of selected booking tags.</param>
		/// <param name="notBookingTagIdList">List of excluded booking tags.</param>
		/// <param name="bookingTagOperator">Booking tags operator ("And" or "Or").</param>
		/// <param name="ticketTagIdList">List of selected ticket tags.</param>
		/// <param name="notTicketTagIdList">List of excluded ticket tags.</param>
		/// <param name="ticketTagOperator">Ticket tags operator ("And" or "Or").</param>
		/// <returns></returns>
		[HttpGet]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.SuperAgent)]
		public ActionResult Data(
			StatisticsFactType factType,
			DateTime startDate,
			DateTime endDate,
			string gdsTypes,
			string schemeTypes,
			string selSchemes,
			string instanceTagIdList,
			string notInstanceTagIdList,
			LogicOperationEnum instanceTagOperator,
			string bookingTagIdList,
			string notBookingTagIdList,
			LogicOperationEnum bookingTagOperator,
			string ticketTagIdList,
			string notTicketTagIdList,
			LogicOperationEnum ticketTagOperator)
		{
			using (var context = GetDataContext($"Statistics \"{factType}\" is requesting.", false))
			{
				// The six tag lists are parsed separately because the filter keeps included and
				// excluded tags apart for each of the instance, booking and ticket levels.
				var instanceTagIds = GetTagIdArray(instanceTagIdList);
				var notInstanceTagIds = GetTagIdArray(notInstanceTagIdList);
				var bookingTagIds = GetTagIdArray(bookingTagIdList);
				var notBookingTagIds = GetTagIdArray(notBookingTagIdList);
				var ticketTagIds = GetTagIdArray(ticketTagIdList);
				var notTicketTagIds = GetTagIdArray(notTicketTagIdList);

				// GDS types, scheme types and selected schemes stay as string arrays, while the
				// tag lists go in as the integer arrays parsed above. Argument order must follow
				// the StatisticsFilter constructor.
				var filter = new StatisticsFilter(startDate, endDate, gdsTypes.SplitToArray(), schemeTypes.SplitToArray(), selSchemes.SplitToArray(), instanceTagIds, notInstanceTagIds, instanceTagOperator, bookingTagIds, notBookingTagIds, bookingTagOperator, ticketTagIds, notTicketTagIds, ticketTagOperator);

				string csvData;
				// Each case pairs one service query with its own generator, whose header and
				// format string match that fact's fields. A new fact type needs a case here, or it
				// reaches the default branch and throws.
				switch (factType)
				{
					case StatisticsFactType.Rebooking:
						var rebookings = StatisticsService.GetOptimizationFacts(filter, context);
						csvData = GenerateRebookingCsv(rebookings);
						break;
					case StatisticsFactType.Reservation:
						var reservations = StatisticsService.GetReservationFacts(filter, context);
						csvData = GenerateReservationCsv(reservations);
						break;
					case StatisticsFactType.Ticket:
						var tickets = StatisticsService.GetTicketFacts(filter, context);
						csvData = GenerateTicketCsv(tickets);
						break;
					case StatisticsFactType.Tag:
						var tags = StatisticsService.GetProcessingHistoryFacts(filter, context);
						csvData = GenerateProcessingHistoryCsv(tags);
						break;
					default:
						throw new Exception($"Unsupported statistics fact type \"{factType}\".");
				}

				// The CSV is returned as the response body with content type text/csv and no file
				// name.
				return Content(csvData, "text/csv");
			}
		}

		/// <summary>
		/// Splits the raw list with SplitToArray and parses every element as an int, so the result
		/// has one entry per element in the same order.
		/// </summary>
		private static int[] GetTagIdArray(string tagIdList)
		{
			return tagIdList.SplitToArray().Select(n => n.Parse<int>()).ToArray();
		}

		/// <summary>
		/// AppendLine ends the header with a newline. After that a newline is added only between
		/// rows, so the output has no trailing newline unless the list is empty, in which case it
		/// is just the header plus a newline.
		/// </summary>
		private static string GenerateRebookingCsv(IList<RebookingFact> rebookings)
		{
			var b = new StringBuilder();
			b.AppendLine(REBOOKING_CSV_HEADER);
			foreach (var l in rebookings)
			{
				// Text fields are quoted and numbers are not. The date is converted with
				// ToBackOfficeTime and written as yyyy-MM-dd. The amount uses invariant culture
				// with two decimals, so 12.5 becomes 12.50 whatever the server culture.
				b.AppendFormat("\"{0}\";\"{1}\";\"{2}\";\"{3}\";\"{4}\";\"{5}\";{6:yyyy-MM-dd};\"{7}\";{8}", l.Gds, l.IssuingCarrier, l.PnrOriginCity, l.PnrDestinationCity, l.Pnr, l.ChangeType, l.OptimizedPeriodDate.ToBackOfficeTime(), l.Currency, l.OptimizationAmount.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture));
				// Each row is compared with the list's last element to decide whether a row
				// separator follows.
				if (l != rebookings.Last()) b.Append(Environment.NewLine);
			}
			return b.ToString();
		}

		private static string GenerateReservationCsv(IList<ReservationFact> reservations)
		{
			var b = new StringBuilder();
			b.AppendLine(RESERVATION_CSV_HEADER);
			foreach (var l in reservations)
			{
				// All three amounts are written unquoted with invariant culture and the "0.00"
				// format. For example, a value of 1234 becomes 1234.00, with no thousands
				// separator.
				b.AppendFormat("\"{0}\";\"{1}\";\"{2}\";\"{3}\";\"{4}\";\"{5}\";{6};{7};{8}", l.Gds, l.SchemeName, l.IssuingCarrier, l.PnrOriginCity, l.PnrDestinationCity, l.Pnr, l.CurrentBookingValue.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture), l.IdealCostsTotal.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture), l.StartIncrease.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture));
				if (l != reservations.Last()) b.Append(Environment.NewLine);
			}
			return b.ToString();
		}

		private static string GenerateTicketCsv(IList<TicketFact> tickets)
		{
			var b = new StringBuilder();
			b.AppendLine(TICKET_CSV_HEADER);
			foreach (var l in tickets)
			{
				// IssueDate and TravelCompletionDate have no format specifier, so they are written
				// in the value's default string form inside quotes, unlike the fixed yyyy-MM-dd
				// used in the rebooking export.
				b.AppendFormat("\"{0}\";\"{1}\";\"{2}\";\"{3}\";\"{4}\";\"{5}\";\"{6}\";\"{7}\";\"{8}\";\"{9}\";\"{10}\";\"{11}\";\"{12}\";\"{13}\";\"{14}\";{15};{16};{17}",
					l.CarrierCode, 
					l.CarrierName, 
					l.IATA, 
					l.GDS, 
					l.PNR, 
					l.PCC, 
					l.IssueDate, 
					l.DepartureCode, 
					l.DepartureName, 
					l.DepartureCountry, 
					l.DestinationCode, 
					l.DestinationName, 
					l.DestinationCountry, 
					l.TravelCompletionDate, 
					l.Currency, 
					l.Fare.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture), 
					l.Taxes.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture), 
					l.Total.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture));
				// Same rule as the other generators: no separator after the final row.
				if (l != tickets.Last()) b.Append(Environment.NewLine);
			}
			return b.ToString();
		}

		private static string GenerateProcessingHistoryCsv(IList<TagFact> tags)
		{
			var b = new StringBuilder();
			b.AppendLine(TAG_CSV_HEADER);
			foreach (var l in tags)
			{
				// Started is converted once and the result is used for both the date column and
				// the date-time column.
				var ld = l.Started.ToBackOfficeTime();
				// Placeholder {2} appears twice with different formats, for example 2024-03-05 and
				// 2024-03-05T14:07:00 from the same value. A null tag string is written as "no
				// tags" so the column never holds an empty quoted value for null.
				b.AppendFormat("\"{0}\";\"{1}\";\"{2:yyyy-MM-dd}\";\"{2:yyyy-MM-ddTHH:mm:ss}\";\"{3}\";\"{4}\";\"{5}\";\"{6}\"", l.Gds, l.Pnr, ld, l.SchemeName, l.InstanceTags ?? "no tags", l.BookingTags ?? "no tags", l.TicketTags ?? "no tags");
				if (l != tags.Last()) b.Append(Environment.NewLine);
			}
			return b.ToString();
		}
	}
}
