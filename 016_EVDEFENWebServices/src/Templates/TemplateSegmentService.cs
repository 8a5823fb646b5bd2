/*
 * Provides segment-variable lists and HTML previews for segment templates. Variable lists are
 * found by reflection for each segment type and cached in a dictionary that is replaced whole
 * under a semaphore. A preview loads a scheme instance and takes its first GdsBooking and that
 * booking's segments. Each segment whose type has a template is rendered with the instance data
 * plus that segment, and the outer template is rendered with the data alone. Empty areas are then
 * stripped across all parts, and the rows are joined and placed at the outer template's
 * placeholder.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.TextTemplates;
using BrivoLio.Variables;
using BelbeRix;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.TextTemplates.Segments;
using EVDEFEN.Web.Services.Helpers;
using EVDEFEN.Web.Services.Templates.Data;

namespace EVDEFEN.Web.Services.Templates
{
	public static class TemplateSegmentService
	{
		/// <summary>
		/// The outer template must contain this marker, because the joined segment rows are put in
		/// its place.
		/// </summary>
		private const string SegmentsPlaceholder	= "[__SEGMENTS__]";
		/// <summary>
		/// This key in segmentTemplates replaces the default outer table instead of naming segment
		/// types.
		/// </summary>
		private const string OuterTemplateKey		= "_";
		private const string ErrorColor				= "#DB8C8C";

		private static readonly string OuterTemplateDefault = $"<table><tbody>{SegmentsPlaceholder}</tbody></table>";

		/// <summary>
		/// Allows one thread at a time to build and publish the cache.
		/// </summary>
		private static readonly SemaphoreSlim _segmentVariablesLock = new SemaphoreSlim(1, 1);

		/// <summary>
		/// Never changed in place: each update swaps in a new dictionary, so readers outside the
		/// lock see either the old or the new one whole.
		/// </summary>
		private static Dictionary<string, IList<IVariable>> _segmentVariables = new Dictionary<string, IList<IVariable>>();

		public static IEnumerable<VariableListItem> GetSegmentVariables<TSegment>(string group) where TSegment : GdsSegment
		{
			IEnumerable<IVariable> list = TemplateSegmentService.GetBuildInSegmentVariables<TSegment>();

			IOrderedEnumerable<IVariable> withOrder	= list.Where(n => StringExtender.IsNotEmpty(n.Order)).OrderBy(n => n.Order);
			IOrderedEnumerable<IVariable> noOrder	= list.Where(n => StringExtender.IsEmpty(n.Order)).OrderBy(n => n.Name);

			// Variables that have an Order come first, sorted by Order, and the rest follow sorted
			// by Name. Union also drops repeated entries under default equality.
			return
				withOrder
					.Union(noOrder)
					.Select(n => new VariableListItem
					{
						Value = n.Name,
						Text = TemplateSegmentService.GetVariableName(n.Title),
						Description = n.Example,
						Group = group
					})
					.ToList();
		}

		public static async Task<(bool IsSuccess, string HtmlPreview)> GetPreviewAsync(string instanceItemType, string instanceItemCode, Dictionary<string, string> segmentTemplates, string culture, DataContext context, CancellationToken ct)
		{
			// Each failure step returns an error preview with IsSuccess false instead of throwing.
			SchemeInstance? schemeInstance	= SchemeInstanceHelper.GetSchemeInstance(instanceItemType, instanceItemCode, null, context);

			if (schemeInstance == null)
				return TemplateSegmentService.GetErrorPreview("Data is not found.");

			object[] data	= schemeInstance.GetAllObjects(context);

			object?[] o		= data.Where(n => n is GdsBooking).ToArray();

			// Only the first GdsBooking in the instance data is used.
			if (o.FirstOrDefault() is not GdsBooking booking)
				return TemplateSegmentService.GetErrorPreview("GdsBooking object is not found.");

			List<GdsSegment> segments	= booking.GetSegments(context) ?? new List<GdsSegment>();

			if (segments.Any() == false)
				return TemplateSegmentService.GetErrorPreview("Segments are not found.");

			return await TemplateSegmentService.GetPreviewAsync(data, segments, segmentTemplates, culture, context, ct).ConfigureAwait(false);
		}

		private static async Task<(bool IsSuccess, string HtmlPreview)> GetPreviewAsync(object[] data, List<GdsSegment> segments, Dictionary<string, string> segmentTemplates, string culture, DataContext context, CancellationToken ct)
		{
			using CultureDomain ci					= new CultureDomain(culture, culture);
			// The CultureDomain stays active until the method returns, so every render below uses
			// the requested culture.
			var (htmlTemplateDict, outerTemplate)	= TemplateSegmentService.GetHtmlTemplates(segmentTemplates);
			// The flag is placed in the shared context before any part renders.
			context["SegmentTemplate"]				= true;
			List<string>? rows						= new List<string>();

			foreach (GdsSegment segment in segments)
			{
				// Segments whose type has no template are skipped, and they add no row.
				if (htmlTemplateDict.TryGetValue(segment.SegmentType, out HtmlPartTemplate? htmlSegmentTemplate) == false)
					continue;

				// The segment is appended to the full data set, so each row template sees the
				// instance objects plus its own segment.
				object[] segmentData	= data.Concat(new GdsSegment[] { segment }).ToArray();

				string html				= await htmlSegmentTemplate.PrepareTextAsync(context, segmentData, ct).ConfigureAwait(false);

				rows.Add(html);
			}

			string containerPreview	= await outerTemplate.PrepareTextAsync(context, data, ct).ConfigureAwait(false);

			// Runs on the rendered text, so area emptiness reflects the actual data.
			TemplateSegmentService.RemoveEmptyAreas(rows, ref containerPreview);

			string htmlPreview	= containerPreview.Replace(SegmentsPlaceholder, String.Concat(rows));

			// Output that is empty after substitution still counts as success and shows a muted
			// notice.
			return StringExtender.IsEmpty(htmlPreview)
				? (true, "<p class=\"text-muted\"><i>Template is empty...</i></p>")
				: (true, htmlPreview);
		}

		private static void RemoveEmptyAreas(List<string> rows, ref string containerTemplate)
		{
			// One dictionary is shared by every row and the container, so an area is judged over
			// all rendered parts together.
			Dictionary<string, bool> emptines	= new Dictionary<string, bool>();

			foreach (string row in rows)
				RemoveEmptyAreasResolver.CollectAreaEmptiness(row, emptines);

			RemoveEmptyAreasResolver.CollectAreaEmptiness(containerTemplate, emptines);

			// If no areas were found, the rows and container are left unchanged.
			if (emptines.Count == 0)
				return;

			containerTemplate	= RemoveEmptyAreasResolver.ApplyAreaEmptiness(containerTemplate, emptines);

			for (int rowIndex = 0; rowIndex < rows.Count; rowIndex++)
				rows[rowIndex] = RemoveEmptyAreasResolver.ApplyAreaEmptiness(rows[rowIndex], emptines);
		}

		private static (Dictionary<SegmentTypeEnum, HtmlPartTemplate>, HtmlPartTemplate) GetHtmlTemplates(Dictionary<string, string> segmentTemplates)
		{
			HtmlPartTemplate outerTemplate	= new HtmlPartTemplate() { TemplateString = OuterTemplateDefault };
			Dictionary<SegmentTypeEnum, HtmlPartTemplate>? segmentEmailTemplateDict = new Dictionary<SegmentTypeEnum, HtmlPartTemplate>();

			foreach (KeyValuePair<string, string> pair in segmentTemplates)
			{
				if (pair.Key == OuterTemplateKey)
				{
					outerTemplate = new HtmlPartTemplate { TemplateString = pair.Value };

					continue;
				}

				// A key can list several segment type names, and each one gets its own template
				// instance with the same text. A type named again by a later key takes that key's
				// text.
				string[] types	= pair.Key.SplitToArray();

				foreach (var type in types)
				{
					var segmentType = type.Parse<SegmentTypeEnum>();

					segmentEmailTemplateDict[segmentType]	= new HtmlPartTemplate { TemplateString = pair.Value };
				}
			}

			return (segmentEmailTemplateDict, outerTemplate);
		}

		private static (bool IsSuccess, string HtmlPreview) GetErrorPreview(string message)
		{
			return (false, $"<p style='color: {ErrorColor}'>{message}</p>");
		}

		private static string GetVariableName(string value)
		{
			return value.EnsureNotStartsWith("Segment").Trim().ToCapitalize();
		}

		private static IEnumerable<IVariable> GetBuildInSegmentVariables<TSegment>() where TSegment : GdsSegment
		{
			// The cache key is the segment type's simple name.
			string assemblyName	= typeof(TSegment).Name;

			IList<IVariable>? variables;

			// Fast path without the lock. The check is repeated after Wait in case another thread
			// built the entry meanwhile.
			if (TemplateSegmentService._segmentVariables.TryGetValue(assemblyName, out variables))
				return variables;

			TemplateSegmentService._segmentVariablesLock.Wait();

			try
			{
				if (TemplateSegmentService._segmentVariables.TryGetValue(assemblyName, out variables))
					return variables;

				// Only types found under the "EVDEFEN." namespace prefix are considered.
				var types	= ReflectionFinder.CollectAllSubclassTypes("EVDEFEN.", typeof(SegmentVariableBase<TSegment>)).OfType<SegmentVariableBase<TSegment>>().OfType<IVariable>().ToList();

				// Copies the current cache and adds the new entry, leaving the published
				// dictionary untouched.
				Dictionary<string, IList<IVariable>> updated	= new Dictionary<string, IList<IVariable>>(TemplateSegmentService._segmentVariables) { [assemblyName] = types };

				Volatile.Write(ref TemplateSegmentService._segmentVariables, updated);

				return types;
			}
			finally
			{
				TemplateSegmentService._segmentVariablesLock.Release();
			}
		}
	}
}
