namespace EVDEFEN.Web.Services.SchemeTree
{
    /// <summary>
    /// SQL that searches the steps stored in the schemes (WFScheme.Stages, the JSON list of steps)
    /// for a text. Each query takes the text as the @search parameter (a LIKE pattern, see
    /// GetSearchPattern) and returns, for every matching step of a scheme version that is not
    /// deleted: scheme Guid, version, step id and step title.
    /// </summary>
    public static class SchemeSqlCreator
    {
        public const string SearchParameterName = "@search";

        /// <summary>
        /// The @search value for the text: it matches anywhere, case-insensitively, with the LIKE
        /// wildcards of the text taken literally.
        /// </summary>
        public static string GetSearchPattern(string search) => "%" + search.ToSqlLikeSafe() + "%";

        /// <summary>
        /// Conditions steps (of any kind: the step type name ends in ConditionsStep) whose
        /// conditions (the "filter" of the step) hold the text.
        /// </summary>
        public static string GetConditionStepSearchSql(string search) =>
            GetStepSearchSql("st->>'$type' LIKE '%ConditionsStep,%' AND (st->'filter')::text ILIKE " + SearchParameterName);

        /// <summary>
        /// Steps whose notes hold the text.
        /// </summary>
        public static string GetNoteStepSearchSql(string search) =>
            GetStepSearchSql("st->>'notes' ILIKE " + SearchParameterName);

        private static string GetStepSearchSql(string stepCondition) =>
            "SELECT s.id, s.version, st->>'id', COALESCE(st->>'title', '') " +
            "FROM wfscheme s CROSS JOIN LATERAL jsonb_array_elements(CASE WHEN jsonb_typeof(s.stages::jsonb) = 'array' THEN s.stages::jsonb ELSE '[]'::jsonb END) st " +
            "WHERE s.deleted = false AND s.stages IS NOT NULL AND s.stages <> '' AND " + stepCondition;
    }
}
