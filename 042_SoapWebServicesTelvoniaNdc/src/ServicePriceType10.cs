using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "ServicePriceType", Namespace = "http://eltatra.com/flx/OrderCreateRQ")]
[XmlRoot("ServicePriceType", Namespace = "http://eltatra.com/flx/OrderCreateRQ", IsNullable = true)]
public class ServicePriceType10
{
  private CurrencyAmountOptType10 totalField;

  private ServicePriceTypeRefundableValue10 refundableValueField;

  private ServicePriceTypeDetails10 detailsField;

  private TaxDetailType11 taxesField;

  private FeeSurchargeType20 feesField;

  private string passengerReferencesField;

  private string refsField;

  public CurrencyAmountOptType10 Total
  {
    get
    {
      return totalField;
    }
    set
    {
      totalField = value;
    }
  }

  public ServicePriceTypeRefundableValue10 RefundableValue
  {
    get
    {
      return refundableValueField;
    }
    set
    {
      refundableValueField = value;
    }
  }

  public ServicePriceTypeDetails10 Details
  {
    get
    {
      return detailsField;
    }
    set
    {
      detailsField = value;
    }
  }

  public TaxDetailType11 Taxes
  {
    get
    {
      return taxesField;
    }
    set
    {
      taxesField = value;
    }
  }

  public FeeSurchargeType20 Fees
  {
    get
    {
      return feesField;
    }
    set
    {
      feesField = value;
    }
  }

  [XmlElement(DataType = "IDREFS")]
  public string PassengerReferences
  {
    get
    {
      return passengerReferencesField;
    }
    set
    {
      passengerReferencesField = value;
    }
  }

  [XmlAttribute(DataType = "IDREFS")]
  public string refs
  {
    get
    {
      return refsField;
    }
    set
    {
      refsField = value;
    }
  }
}
