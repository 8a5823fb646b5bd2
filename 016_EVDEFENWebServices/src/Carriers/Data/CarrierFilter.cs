/*
 * Carries the tag criteria for the carrier list, serialized with lower-camel JSON names.
 * CarrierSqlCreator reads TagIdList, NotTagIdList and TagOperator from it.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;
using EVDEFEN.Processor.Rules;

namespace EVDEFEN.Web.Services.Carriers.Data
{
  public class CarrierFilter
  {
    public CarrierFilter()
    {
      TagIdList = new List<int>();
      NotTagIdList = new List<int>();
      // Or is the default, so a carrier passes when it has any selected tag.
      TagOperator = LogicOperationEnum.Or;
    }

    /// <summary>
    /// Empty ignores TagOperator and checks only the two lists.
    /// </summary>
    [JsonProperty(PropertyName = "empty")]
    public bool Empty =>
      !TagIdList.Any() &&
      !NotTagIdList.Any();

    [JsonProperty(PropertyName = "tagIdList")]
    public IList<int> TagIdList { get; set; }

    [JsonProperty(PropertyName = "notTagIdList")]
    public IList<int> NotTagIdList { get; set; }

    [JsonProperty(PropertyName = "tagOperator")]
    public LogicOperationEnum TagOperator { get; set; }

    /// <summary>
    /// Returns a new filter each time, with both lists empty.
    /// </summary>
    public static CarrierFilter GetEmpty()
    {
      var carrierFilter = new CarrierFilter();

      return carrierFilter;
    }
  }
}
