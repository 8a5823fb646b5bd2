namespace SoapWebServices.Telvonia.Ndc {

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="ServiceCoreType", Namespace="http://eltatra.com/flx/ServiceListRS")]
[System.Xml.Serialization.XmlRootAttribute("ServiceCoreType", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=true)]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceDetailType19))]
public partial class ServiceCoreType19 {
    
    private ServiceID19 serviceIDField;
    
    private ServiceCoreTypeName19 nameField;
    
    private ServiceEncodingType19 encodingField;
    
    private TimeLimits19 timeLimitsField;
    
    private ServiceCoreTypeFeeMethod19 feeMethodField;
    
    private ServiceDescriptionType19 descriptionsField;
    
    private ServiceCoreTypeSettlement19 settlementField;
    
    private ServicePriceType19[] priceField;
    
    private ServiceCoreTypeBookingInstructions19 bookingInstructionsField;
    
    private string validatingCarrierField;
    
    private ServiceCoreTypeAssociations19[] associationsField;
    
    private BaggageDeterminingCarrierType19 baggageDeterminingCarrierField;
    
    private string bDC_AnalysisResultField;
    
    private string refsField;
    
    private string objectKeyField;
    
    public ServiceID19 ServiceID {
      get {
        return this.serviceIDField;
      }
      set {
        this.serviceIDField = value;
      }
    }
    
    public ServiceCoreTypeName19 Name {
      get {
        return this.nameField;
      }
      set {
        this.nameField = value;
      }
    }
    
    public ServiceEncodingType19 Encoding {
      get {
        return this.encodingField;
      }
      set {
        this.encodingField = value;
      }
    }
    
    public TimeLimits19 TimeLimits {
      get {
        return this.timeLimitsField;
      }
      set {
        this.timeLimitsField = value;
      }
    }
    
    public ServiceCoreTypeFeeMethod19 FeeMethod {
      get {
        return this.feeMethodField;
      }
      set {
        this.feeMethodField = value;
      }
    }
    
    public ServiceDescriptionType19 Descriptions {
      get {
        return this.descriptionsField;
      }
      set {
        this.descriptionsField = value;
      }
    }
    
    public ServiceCoreTypeSettlement19 Settlement {
      get {
        return this.settlementField;
      }
      set {
        this.settlementField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("Price")]
    public ServicePriceType19[] Price {
      get {
        return this.priceField;
      }
      set {
        this.priceField = value;
      }
    }
    
    public ServiceCoreTypeBookingInstructions19 BookingInstructions {
      get {
        return this.bookingInstructionsField;
      }
      set {
        this.bookingInstructionsField = value;
      }
    }
    
    public string ValidatingCarrier {
      get {
        return this.validatingCarrierField;
      }
      set {
        this.validatingCarrierField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("Associations")]
    public ServiceCoreTypeAssociations19[] Associations {
      get {
        return this.associationsField;
      }
      set {
        this.associationsField = value;
      }
    }
    
    public BaggageDeterminingCarrierType19 BaggageDeterminingCarrier {
      get {
        return this.baggageDeterminingCarrierField;
      }
      set {
        this.baggageDeterminingCarrierField = value;
      }
    }
    
    public string BDC_AnalysisResult {
      get {
        return this.bDC_AnalysisResultField;
      }
      set {
        this.bDC_AnalysisResultField = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
    public string refs {
      get {
        return this.refsField;
      }
      set {
        this.refsField = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
    public string ObjectKey {
      get {
        return this.objectKeyField;
      }
      set {
        this.objectKeyField = value;
      }
    }
}
}
