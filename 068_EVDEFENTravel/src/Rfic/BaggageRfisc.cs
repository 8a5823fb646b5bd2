namespace EVDEFEN.Travel.Rfic;

/// <summary>
/// Baggage RFISC class 
/// </summary>
public class BaggageRfisc : RfiscBase
{
    /// <summary>
    /// RFIC C is Baggage
    /// </summary>
    public override string ReasonForIssuanceCode => "C";

    /// <summary>
    /// Minimum weight limit in kilograms 
    /// </summary>
    public int? MinWeightKg { get; }

    /// <summary>
    /// Minimum weight limit in pounds
    /// </summary>
    public int? MinWeightLbs { get; }

    /// <summary>
    /// Maximum weight limit in kilograms 
    /// </summary>
    public int? MaxWeightKg { get; }

    /// <summary>
    /// Maximum weight limit in pounds
    /// </summary>
    public int? MaxWeightLbs { get; }

    /// <summary>
    /// Minimum length in centimeters 
    /// </summary>
    public int? MinLengthCm { get; }

    /// <summary>
    /// Minimum length in inches
    /// </summary>
    public int? MinLengthIn { get; }

    /// <summary>
    /// Maximum length in centimeters 
    /// </summary>
    public int? MaxLengthCm { get; }

    /// <summary>
    /// Maximum length in inches 
    /// </summary>
    public int? MaxLengthIn { get; }

    /// <summary>
    /// Sizing criteria
    /// </summary>
    public SizeTypeEnum SizeType { get; }


    /// <summary>
    /// Privat constructor to prevent instantiation from the outside of the class.
    /// </summary>
    /// <param name="rfisc"> RFISC code to be determined </param>
    /// <param name="groupCode"> Group code </param>
    /// <param name="groupName"> Group name </param>
    /// <param name="subGroupCode"> SubGroup code </param>
    /// <param name="subGroupName"> SubGroup name </param>
    /// <param name="description1Code"> Description 1 code </param>
    /// <param name="description1"> Description 1 text </param>
    /// <param name="description2Code"> Description 2 code </param>
    /// <param name="description2"> Description 2 text </param>
    /// <param name="commercialName"> Commercial name </param>
    /// <param name="minWeightKg"> Minimum weight limit in kilograms </param>
    /// <param name="minWeightLbs"> Minimum weight limit in pounds </param>
    /// <param name="maxWeightKg"> Maximum weight limit in kilograms </param>
    /// <param name="maxWeightLbs"> Maximum weight limit in pounds </param>
    /// <param name="minLengthCm"> Minimum length in centimeters </param>
    /// <param name="minLengthIn"> Minimum length in inches </param>
    /// <param name="maxLengthCm"> Maximum length in centimeters </param>
    /// <param name="maxLengthIn"> Maximum length in inches </param>
    /// <param name="sizeType"> Sizing criteria </param>    
    private BaggageRfisc(string rfisc, string groupCode, string groupName, string subGroupCode, string subGroupName, string description1Code, string description1, string description2Code, string description2, string commercialName,
        int? minWeightKg, int? minWeightLbs, int? maxWeightKg, int? maxWeightLbs, int? minLengthCm, int? minLengthIn, int? maxLengthCm, int? maxLengthIn, SizeTypeEnum? sizeType) : 
        base(rfisc, groupCode, groupName, subGroupCode, subGroupName, description1Code, description1, description2Code, description2, commercialName)
    {
        // Kilogram and pound limits are kept as parsed, with no conversion between units. Either
        // one can be null on its own.
        MinWeightKg = minWeightKg;
        MinWeightLbs = minWeightLbs;
        MaxWeightKg = maxWeightKg;
        MaxWeightLbs = maxWeightLbs;

        MinLengthCm = minLengthCm;
        MinLengthIn = minLengthIn;
        MaxLengthCm = maxLengthCm;
        MaxLengthIn = maxLengthIn;

        // An explicit size type from the row wins. Otherwise any of the four length limits marks
        // the item as Linear, and none at all gives Unknown.
        SizeType = sizeType ?? (minLengthCm is null && minLengthIn is null && maxLengthCm is null && maxLengthIn is null ? SizeTypeEnum.None : SizeTypeEnum.Linear);

    }

    /// <summary>
    /// Public static method to create a BaggageRfisc object.
    /// </summary>
    /// <param name="args"> Array of strings representing the fields of the RFISC item </param>
    /// <returns> <see cref="BaggageRfisc"/> </returns>
    public static BaggageRfisc CreateRfiscItem(string[] args)
        => new(args[0].Trim(), args[1].Trim(), args[2].Trim(), args[3].Trim(), args[4].Trim(), args[5].Trim(), args[6].Trim(), args[7].Trim(), args[8].Trim(), args[9].Trim(),
            SmartParseNullableInt(args[10]), SmartParseNullableInt(args[11]),
            SmartParseNullableInt(args[12]), SmartParseNullableInt(args[13]),
            SmartParseNullableInt(args[14]), SmartParseNullableInt(args[15]),
            SmartParseNullableInt(args[16]), SmartParseNullableInt(args[17]),
            DecodeSizeType(args[18]));

    private static SizeTypeEnum? DecodeSizeType(string part)
    {
        // Only the exact text "1" decodes, with no trimming. Any other value gives null, and the
        // constructor then infers the size type from the length limits.
        if (part == "1")
            return SizeTypeEnum.Linear;
        return null;
    }
}
