/*
 * Builds a sorted typeahead list of settings. It fetches the system categories visible to the
 * given roles, fills each category's groups from the data context, and adds one entry per setting.
 * It then adds a single E-mail Branding entry that has no group or setting.
 */
using System.Collections.Generic;
using System.Linq;

using BelbeRix;
using EVDEFEN.Web.Services.Interfaces;
using EVDEFEN.Web.Services.Settings.Data;

namespace EVDEFEN.Web.Services.Settings;

public static class SettingsCollectionService
{
    public static IList<ITypeahead> GetTypeaheads(ApplicationUserRoleEnum[] roles, BrivoLio.DataContext context)
    {
        var categories = SettingsService.GetCategoryList("system", roles).ToArray();

        // Groups must be assigned here, before the flattening below reads category.Groups.
        categories.ForEach(category => 
            category.Groups = SettingsService.GetCategoryGroups(category.Key, roles, context));

        var result = new List<ITypeahead>();

        categories.ForEach(
            category => category.Groups.ForEach(
                group => group.Settings.ForEach(
                    setting =>
                    {
                        result.Add(new SettingsTypeahead(category, group, setting));
                    })));

        #region Email branding

        var emailBrandingCatgory = new SettingsCategory { Key = "EmailBranding",Title = "E-mail Branding" };
        result.Add(new SettingsTypeahead(emailBrandingCatgory, null, null));

        #endregion

        // Every entry added above is a SettingsTypeahead, so these casts hold; entries sort by
        // category, then group, then label.
        return result
            .OrderBy(n=>((SettingsTypeahead)n).CategoryName)
            .ThenBy(n => ((SettingsTypeahead)n).GroupName)
            .ThenBy(n => ((SettingsTypeahead)n).Label)
            .ToList();
    }
}
