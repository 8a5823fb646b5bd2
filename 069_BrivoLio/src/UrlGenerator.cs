/*
 * Builds admin-site URLs whose first path segment is the current UI culture id. The external form
 * prefixes BaseUrl, and the internal form starts with "/", so for culture "en" GetOfficeUrl("X1",
 * "G", false) gives "/en/offices/X1@G".
 */
using System;
using EVDEFEN.I18n;
using BrivoLio.Settings;

namespace BrivoLio;

public class UrlGenerator
{

    public string GetOfficeUrl(string officeId, string gds, bool external = true) =>
        external ? $"{BaseUrl}{CultureDomainBase.ContextUICultureId}/offices/{officeId}@{gds}" : $"/{CultureDomainBase.ContextUICultureId}/offices/{officeId}@{gds}";

    public string GetOfficeCreationUrl(string pcc, string gds, bool external = true)
    {
        return external
            ? BaseUrl + CultureDomainBase.ContextUICultureId + "/offices/create?gds=" + gds
            : "/" + CultureDomainBase.ContextUICultureId + "/offices/create?gds=" + gds;
    }

    /// <summary>
    /// This is read only for external URLs and throws when no admin address is configured. It is
    /// joined to the culture id without a separator, so the configured address must end in "/".
    /// </summary>
    public string BaseUrl => GlobalSettings.AdminWebSiteAddress ?? throw new System.ApplicationException("No admin website address provided");

    public string GetSchemeStageUrl(Guid schemeGuid, int schemeVersion, Guid stageId, bool external = true) =>
        external ? $"{BaseUrl}{CultureDomainBase.ContextUICultureId}/scheme/{schemeGuid}_{schemeVersion}?stageId={stageId}" : $"/{CultureDomainBase.ContextUICultureId}/scheme/{schemeGuid}_{schemeVersion}?stageId={stageId}";

    public string GetSchemeViewUrl(Guid schemeGuid, int schemeVersion, bool external = true) =>
        external ? $"{BaseUrl}{CultureDomainBase.ContextUICultureId}/scheme/{schemeGuid}_{schemeVersion}" : $"/{CultureDomainBase.ContextUICultureId}/scheme/{schemeGuid}_{schemeVersion}";

    public string GetSystemSettingsUrl(string category, string group, bool external = true) =>
        (external ? BaseUrl : "/") + $"{CultureDomainBase.ContextUICultureId}/settings?category={category}&group={group}";
}
