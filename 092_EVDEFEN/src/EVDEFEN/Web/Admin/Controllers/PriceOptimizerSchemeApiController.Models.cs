/*
 * Holds the scheme API's request models, along with the factory and reader for the entities the
 * scheme editor works on. CreateEntity serves GetNewEntity and GetNewEntityList: it maps a short
 * name to a new object, and passes any other name to ProcessorService together with EntityTypes.
 * GetEntity turns posted JSON into an object of a named type, but only after checking that type
 * against the same EntityTypes list. Environment reports, for each possible GDS, whether dry run
 * is switched on globally.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json;
using BrivoLio;
using BelbeRix;
using BrivoLio.Settings.Data;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.Rules;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Conditions.EmdConditions;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;
using EVDEFEN.Travel.Processor.WF;
using EVDEFEN.Web.Admin.Attributes;
using EVDEFEN.Web.Services.Processor;

namespace EVDEFEN.Web.Admin.Controllers
{
    public partial class PriceOptimizerSchemeApiController : BaseApiController
    {
		#region CreateEntity

		/// <summary>
		/// The scheme editor's entities: only these are built or read from a type name that the client sends.
		/// </summary>
		private static readonly Type[] EntityTypes = { typeof(ICondition), typeof(ActionBase), typeof(Rule), typeof(Step), typeof(BrivoLio.TextTemplates.EmailPdfAttachTemplate), typeof(BrivoLio.TextTemplates.TemplatePartBase) };

	    private object CreateEntity(string type)
	    {
		    // Names are matched after lower-casing, so "Filter" and "FILTER" both give a Filter. A
		    // null name throws NullReferenceException here.
		    switch (type.ToLower())
		    {
			    // Each short name gives a fixed concrete type. For example, "rule" gives an
			    // ActionRule, and "couponfilter" gives the ticket-side CouponFilter rather than an
			    // EMD type.
			    case "filter":
				    return new Filter();
			    case "rule":
				    return new ActionRule();

				case "pdftemplate":
				    return new BrivoLio.TextTemplates.EmailPdfAttachTemplate();
				case "pdftemplatepart":
				    return new BrivoLio.TextTemplates.HtmlToPdfAttachTemplatePart();

				case "ticketfilter":
				    return new TicketFilter();
				case "couponfilter":
				    return new Travel.Processor.Conditions.TicketConditions.CouponFilter();
				case "emdfilter":
				    return new EmdFilter();

				// Any other name, such as a full type name, is passed to
				// ProcessorService.CreateModel with EntityTypes.
				default:
				    return ProcessorService.CreateModel(type, EntityTypes);
			}
		}

	    #endregion

		#region Entitities

		public class NewModel
        {
            public string name { get; set; }
            public string schemeTypeName { get; set; }
        }

		public class CreateModel
		{
			public string schemeJson { get; set; }
		}

		public class LoadModel
		{
			public string schemeId { get; set; }
		}

		public class CloneModel
		{
			public string Name { get; set; }
			public string SchemeId { get; set; }
		}

		public class RenameModel
		{
			public string schemeId { get; set; }
			public string newName { get; set; }
		}

		public class Description_UpdateModel
		{
			public string schemeId { get; set; }
			public string description { get; set; }
		}

		public class ActivateModel
		{
			public string schemeId { get; set; }
			public bool suppressWarnings { get; set; }
			public string note { get; set; }
			public bool requestSourceStartImmediately { get; set; }
		}

		public class ImportModel
		{
			public string schemeJson { get; set; }
			public string schemeName { get; set; }
		}

		#endregion

		#region Folders

		public class Folders_UpdateModel
		{
			public SchemeFolder folder { get; set; }
			public bool scopeChanged { get; set; }
		}

		#endregion

		#region Toolbox Steps
		/// <summary>
		/// Copies each public instance property from source to target by reflection on source's
		/// runtime type. Values are assigned as read, so reference-typed values end up shared by
		/// both objects. A target lacking a property declared on source's runtime type makes
		/// SetValue throw.
		/// </summary>
		public static void CopySchemeType(SchemeType source, SchemeType target)
		{
			if (source == null) throw new ArgumentNullException(nameof(source));
			if (target == null) throw new ArgumentNullException(nameof(target));

			// A property with a non-public getter or setter still has CanRead or CanWrite set, but
			// GetGetMethod(false) or GetSetMethod(false) returns null for it, so it is skipped.
			var properties = source.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.CanWrite && p.CanRead && p.GetGetMethod(false) != null && p.GetSetMethod(false) != null).ToList();

			foreach (var property in properties)
			{
				var value = property.GetValue(source, null);
				property.SetValue(target, value, null);
			}
		}

		public class ToolboxStepsModel
		{
			public string SchemeId { get; set; }
			public string SchemeJson { get; set; }
		}
		#endregion

		#region GetTitle

		public class GetTitleModel
		{
			public string data { get; set; }
			public string schemeTypeName { get; set; }
			public string format { get; set; }
		}

		#endregion

		#region Info

		public class InfoModel
		{
			public string schemeId { get; set; }
		}

		#endregion

		#region GetSchemeTypeInfo

		public class SchemeTypeInfoModel
		{
			public string gdsType { get; set; }
		}

		#endregion

		#region Conditions

		public class ConditionsInfoModel
		{
			public string schemeId { get; set; }
			public GdsEnum gdsType { get; set; }
		}

		#endregion

		#region QueuesInfo

		public class QueuesInfoModel
		{
			public string schemeId { get; set; }
			public string gdsType { get; set; }
			public string pcc { get; set; }
		}

		#endregion

		#region QueueCategoriesInfo

		public class QueueCategoriesInfoModel
		{
			public string schemeId { get; set; }
			public string gdsType { get; set; }
			public int queueNumber { get; set; }
			public string pcc { get; set; }
		}

		#endregion

		#region Corporate Card

		public class CardModel
		{
			public Guid corporateCardId { get; set; }
		}		

		#endregion

		#region CreateEntity

		public class GetNewEntityModel
		{
			public string type { get; set; }
		}

		public class GetNewEntityListModel
		{
			public string[] types { get; set; }
		}

        /// <summary>
        /// Passes the fixed group "Custom" and empty trailing strings to the base constructor. In
        /// JSON it adds IsCustom as true and a "$type" field holding the given type string.
        /// </summary>
        private class CustomField : BrivoLio.Variable
        {
            public CustomField(string type, string name, string title, string description, BrivoLio.TextTemplates.VariableScope scope, bool hasCloseTag) : base("Custom", name, title, description, false, hasCloseTag, "", "")
            {
                Type = type;
                Scope = scope;
            }

            [JsonProperty]
            public bool IsCustom => true;

            public override BrivoLio.TextTemplates.VariableScope Scope { get; }

            /// <summary>
            /// "$type" is the key Newtonsoft.Json uses for type names, so the given string appears
            /// in the place where a type name would.
            /// </summary>
            [JsonProperty("$type")]
            public string Type { get; }
        }
        #endregion

        #region GetEntity

        public class GetEntityModel
        {
            public string type { get; set; }
            public string entityJson { get; set; }
        }

        [HttpPost]
        [RolesAuthorize(ApplicationUserRoleEnum.ProcessorAdmin, ApplicationUserRoleEnum.ProcessorUser)]
        public ActionResult GetEntity([FromBody] GetEntityModel model)
		{
			if (model == null) throw new ArgumentNullException("model");
			if (model.type.IsEmpty()) throw new ArgumentNullException("type");

			// Type.GetType returns null unless the name is assembly-qualified or the type lives in
			// the calling assembly or the core library. A null result is refused below.
			var type = Type.GetType(model.type);
			// The type must derive from or implement one of EntityTypes before any JSON is read.
			// For example, a Rule subclass passes, while an unrelated type throws.
			if (type == null || !EntityTypes.Any(n => n.IsAssignableFrom(type)))
				throw new Exception($"Unable to get type \"{model.type}\".");
			var entity = model.entityJson.Deserialize(type);

			// Only actions have BuildTitle called before they are returned; other entities are
			// returned just as they were deserialized.
			if ((entity as ActionBase) != null)
			{
				(entity as ActionBase).BuildTitle();
			}

			return Json(new { entity });
		}

		#endregion

		#region Environment

		[HttpGet]
		[AjaxRolesAuthorize(ApplicationUserRoleEnum.ProcessorAdmin)]
		public ActionResult Environment()
		{
			var gdsTypes = new Dictionary<GdsEnum, bool>();
			// Gives the client one flag per GDS. A type listed twice in PossibleGdsTypes would
			// make Add throw.
			foreach (var gdsType in GdsBackendBase.PossibleGdsTypes)
				gdsTypes.Add(gdsType, GdsActionStepBase.IsGlobalDryRun(gdsType));
			return Json(new { gdsTypes });
		}

		#endregion
	}
}
