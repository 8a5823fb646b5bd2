/*
 * Lists, searches, creates, loads, saves, clones, deletes and name-checks HTTP notification
 * templates, with ObjectFabric as the storage layer and TemplateGroups as the source of group
 * names. GetTypes fixes the three supported group types; IsHttpNotificationType and
 * GetAllowedVariableGroups both depend on those same three values. Filtering by group or by
 * variable groups happens in memory, after ObjectFabric has returned the templates. Templates
 * returned by GetDetails get a default for NumbersOfAttempts, so loaded and newly built templates
 * agree on that field. Failed saves, deletes and lookups throw instead of returning false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrivoLio;
using BrivoLio.Services.Templates.Data;
using BelbeRix;
using BelbeRix.Web;
using EVDEFEN.Processor.DataFabric;

namespace EVDEFEN.Web.Services.Templates
{
	public static class HttpNotificationTemplateService
	{
		private const int MaxNameLength = 250;

		/// <summary>
		/// Each entry uses the group type name as Value and its display name as Text, and every
		/// entry has the Html template type as Description.
		/// </summary>
		public static IEnumerable<ListItem> GetTypes()
		{
			return new List<ListItem>
			{
				new()
				{
					Value		= TemplateGroups.TemplateGroupsTypeNames.HttpNotificationScheme,
					Text		= TemplateGroups.GetTemplateGroupName(TemplateGroups.TemplateGroupsTypeNames.HttpNotificationScheme),
					Description	= TemplateType.Html.ToString()
				},
				new()
				{
					Value		= TemplateGroups.TemplateGroupsTypeNames.HttpNotificationOptimizationScheme,
					Text		= TemplateGroups.GetTemplateGroupName(TemplateGroups.TemplateGroupsTypeNames.HttpNotificationOptimizationScheme),
					Description	= TemplateType.Html.ToString()
				},
				new()
				{
					Value		= TemplateGroups.TemplateGroupsTypeNames.HttpNotificationTktScheme,
					Text		= TemplateGroups.GetTemplateGroupName(TemplateGroups.TemplateGroupsTypeNames.HttpNotificationTktScheme),
					Description	= TemplateType.Html.ToString()
				}
			};
		}

		/// <summary>
		/// Builds the list anew on each call and returns true only when type equals the Value of
		/// one of the GetTypes entries.
		/// </summary>
		public static bool IsHttpNotificationType(String type)
		{
			IEnumerable<ListItem> types	= HttpNotificationTemplateService.GetTypes();

			return types.FirstOrDefault(n => n.Value == type) != null;
		}

		public static IEnumerable<HttpNotificationTemplate> GetList(String? search, String? group, DataContext context)
		{
			List<BackendParameter> parameters	= new();

			if (search.IsNotEmpty())
			{
				// The search text is lowercased, made LIKE-safe and wrapped in % so it matches
				// anywhere in Name or Message through ILike, and both conditions are nested into
				// one Group parameter.
				List<BackendParameter> searchParameters	=
					new()
					{
						new BackendParameter(nameof(HttpNotificationTemplate.Name), "%" + search.ToLower().ToSqlLikeSafe() + "%", BackendParameterCompareEnum.ILike),
						new BackendParameter(nameof(HttpNotificationTemplate.Message), "%" + search.ToLower().ToSqlLikeSafe() + "%", BackendParameterCompareEnum.ILike)
					};

				parameters.Add(new BackendParameter(null, searchParameters, BackendParameterCompareEnum.Group));
			}

			List<HttpNotificationTemplate> result	= ObjectFabric.SearchObjects<HttpNotificationTemplate>(parameters, context, false).ToList();

			if (group.IsNotEmpty())
			{
				// An unknown group falls back to an empty array, so it still yields a string that
				// templates can be compared against.
				String[] normalized								= TemplateGroups.GetGroup(group) ?? Array.Empty<String>();
				String normalizedGroupValue = TemplateGroups.GetNormalizedGroupsAsString(normalized);

				// Both sides pass through GetNormalizedGroupsAsString, so templates are compared
				// by normalized string and not by array equality.
				return result.Where(n => TemplateGroups.GetNormalizedGroupsAsString(n.AllowedVariableGroups) == normalizedGroupValue).ToList();
			}

			return result;
		}

		public static IEnumerable<HttpNotificationTemplate> GetList(String[] variableGroups, DataContext context)
		{
			String[] normalizedVariableGroups	= TemplateGroups.GetNormalizedGroups(variableGroups);

			// Keeps a template only when every one of its normalized allowed groups is among the
			// requested ones. For example, a template allowing {A, B} passes for a request of {A,
			// B, C} but fails for {A}, and a template with no groups always passes.
			return
				HttpNotificationTemplateService
					.GetList(String.Empty, String.Empty, context)
					.Where(x => TemplateGroups.GetNormalizedGroups(x.AllowedVariableGroups).All(normalizedVariableGroups.Contains))
					.ToList();
		}

		public static HttpNotificationTemplate GetNew(String group)
		{
			// NumbersOfAttempts starts at 1, the same default that AdjustTemplateToLastVersion
			// gives to loaded templates.
			return new HttpNotificationTemplate
			{
				AllowedVariableGroups	= HttpNotificationTemplateService.GetAllowedVariableGroups(group),
				NumbersOfAttempts		= 1
			};
		}

		public static HttpNotificationTemplate GetDetails(String templateId, DataContext context)
		{
			HttpNotificationTemplate? model	= ObjectFabric.GetObject<HttpNotificationTemplate>(templateId, context, false, false);

			// A missing template throws here, so callers such as Clone never receive null.
			_ = model ?? throw new Exception($"Unable to get HTTP notification template \"{templateId}\".");

			HttpNotificationTemplateService.AdjustTemplateToLastVersion(model);

			return model;
		}

		public static HttpNotificationTemplate Save(String templateJson, String userName, DataContext context)
		{
			HttpNotificationTemplate templateModel	=
				templateJson
					.Deserialize<HttpNotificationTemplate>()!;

			templateModel.LastSaveBy				= userName;

			bool saveResult							= templateModel.Save(context, false);

			if (saveResult == false)
				throw new Exception("\"Save\" method of HttpNotificationTemplate returns \"false\".");

			return templateModel;
		}

		public static HttpNotificationTemplate Clone(String templateId, String userName, DataContext context)
		{
			HttpNotificationTemplate templateModel	=
				HttpNotificationTemplateService
					.GetDetails(templateId, context);

			HttpNotificationTemplate cloned = new HttpNotificationTemplate();
			templateModel.CloneTo(cloned);

			// The id is cleared so the saved copy does not carry the source template's id.
			cloned.TemplateId	= 0;
			// Builds the copy's name from the source name and keeps it within MaxNameLength (250)
			// characters.
			cloned.Name			= BelbeRix.Web.Utils.GetCloneName(cloned.Name, HttpNotificationTemplateService.MaxNameLength);
			cloned.LastSaveBy	= userName;

			if (cloned.Save(context, false) == false)
				throw new Exception("Saving of cloned HTTP notification template is failed: \"Save\" method returns \"false\".");

			return cloned;
		}

		public static void Delete(String templateId, DataContext context)
		{
			bool result = ObjectFabric.DeleteObject(typeof(HttpNotificationTemplate), templateId, context);

			if (result == false)
				throw new Exception($"\"Delete\" method of HTTP notification template with Id \"{templateId}\" returns \"false\".");
		}

		/// <summary>
		/// Returns true when the name is free, or when the first template with that name is the one
		/// being edited. A new template (id 0) that matches any existing name gets false, and
		/// editing template 7 whose match is 7 gets true.
		/// </summary>
		public static Boolean CheckName(String templateName, Int64 templateId, DataContext context)
		{
			List<BackendParameter> parameters	=
				new()
				{
					new BackendParameter(nameof(HttpNotificationTemplate.Name), templateName)
				};

			HttpNotificationTemplate? found		= ObjectFabric.SearchObjects<HttpNotificationTemplate>(parameters, context, false).FirstOrDefault();

			return found == null || (templateId > 0 && found.TemplateId == templateId);
		}

		public static String RecognizeSchemeMainItemType(String[] variableGroups)
		{
			// Ticket groups are checked first, so a list holding both ticket and EMD groups yields
			// GdsTicket. A list with neither yields GdsBooking.
			if (variableGroups.Contains(TemplateVariableGroups.Description.PnrFromTicket) || variableGroups.Contains("PNR (ticket processing)"))
				return HttpNotificationInstancePurpose.GdsTicket;

			if (variableGroups.Contains(TemplateVariableGroups.Description.PnrFromTicket) || variableGroups.Contains(TemplateVariableGroups.Description.PnrEmd))
				return HttpNotificationInstancePurpose.GdsEmd;

			return HttpNotificationInstancePurpose.GdsBooking;
		}

		private static String[] GetAllowedVariableGroups(String group)
		{
			// A group that is not one of the three types gives an empty array, so the new template
			// allows no variable groups.
			return group switch
				   {
					   TemplateGroups.TemplateGroupsTypeNames.HttpNotificationScheme			=> TemplateVariableGroups.HttpNotificationScheme,
					   TemplateGroups.TemplateGroupsTypeNames.HttpNotificationOptimizationScheme	=> TemplateVariableGroups.HttpNotificationOptimizationScheme,
					   TemplateGroups.TemplateGroupsTypeNames.HttpNotificationTktScheme				=> TemplateVariableGroups.HttpNotificationTktScheme,

					   _																=> Array.Empty<String>()
				   };
		}

		/// <summary>
		/// A stored template whose NumbersOfAttempts is null gets 1.
		/// </summary>
		private static void AdjustTemplateToLastVersion(HttpNotificationTemplate template)
		{
			if (template.NumbersOfAttempts == null)
				template.NumbersOfAttempts = 1;
		}
	}
}
