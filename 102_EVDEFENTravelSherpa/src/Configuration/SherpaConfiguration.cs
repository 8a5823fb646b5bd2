using System.ComponentModel.DataAnnotations;

using EVDEFEN.Configuration;

namespace EVDEFEN.Travel.Sherpa.Configuration;

/// <summary>
/// Contains the Sherpa configuration.
/// </summary>
public class SherpaConfiguration
: SoloConfigurationBase
{
    /// <summary>
    /// The name of the default Configuration name.
    /// </summary>
    public const string DefaultConfigName = "Sherpa";
    
    /// <summary>
    /// Instantiates a new <see cref="SherpaConfiguration"/>.
    /// </summary>
    public SherpaConfiguration()
    : base("Sherpa", "Sherpa")
    {
        // These defaults are set in the constructor, so a new instance has both service addresses
        // even when nothing else is supplied. Any later assignment replaces them, and either one
        // can be set back to null. The API key and affiliate ID have no default and stay null
        // until set.
        BaseUrl = "https://requirements-api.joinsherpa.com";
        // The trailing slash is part of the default value.
        DeepLinkingBaseUrl = "https://apply.joinsherpa.com/travel-restrictions/";
    }
    
    /// <summary>
    /// The base URL.
    /// </summary>
    [Display(Order = 10)]
    public string? BaseUrl { get; set; }
    
    /// <summary>
    /// The API key.
    /// </summary>
    [Display(Order = 20)]
    public string? ApiKey { get; set; }
    
    /// <summary>
    /// The affiliate ID.
    /// </summary>
    [Display(Order = 30)]
    public string? AffiliateId { get; set; }

    /// <summary>
    /// The deep linking base URL.
    /// </summary>
    [Display(Order = 10)]
    public string? DeepLinkingBaseUrl { get; set; }
}
