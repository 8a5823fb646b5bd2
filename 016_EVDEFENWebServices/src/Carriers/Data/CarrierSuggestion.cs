/*
 * Holds a carrier's code, digit code and name. Here DigitCode is a string, not an int? as in the
 * other carrier types.
 */
using System.ComponentModel.DataAnnotations.Schema;
using EVDEFEN.Travel.Services.Carriers.Data;

namespace EVDEFEN.Web.Services.Carriers.Data
{
  public class CarrierSuggestion
  {
    public string Code { get; set; }
    public string DigitCode { get; set; }
    public string Name { get; set; }

    public CarrierSuggestion() { }
  }
}
