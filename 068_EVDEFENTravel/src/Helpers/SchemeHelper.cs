/*
 * Parses scheme identifiers made of a GUID, an underscore and a decimal version number. It also
 * picks subsets of SchemeType.AllSchemeTypes for the dashboard, statistics and ticket views. Every
 * parsing entry point goes through ParseSchemeId with its out parameter, which throws when no
 * match is found.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using BelbeRix;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.Processor.WF;
using EVDEFEN.Travel.Processor.WF.EmdProcessing;
using EVDEFEN.Travel.Processor.WF.TicketProcessing;

namespace EVDEFEN.Travel.Helpers
{
    /// <summary>
    /// Scheme helpers
    /// </summary>
    public static class SchemeHelper
    {
        /// <summary>
        /// The pattern is searched for, not anchored, so surrounding text is accepted as long as
        /// the word boundaries hold; IgnoreCase lets lowercase hex through.
        /// </summary>
        private static readonly Regex SchemeIdRegex = new Regex("\\b([A-F0-9]{8}(?:-[A-F0-9]{4}){3}-[A-F0-9]{12})_(\\d+)\\b", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase);

        /// <summary>
        /// Validation only: throws on a bad format and discards both parsed parts.
        /// </summary>
        public static void CheckSchemeId(string schemeId)
        {
            _ = ParseSchemeId(schemeId, out _);
        }

        public static Guid ParseSchemeId(string schemeId, out int versionIndex)
        {
            var matches = SchemeIdRegex.Match(schemeId);
            if (!matches.Success)
            {
                throw new Exception("Incorrect scheme Id format: \"{0}\".".FormatWith(schemeId));
            }

            // For "0123abcd-0000-0000-0000-00000000000a_12", group 2 is "12" and group 1 is the
            // GUID text.
            versionIndex = matches.Groups[2].Value.Parse<int>();

            return Guid.Parse(matches.Groups[1].Value);
        }

        public static Guid ParseSchemeId(string schemeId)
        {
            return ParseSchemeId(schemeId, out _);
        }

        public static int ParseSchemeVersion(string schemeId)
        {
            _ = ParseSchemeId(schemeId, out int versionIndex);
            return versionIndex;
        }

        public static IList<SchemeType> GetDashboardSchemeTypes()
        {
            // Keeps every scheme type except the backoffice, ticket, EMD and dummy types.
            return SchemeType.AllSchemeTypes
                .Where(n => n is not BackofficeSchemeType and not GdsTktSchemeType and not GdsEmdSchemeType and not DummySchemeType)
                .ToList();
        }

        public static IList<SchemeType> GetStatisticsSchemeTypes()
        {
            // Matching is by the Name string; the simple type is given as a literal rather than
            // through nameof.
            return SchemeType.AllSchemeTypes
                .Where(n =>
                    n.Name == "GdsSimpleSchemeType" || n.Name == nameof(GdsOptimizationSchemeType)
                                                          || n.Name == nameof(GdsTktSchemeType)
                )
                .ToList();
        }

        public static IList<SchemeType> GetTicketSchemeTypes()
        {
            return SchemeType.AllSchemeTypes
                .Where(n => n.Name == nameof(GdsTktSchemeType))
                .ToList();
        }
    }
}
