/*
 * Builds a condition that compares one field with a fixed decimal amount.
 */
using System;
using System.Globalization;

using JetBrains.Annotations;
namespace EVDEFEN.Analysis.DataFabric
{
  public class AmountFilter : FilterBase
  {
		private int _compareType;
		private decimal _amount;
		private string _fieldName;

		public AmountFilter(int compareType = 1, decimal amount = 0, string fieldName = null)
		{
			_compareType = compareType;
      _amount = amount;
      _fieldName = fieldName;

      Amount = _amount;
    }

    public decimal Amount { get; }

    public override string GetFilterPart(ClickhouseSimpleSourceBase baseClass, string tableAlias)
    {
      string compareType;
      // Only the sign of the compare type counts. Any negative value gives less-than, zero gives
      // equality, and any positive value, including the default 1, gives greater-than. For
      // example, -5 yields '<'.
      switch (_compareType)
      {
        case < 0:
          compareType = "<";
          break;
        case 0:
          compareType = "=";
          break;
        default:
          compareType = ">";
          break;
      }
      // With no explicit field name, the count field of a grouped-counts source is used, and any
      // other source throws.
      string fieldName = _fieldName ?? (baseClass is GroupedCountsStatisticBase sourceBaseClass ? sourceBaseClass.CountFieldName : throw new ApplicationException("Unknown amount field for amount filter"));
      // The invariant culture keeps a dot as the decimal point, so 12.5 is written as 12.5 even
      // when the current culture uses commas.
      return $"{tableAlias}.{fieldName} {compareType} {_amount.ToString(CultureInfo.InvariantCulture)}";
    }

  }
}
