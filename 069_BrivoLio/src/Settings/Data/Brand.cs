namespace BrivoLio.Settings.Data;

/// <summary>
/// A brand shown on documents and messages: name, logo and contacts, and which source (creating
/// office, responsible office or remark) selects it.
/// </summary>
public class Brand
{
    public enum BrandSourceTypeEnum
    {
        Office,
        HomeOffice,
        Remark,
        // the names below are used by callers in this tree
        Pcc = 3,
        HomePcc = 4,
        AccountingRemark = 5,
        RemarkPhrase = 6,
    }

    public Brand()
    {
    }

    /// <summary>
    /// No brand: a new brand without id, name or contacts (a new instance each time, so callers
    /// may fill it in).
    /// </summary>
    public static Brand Empty => new();

    public Brand(long brandId, BrandSourceTypeEnum sourceType, string[]? sources, string? name, string? logoDataBase64,
        string? logoDataBase64Type, int? logoSize, string? address, string? cityName, string? countryName,
        string? webSiteUrl, string? email, string? phone, bool? isRegEx, string? customText1, string? customText2,
        string? customText3, string? customText4, string? customText5)
    {
        BrandId = brandId;
        SourceType = sourceType;
        Sources = sources;
        Name = name;
        LogoDataBase64 = logoDataBase64;
        LogoDataBase64Type = logoDataBase64Type;
        LogoSize = logoSize;
        Address = address;
        CityName = cityName;
        CountryName = countryName;
        WebSiteUrl = webSiteUrl;
        Email = email;
        Phone = phone;
        IsRegEx = isRegEx ?? false;
        CustomText1 = customText1;
        CustomText2 = customText2;
        CustomText3 = customText3;
        CustomText4 = customText4;
        CustomText5 = customText5;
    }

    public long BrandId { get; set; }
    public BrandSourceTypeEnum SourceType { get; set; }
    public string[]? Sources { get; set; }
    public string? Name { get; set; }
    public string? LogoDataBase64 { get; set; }
    public string? LogoDataBase64Type { get; set; }
    public int? LogoSize { get; set; }
    public string? Address { get; set; }
    public string? CityName { get; set; }
    public string? CountryName { get; set; }
    public string? WebSiteUrl { get; set; }
    public string? Email { get; set; }
    public string? Phone { get; set; }
    public bool IsRegEx { get; set; }
    public string? CustomText1 { get; set; }
    public string? CustomText2 { get; set; }
    public string? CustomText3 { get; set; }
    public string? CustomText4 { get; set; }
    public string? CustomText5 { get; set; }
}
