/*
 * Handles a magic URL that starts a workflow scheme for a GDS booking. Settings come from the
 * custom variable named VariableName, whose source must be a MagicStartSchemeVariableSource; it
 * provides the page template, a scheme id per GDS type, tags, entity type and error emails. On a
 * web hit, OnWebHandleAsync resolves those settings, builds an intake selector for the booking,
 * adds IP geolocation to WebData and prepares new scheme instances. Success is reported only if
 * the booking's id appears among the created or run instances. Failures can be mailed to the
 * configured addresses, a logo is chosen by matching remark rules, and equality combines the base
 * comparison with VariableName.
 */
using Newtonsoft.Json;
using Serilog;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using MivoNix.Common;
using BrivoLio;
using BrivoLio.MagicUrl;
using BrivoLio.Settings;
using BrivoLio.TextTemplates;
using BrivoLio.Variables;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Variables;
using static BrivoLio.MagicUrl.MagicUrlHandlerBase;

namespace EVDEFEN.Travel.Variables {
	public class StartSchemeMagicUrlHandler : MagicUrlHandlerBase {
		/// <summary>
		/// The booking is reduced to its FullId, which is what the handler stores and later uses to
		/// reload the booking.
		/// </summary>
		public StartSchemeMagicUrlHandler(GdsBooking book, string variableName, string culture, string logoLinkUrl, string backgroundColor) : this(((PersistentObject)book).FullId, variableName, culture, logoLinkUrl, backgroundColor) { }

		[JsonConstructor]
		public StartSchemeMagicUrlHandler(string mainObjectFullId, string variableName, string culture, string logoLinkUrl, string backgroundColor) : base(mainObjectFullId, variableName, culture, logoLinkUrl, backgroundColor) { }

		public override async Task<MagicUrlHandlerMessagesTemplate> OnGetTemplateAsync(DataContext context, CancellationToken ct) {
			var cv = await VariablesService.GetCustomVariableAsync(context, VariableName, ct).ConfigureAwait(false);
			if (cv?.Source is not MagicStartSchemeVariableSource source) {
				throw new ApplicationException($"Problem determine Custom Variable {VariableName}={cv?.Source.GetType()}");
			}

			return source.Template;
		}

		/// <summary>
		/// Tuple positions: Item1 is the scheme id, Item2 the tag ids, Item3 the entity type and
		/// Item4 the custom variable name; the caller reads them by these positions. It throws when
		/// the variable, the booking or the scheme entry for the booking's GDS type is missing.
		/// </summary>
		private async Task<(Guid, int[], EntityType, string)> GetDataFromVariableAsync(DataContext context, CancellationToken ct) {
			var cv = await VariablesService.GetCustomVariableAsync(context, VariableName, ct).ConfigureAwait(false);
			if (cv?.Source is not MagicStartSchemeVariableSource source) {
				throw new ApplicationException($"Problem determine Custom Variable {VariableName}={cv?.Source.GetType()}");
			}
			var book = await GetMainObjectAsync<GdsBooking>(context, ct).ConfigureAwait(false);
			if (book == null) {
				throw new ApplicationException($"Main object GdsBooking with id \"{MainObjectFullId}\" not fount for {VariableName} variable.");
			}

			if (!source.SchemeIds.TryGetValue(book.GdsType, out var schemeId)) {
				throw new ApplicationException($"{book.GdsType} scheme not configured for {VariableName} variable.");
			}

			return (schemeId, source.Tags, source.EntityType, cv.Name);
		}

		protected override async Task<MagicUrlHandlerResult> OnWebHandleAsync(DataContext context, MagicUrl magicUrl, CancellationToken ct) {
			var data = await GetDataFromVariableAsync(context, ct).ConfigureAwait(false);

			Log.ForContext<StartSchemeMagicUrlHandler>().Debug("Start scheme Handler call:\n" +
																	"MagicId: {MagicId};\n" +
																	"Reusable: {Reusable};\n" +
																	"LastUse: {LastUse:g};\n" +
																	"CreationContext: {CreationContext};\n" +
																	"Variable name: {VariableNamw};\n" +
																	"Scheme Id: {SchemeId};\n" +
																	"Entiry type: {EntityType};\n" +
																	"Tag Ids: {TagIds}", 
																	magicUrl?.Id, 
																	magicUrl?.Reusable, 
																	magicUrl?.LastUsedDate, 
																	magicUrl?.ContextId,
																	data.Item4,
																	data.Item1, 
																	data.Item3,
																	string.Join(", ", data.Item2 ?? Array.Empty<int>()));

			var book = await GetMainObjectAsync<GdsBooking>(context, ct).ConfigureAwait(false);

			// The selector targets only this booking's Id, and its label embeds the custom
			// variable name.
			var candidateSelector = new ManualIntakeCandidateSelector("Client scheme trigger (" + data.Item4 + ")", new[] { book.Id }, data.Item2, data.Item3, JobPriorityEnum.Normal, false) {
				UseForcedStart = true,
				RunFromStart = false,
				WebData = WebData
			};

			// The "ip" key is matched case-insensitively, and the location is stored as "country;
			// region; city".
			var ipData = WebData?.FirstOrDefault(x => x.Key.ToLower() == "ip");
			if (ipData != null) {
				var geoData = await IpLocatorHelper.GetDataForIp(context, ipData.Value.Value, ct).ConfigureAwait(false);
				if (geoData != null) {
					WebData["IP-Geo-Data"] = $"{geoData.CountryName}; {geoData.Region}; {geoData.City}";
				}
			}

			// A missing scheme is returned as a failure message instead of being thrown.
			var scheme = await Scheme.GetEnabledOrLastActivatedAsync(data.Item1, context, ct);
			if (scheme == null) {
				return new MagicUrlHandlerResult("Scheme not found");
			}

			var procResult = await scheme.PrepareNewInstancesAsync(context, candidateSelector, true, ct);
			// Success means any created or run entry contains MainObjectFullId as an ordinal
			// substring; otherwise each skipped entry is listed as "key - value" on its own line.
			if (procResult.CreatedList.Any(x => x.Item1.IndexOf(MainObjectFullId, StringComparison.Ordinal) >= 0)
				|| procResult.RunList.Any(x => x.Item1.IndexOf(MainObjectFullId, StringComparison.Ordinal) >= 0))
				return new MagicUrlHandlerResult(true);

			return new MagicUrlHandlerResult($"Unable to run:\n" + string.Join("\n", procResult.SkippedList.Select(x => x.Key + " - " + x.Value)));
		}

		/// <summary>
		/// Uses CancellationToken.None, so the caller cannot cancel the send. Returns quietly when
		/// no error emails are set. It indexes SchemeIds directly, so an unconfigured GDS type
		/// raises KeyNotFoundException instead of the ApplicationException used elsewhere.
		/// </summary>
		public override async Task OnSendErrorEmailIfNeed(DataContext context, string error, IPersistentObject mainObject, CancellationToken ct) {
			var cv = await VariablesService.GetCustomVariableAsync(context, VariableName, CancellationToken.None).ConfigureAwait(false);
			if (cv?.Source is not MagicStartSchemeVariableSource source) {
				throw new ApplicationException($"Problem determine Custom Variable {VariableName}={cv?.Source.GetType()}");
			}

			if (source.ErrorEmails?.Any() != true) return;
			var book = await GetMainObjectAsync<GdsBooking>(context, CancellationToken.None).ConfigureAwait(false);
			if (book == null) {
				throw new ApplicationException($"Main object GdsBooking with id \"{MainObjectFullId}\" not fount for {VariableName} variable.");
			}

			var scheme = await Scheme.GetEnabledOrLastActivatedAsync(source.SchemeIds[book.GdsType], context, CancellationToken.None);
			if (scheme == null) {
				throw new ApplicationException($"Problem determine Scheme {source.SchemeIds[book.GdsType]}");
			}

			StartSchemeMagicUrlHandlerErrorEmail.Send(context, error, source.ErrorEmails, book.PNR, scheme.Name);
		}

		/// <summary>
		/// Rules are tried in configured order, each against all remarks, so the first rule
		/// matching any remark wins whatever the remark order. Returns null for a non-booking, no
		/// rules or no remarks.
		/// </summary>
		protected override async Task<string> OnGetLogo(DataContext context, CancellationToken ct) {
			var mainObject = await GetMainObjectAsync(context, ct).ConfigureAwait(false);
			if (mainObject is not GdsBooking book || InfoSettings.LogoDetectRules?.Any() != true || book.AllRemarks == null) return null;
			foreach (var rule in InfoSettings.LogoDetectRules) {
				foreach (var remark in book.AllRemarks) {
					if (Regex.IsMatch(remark.Text, rule.RegExStr)) return rule.LogoName;
				}
			}

			return null;
		}

		public bool Equals(StartSchemeMagicUrlHandler other) {
			if (other is null) return false;
			if (ReferenceEquals(this, other)) return true;
			return base.Equals(other) && VariableName == other.VariableName;
		}

		public override bool Equals(object obj) {
			if (obj is null) return false;
			if (ReferenceEquals(this, obj)) return true;
			// The exact type check stops a subclass instance from equaling this type.
			if (obj.GetType() != GetType()) return false;
			return Equals((StartSchemeMagicUrlHandler)obj);
		}
		/// <summary>
		/// Equal handlers share MainObjectFullId and VariableName, so hashing on those two stays
		/// consistent with Equals.
		/// </summary>
		public override int GetHashCode() {
			return (MainObjectFullId, VariableName).GetHashCode();
		}
	}
}
