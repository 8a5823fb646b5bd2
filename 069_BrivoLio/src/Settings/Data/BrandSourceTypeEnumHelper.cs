/*
 * Gives display labels and sort positions for brand source types: office, home office and remark
 * get fixed labels and ranks 1 to 3, and any other value shows its enum name and sorts last with
 * int.MaxValue.
 */
namespace BrivoLio.Settings.Data;

public static class BrandSourceTypeEnumHelper
{
  public static string ToHumanString(this Brand.BrandSourceTypeEnum value)
  {
    return value switch
    {
      Brand.BrandSourceTypeEnum.Office => "Creating office",
      Brand.BrandSourceTypeEnum.HomeOffice => "Responsible office",
      Brand.BrandSourceTypeEnum.Remark => "Remark",
      _ => value.ToString()
    };
  }

  public static int GetOrder(this Brand.BrandSourceTypeEnum value)
  {
    return value switch
    {
      Brand.BrandSourceTypeEnum.Office => 1,
      Brand.BrandSourceTypeEnum.HomeOffice => 2,
      Brand.BrandSourceTypeEnum.Remark => 3,
      _ => int.MaxValue
    };
  }
}
