/*
 * Stores a CarrierBrandCode in flat, settable form. Its fare basis masks are joined into one
 * space-separated string, and ToCarrierBrandCode splits them back into an array.
 */
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Web.Services.Carriers.Data
{
  /// <summary>
  /// A wrapper class to store <see cref="CarrierBrandCode"/> data in database
  /// </summary>
  public class CarrierBrandCodeDto
  {
    public CarrierBrandCodeDto()
    { }

    public CarrierBrandCodeDto(CarrierBrandCode carrierBrandCode) : this()
    {
      Gds = carrierBrandCode.Gds;
      Brand = carrierBrandCode.Brand;
      // Null masks are stored as an empty string.
      FarebasisMasks = string.Join(" ", carrierBrandCode.FarebasisMasks ?? new string[0]);
    }

    public GdsEnum Gds { get; set; }

    public string Brand { get; set; }

    public string FarebasisMasks { get; set; }

    public CarrierBrandCode ToCarrierBrandCode()
    {
      // An empty string gives an empty array and is never split.
      var masks = FarebasisMasks.IsEmpty() ? new string[0] : FarebasisMasks.SplitToArray();
      return new CarrierBrandCode(Gds, Brand, masks);
    }
  }
}
