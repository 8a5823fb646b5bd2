/*
 * Serves typeahead suggestion lists over HTTP GET, picking a builder from the case-insensitive
 * type string and opening one data context that the chosen builder reads from. The
 * scheme-dependency builder turns every scheme into suggestions for its name, its PCCs and its PCC
 * and queue pairs, then removes duplicate values across all schemes. The system-settings builder
 * hands the current user's roles to the settings service, which returns the entries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Web.Admin.Attributes;
using EVDEFEN.Web.Services.Interfaces;
using EVDEFEN.Web.Services.Schemes;
using EVDEFEN.Web.Services.Schemes.Data;
using EVDEFEN.Web.Services.Settings;
using EVDEFEN.Web.Services.User;

namespace EVDEFEN.Web.Admin.Controllers
{
    public class SearchApiController : BaseApiController
    {
        [HttpGet]
        public async Task<IList<ITypeahead>> Typeahead(string type, CancellationToken ct)
        {
            // An empty type is rejected before any context is opened; an unknown type only fails
            // in the switch below, after the context exists, and await using still disposes it.
            if (type.IsEmpty())
                throw new ArgumentNullException(nameof(type));

            await using var context = GetDataContext($"Typeahead \"{type}\" is requesting.");

            // Lower-casing lets "System-Settings" match the same case as "system-settings".
            IList<ITypeahead>? result = type.ToLower() switch
            {
                "scheme-dependencies" => await GetSchemeDependenciesTypeaheadAsync(context, ct).ConfigureAwait(false),
                "system-settings" => GetSystemSettingsTypeaheadAsync(context),
                _ => throw new Exception($"Unsupported typeahead type: {type}.")
            };

            return result;
        }

        private static async Task<IList<ITypeahead>> GetSchemeDependenciesTypeaheadAsync(
            DataContext context, CancellationToken ct)
        {
            var schemeDependencies = await SchemeAnalysisService.GetSchemeDependenciesAsync(context, ct).ConfigureAwait(false);

            List<ITypeahead> result = new List<ITypeahead>();

            // build the List 

            schemeDependencies.ForEach(scheme =>
            {
                result.Add(new SchemeTypeahead(scheme.SchemeName, scheme.SchemeName));

                // PCC suggestions carry the scheme's Gds in the label; empty PCCs are dropped and
                // repeats within one scheme keep only the first.
                result.AddRange(
                    scheme.Dependencies
                        .Select(n => new SchemeTypeahead(n.PCC, $"{n.PCC} ({scheme.Gds})"))
                        .Where(n => n.Value.IsNotEmpty())
                        .DistinctBy(n => n.Value)
                        .ToArray());

                // A dependency with PCC "ABC" and queue 12 gives value "ABC@12" and label "ABC:
                // 12".
                result.AddRange(
                    scheme.Dependencies
                        .Select(n => new SchemeTypeahead($"{n.PCC}@{n.QueueNumber}", $"{n.PCC}: {n.QueueNumber}"))
                        .Where(n => n.Value.IsNotEmpty())
                        .DistinctBy(n => n.Value)
                        .ToArray());
            });

            // DistinctBy keeps the first occurrence, so a PCC shared by two schemes keeps the
            // label of the first scheme in the list.
            result = result.DistinctBy(n => n.Value).ToList();

            return result;
        }
        private static IList<ITypeahead> GetSystemSettingsTypeaheadAsync(DataContext context)
        {
            var roles = UserContext.Current.GetRoles();
            return SettingsCollectionService.GetTypeaheads(roles, context);
        }
    }
}
