/*
 * Builds a PostgreSQL query that finds stages of one given type in non-deleted workflow schemes
 * when those stages reference an email template. The Stages column is read as JSON, either as a
 * plain array or as an object wrapping the array under $values. Each element is expanded to its
 * $type, EmailTemplateId and id, and rows are grouped per scheme id, version and template.
 */
using BelbeRix;

namespace BrivoLio.Services.EmailTemplates
{
	public static class EmailTemplateSqlCreator
	{
		private const string SqlSchemes = @"
			with Stages as (
				select
					Id,
					Version,
					jsonb_array_elements_text(
						case when Stages::jsonb->'$values' is not null then
							Stages::jsonb->'$values'
						else
							Stages::jsonb
						end
					)::json->>'$type' as StageType,
					jsonb_array_elements_text(
						case when Stages::jsonb->'$values' is not null then
							Stages::jsonb->'$values'
						else
							Stages::jsonb
						end
					)::json->>'EmailTemplateId' as EmailTemplateId,
					jsonb_array_elements_text(
						case when Stages::jsonb->'$values' is not null then
							Stages::jsonb->'$values'
						else
							Stages::jsonb
						end
					)::json->>'id' as StageId
				from public.wfscheme
				where Deleted = false and Stages is not null
			)
			select st.Id, st.Version, st.EmailTemplateId, min(sh.Name), min(st.StageId)
			from Stages st join WFScheme sh on st.Id = sh.Id and st.Version = sh.Version
			where StageType = '{0}' and EmailTemplateId is not null
			group by st.Id, st.Version, st.EmailTemplateId";

		public static string GetSchemes(Type stepType)
		{
			// The assembly-qualified name is what the query matches against each stage's $type,
			// through the {0} placeholder; a type without such a name throws.
			var stepAssemblyName = stepType.AssemblyQualifiedName ?? throw new ApplicationException("Cannot get AssemblyQualifiedName for type " + stepType.Name);
			return SqlSchemes.InvariantFormatWith(stepAssemblyName);
		}
	}
}
