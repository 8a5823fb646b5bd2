/*
 * Editable form of SabreBackendConfiguration. The first constructor flattens the configuration,
 * and GetConfiguration builds a new one from the edited values. Users and home places become lists
 * of validated entries, and the home-place dictionary becomes PCC and city pairs.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
using BrivoLio.Configuration;
using EVDEFEN.Travel.Sabre;

namespace EVDEFEN.Control.Data;

public class SabreConfigData : BackendConfig
{
    /// <summary>
    /// The base constructor also receives the whole configuration.
    /// </summary>
    public SabreConfigData ( SabreBackendConfiguration configuration ) : base ( configuration )
    {
        Pcc = configuration.PCC;
        ClientUrl = configuration.ClientUrl;
        BaseUrl = configuration.BaseUrl;
        CloseCommonPoolOnExit = configuration.CloseCommonPoolOnExit;
        // Null Users or HomePlaces become empty arrays, so the form never sees null.
        Users = configuration.Users?.Select ( x => new SimpleCredentialData ( x ) ).ToArray () ?? Array.Empty<SimpleCredentialData> ();
        // Each dictionary key becomes a Pcc and each value a HomeCityCode.
        HomePlaces = configuration.HomePlaces?.Select ( x => new HomePlaceData { Pcc = x.Key, HomeCityCode = x.Value } ).ToArray () ?? Array.Empty<HomePlaceData> ();
    }

    /// <summary>
    /// Both JSON libraries bind through this constructor by parameter name.
    /// </summary>
    [JsonConstructor]
    [Newtonsoft.Json.JsonConstructor]
    public SabreConfigData ( bool isEnabled, string displayName, string description, string pcc, string clientUrl, string baseUrl, bool closeCommonPoolOnExit,
                             IEnumerable<SimpleCredentialData> users, IEnumerable<HomePlaceData> homePlaces ) : base ( isEnabled, displayName, description )
    {
        Pcc = pcc;
        ClientUrl = clientUrl;
        BaseUrl = baseUrl;
        CloseCommonPoolOnExit = closeCommonPoolOnExit;
        Users = users;
        HomePlaces = homePlaces;
    }

    /// <summary>
    /// The pattern must match the whole value, so the PCC must be one or more word characters.
    /// </summary>
    [Required]
    [RegularExpression ( @"\w+" )]
    public string Pcc { get; set; }
    [Required]
    public string ClientUrl { get; set; }
    [Required]
    [Url]
    public string BaseUrl { get; set; }
    public bool CloseCommonPoolOnExit { get; set; }
    public IEnumerable<SimpleCredentialData> Users { get; set; }
    public IEnumerable<HomePlaceData> HomePlaces { get; set; }

    /// <summary>
    /// ToDictionary throws ArgumentException if two home places share a Pcc, and null User or
    /// Password values are saved as empty strings.
    /// </summary>
    public SabreBackendConfiguration GetConfiguration () =>
        new ()
        {
            BaseUrl = BaseUrl,
            ClientUrl = ClientUrl,
            CloseCommonPoolOnExit = CloseCommonPoolOnExit,
            Description = Description,
            HomePlaces = HomePlaces.ToDictionary ( x => x.Pcc, y => y.HomeCityCode ),
            IsEnabled = IsEnabled,
            PCC = Pcc,
            Users = Users.Select ( x => new EVDEFEN.Configuration.SimpleCredential
                                        {
                                            User = x.User ?? "",
                                            Password = x.Password ?? "",
                                            Pcc = x.Pcc,
                                            Organization = x.Organization,
                                            Signature = x.Signature
                                        } ).ToArray ()
        };
}
