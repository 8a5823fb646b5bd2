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
[XmlInclude(typeof(ServiceDetailType10))]
[XmlType(TypeName = "ServiceCoreType", Namespace = "http://eltatra.com/flx/OrderCreateRQ")]
[XmlRoot("ServiceCoreType", Namespace = "http://eltatra.com/flx/OrderCreateRQ", IsNullable = true)]
public class ServiceCoreType10
{
  private ServiceID10 serviceIDField;

  private ServiceCoreTypeName10 nameField;

  private ServiceEncodingType10 encodingField;

  private TimeLimits10 timeLimitsField;

  private ServiceCoreTypeFeeMethod10 feeMethodField;

  private ServiceDescriptionType10 descriptionsField;

  private ServiceCoreTypeSettlement10 settlementField;

  private ServicePriceType10[] priceField;

  private ServiceCoreTypeBookingInstructions10 bookingInstructionsField;

  private string validatingCarrierField;

  private ServiceCoreTypeAssociations10[] associationsField;

  private BaggageDeterminingCarrierType10 baggageDeterminingCarrierField;

  private string bDC_AnalysisResultField;

  private string refsField;

  private string objectKeyField;

  public ServiceID10 ServiceID
  {
    get
    {
      return serviceIDField;
    }
    set
    {
      serviceIDField = value;
    }
  }

  public ServiceCoreTypeName10 Name
  {
    get
    {
      return nameField;
    }
    set
    {
      nameField = value;
    }
  }

  public ServiceEncodingType10 Encoding
  {
    get
    {
      return encodingField;
    }
    set
    {
      encodingField = value;
    }
  }

  public TimeLimits10 TimeLimits
  {
    get
    {
      return timeLimitsField;
    }
    set
    {
      timeLimitsField = value;
    }
  }

  public ServiceCoreTypeFeeMethod10 FeeMethod
  {
    get
    {
      return feeMethodField;
    }
    set
    {
      feeMethodField = value;
    }
  }

  public ServiceDescriptionType10 Descriptions
  {
    get
    {
      return descriptionsField;
    }
    set
    {
      descriptionsField = value;
    }
  }

  public ServiceCoreTypeSettlement10 Settlement
  {
    get
    {
      return settlementField;
    }
    set
    {
      settlementField = value;
    }
  }

  [XmlElement("Price")]
  public ServicePriceType10[] Price
  {
    get
    {
      return priceField;
    }
    set
    {
      priceField = value;
    }
  }

  public ServiceCoreTypeBookingInstructions10 BookingInstructions
  {
    get
    {
      return bookingInstructionsField;
    }
    set
    {
      bookingInstructionsField = value;
    }
  }

  public string ValidatingCarrier
  {
    get
    {
      return validatingCarrierField;
    }
    set
    {
      validatingCarrierField = value;
    }
  }

  [XmlElement("Associations")]
  public ServiceCoreTypeAssociations10[] Associations
  {
    get
    {
      return associationsField;
    }
    set
    {
      associationsField = value;
    }
  }

  public BaggageDeterminingCarrierType10 BaggageDeterminingCarrier
  {
    get
    {
      return baggageDeterminingCarrierField;
    }
    set
    {
      baggageDeterminingCarrierField = value;
    }
  }

  public string BDC_AnalysisResult
  {
    get
    {
      return bDC_AnalysisResultField;
    }
    set
    {
      bDC_AnalysisResultField = value;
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

  [XmlAttribute(DataType = "ID")]
  public string ObjectKey
  {
    get
    {
      return objectKeyField;
    }
    set
    {
      objectKeyField = value;
    }
  }
}
