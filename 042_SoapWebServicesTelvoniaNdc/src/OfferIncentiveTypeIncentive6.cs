using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
  [Serializable]
  [GeneratedCode("wsdl4core", "1.0.0.0")]
  [DebuggerStepThrough]
  [DesignerCategory("code")]
  [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
  public class OfferIncentiveTypeIncentive6
  {
    private string offerCodeIDField;
    private OfferIncentiveTypeIncentiveExpirationDate6 expirationDateField;
    private OfferIncentiveTypeIncentiveOfferSubCode6 offerSubCodeField;
    private string availableUnitsField;
    private OfferIncentiveTypeIncentiveDiscountLevel6 discountLevelField;
    private AugmentationPoint6 augmentationPointField;
    private string refsField;

    public string OfferCodeID
    {
      get => this.offerCodeIDField;
      set => this.offerCodeIDField = value;
    }

    public OfferIncentiveTypeIncentiveExpirationDate6 ExpirationDate
    {
      get => this.expirationDateField;
      set => this.expirationDateField = value;
    }

    public OfferIncentiveTypeIncentiveOfferSubCode6 OfferSubCode
    {
      get => this.offerSubCodeField;
      set => this.offerSubCodeField = value;
    }

    [XmlElement(DataType = "positiveInteger")]
    public string AvailableUnits
    {
      get => this.availableUnitsField;
      set => this.availableUnitsField = value;
    }

    public OfferIncentiveTypeIncentiveDiscountLevel6 DiscountLevel
    {
      get => this.discountLevelField;
      set => this.discountLevelField = value;
    }

    public AugmentationPoint6 AugmentationPoint
    {
      get => this.augmentationPointField;
      set => this.augmentationPointField = value;
    }

    [XmlAttribute(DataType = "IDREFS")]
    public string refs
    {
      get => this.refsField;
      set => this.refsField = value;
    }
  }
}
