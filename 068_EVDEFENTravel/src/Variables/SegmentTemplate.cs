/*
 * Stores segment templates and picks one for a GDS segment. A SegmentTemplate is made of
 * SegmentTemplatePart items and may carry a condition, and each part wraps one HTML part template.
 * SegmentTemplates walks its Templates array in order and returns the first template whose
 * condition is absent or accepts the segment; for an array of segments, only the first segment is
 * tested.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Serilog;
using BrivoLio;
using BrivoLio.TextTemplates;
using BrivoLio.Variables;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.Security;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Variables.SegmentConditions;

namespace EVDEFEN.Travel.Variables {
	#region SegmentTemplate

	[DataContract]
	public class SegmentTemplate : TemplateBase<SegmentTemplatePart> {
		public SegmentTemplate() : this(false) { }

		public SegmentTemplate(bool editMode) : base(editMode) { }

		/// <summary>
		/// Supplying allowed variable groups always builds the template in edit mode.
		/// </summary>
		public SegmentTemplate(string[] allowedVariableGroups) : this(true) {
			AllowedVariableGroups = allowedVariableGroups;
		}

		[DataMember]
		public SegmentConditionBase Condition { get; set; }
	}
	#endregion
	#region SegmentTemplatePart
	[DbBackendTable("SegmentTemplatePart")]
	[DataContract]
	public class SegmentTemplatePart : TemplatePartBase {
		public SegmentTemplatePart(bool editMode) : base(editMode) {
			// Every constructor reaches this one, so SegmentTemplate starts non-null; IsEmpty
			// reads it without a null check, so it must stay set.
			SegmentTemplate = new HtmlPartTemplate();
		}

		public SegmentTemplatePart() : this(false) { }

		public SegmentTemplatePart(string segmentTemplate) : this(true) {
			SegmentTemplate.TemplateString = segmentTemplate;
		}


		[DbBackendColumn("Segment", Order = 6, ConvertTo = typeof(string))]
		[DataMember]
		[Similar]
		public HtmlPartTemplate SegmentTemplate { get; set; }

		public override void SetAllowedVariableGroups(string[] allowedVariableGroups) {
			if (SegmentTemplate != null) SegmentTemplate.AllowedVariableGroups = allowedVariableGroups;
		}

		public override bool IsEmpty => string.IsNullOrWhiteSpace(SegmentTemplate.TemplateString);
	}
	#endregion

	public class SegmentTemplates {
		public SegmentTemplate[] Templates { get; set; }

		/// <summary>
		/// Order decides: a template with no condition returns at once and hides every later
		/// template. Returns null when nothing matches.
		/// </summary>
		public SegmentTemplate ChooseTemplate(GdsSegment segment) {
			foreach (var template in Templates) {
				if (template.Condition == null) return template;
				if (template.Condition.IsAccept(segment)) return template;
			}
			return null;
		}

		/// <summary>
		/// Only the first segment decides the choice, and First requires segments to hold at least
		/// one element.
		/// </summary>
		public SegmentTemplate ChooseTemplate(GdsSegment[] segments) {
			if (Templates == null || !Templates.Any()) return null;
			var firstSegment = segments.First();
			return ChooseTemplate(firstSegment);
		}
	}
}
