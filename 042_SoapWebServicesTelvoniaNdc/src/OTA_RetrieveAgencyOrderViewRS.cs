namespace SoapWebServices.Telvonia.Ndc {
  using System;
  using System.Diagnostics;
  using System.Xml.Serialization;
  using System.Xml.Schema;
  using System.ComponentModel;
  
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
  [System.Xml.Serialization.XmlRootAttribute("EnabledSystemSender", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=false)]
  public class EnabledSystemSender8 : EnabledSysSenderType8 {
  }
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThrough()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
  [System.Xml.Serialization.XmlRootAttribute("MarketingCarrierSender", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=false)]
  public class MarketingCarrierSender8 : SoapWebServices.Telvonia.Ndc.MarketingCarrierSenderType8 {
  }
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThrough()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
  [System.Xml.Serialization.XmlRootAttribute("ORA_Sender", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=false)]
  public class ORA_Sender8 : SoapWebServices.Telvonia.Ndc.ORA_AirlineSenderType8 {
  }
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThrough()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
  [System.Xml.Serialization.XmlRootAttribute("OperatingCarrierSender", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=false)]
  public class OperatingCarrierSender8 : SoapWebServices.Telvonia.Ndc.OperatingCarrierSenderType8 {
  }
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThrough()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
  [System.Xml.Serialization.XmlRootAttribute("POA_Sender", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=false)]
  public class POA_Sender8 : POA_AirlineSenderType8 {
  }
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThrough()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
  [System.Xml.Serialization.XmlRootAttribute("RetailPartnerSender", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=false)]
  public class RetailPartnerSender8 : RetailSupplierSenderType8 {
  }
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThrough()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
  [System.Xml.Serialization.XmlRootAttribute("TravelAgencySender", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=false)]
  public class TravelAgencySender8 : TravelAgencySenderType8 {
  }
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThrough()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
  public class MsgPartiesTypeParticipant8 {
    
    private AggregatorParticipant8 aggregatorParticipantField;
    
    private EnabledSystemParticipant8 enabledSystemParticipantField;
    
    private MarketingCarrierParticipant8 marketingCarrierParticipantField;
    
    private ORA_Participant8 oRA_ParticipantField;
    
    private OperatingCarrierParticipant8 operatingCarrierParticipantField;
    
    private POA_Participant8 pOA_ParticipantField;
    
    private RetailSupplierParticipant8 retailSupplierParticipantField;
    
    private TravelAgencyParticipant8 travelAgencyParticipantField;
    
    private CorporateParticipant8 corporateParticipantField;
    
    /// <remarks/>
    public AggregatorParticipant8 AggregatorParticipant {
      get {
        return this.aggregatorParticipantField;
      }
      set {
        this.aggregatorParticipantField = value;
      }
    }
    
    /// <remarks/>
    public EnabledSystemParticipant8 EnabledSystemParticipant {
      get {
        return this.enabledSystemParticipantField;
      }
      set {
        this.enabledSystemParticipantField = value;
      }
    }
    
    /// <remarks/>
    public MarketingCarrierParticipant8 MarketingCarrierParticipant {
      get {
        return this.marketingCarrierParticipantField;
      }
      set {
        this.marketingCarrierParticipantField = value;
      }
    }
    
    /// <remarks/>
    public ORA_Participant8 ORA_Participant {
      get {
        return this.oRA_ParticipantField;
      }
      set {
        this.oRA_ParticipantField = value;
      }
    }
    
    /// <remarks/>
    public OperatingCarrierParticipant8 OperatingCarrierParticipant {
      get {
        return this.operatingCarrierParticipantField;
      }
      set {
        this.operatingCarrierParticipantField = value;
      }
    }
    
    /// <remarks/>
    public POA_Participant8 POA_Participant {
      get {
        return this.pOA_ParticipantField;
      }
      set {
        this.pOA_ParticipantField = value;
      }
    }
    
    /// <remarks/>
    public RetailSupplierParticipant8 RetailSupplierParticipant {
      get {
        return this.retailSupplierParticipantField;
      }
      set {
        this.retailSupplierParticipantField = value;
      }
    }
    
    /// <remarks/>
    public TravelAgencyParticipant8 TravelAgencyParticipant {
      get {
        return this.travelAgencyParticipantField;
      }
      set {
        this.travelAgencyParticipantField = value;
      }
    }
    
    /// <remarks/>
    public CorporateParticipant8 CorporateParticipant {
      get {
        return this.corporateParticipantField;
      }
      set {
        this.corporateParticipantField = value;
      }
    }
  }
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThrough()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
  [System.Xml.Serialization.XmlRootAttribute("AggregatorParticipant", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=false)]
  public class AggregatorParticipant8 : AggregatorParticipantType8 {
  }
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThrough()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
  [System.Xml.Serialization.XmlRootAttribute("EnabledSystemParticipant", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=false)]
  public class EnabledSystemParticipant8 : EnabledSysParticipantType8 {
  }
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThrough()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
  [System.Xml.Serialization.XmlRootAttribute("MarketingCarrierParticipant", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=false)]
  public class MarketingCarrierParticipant8 : SoapWebServices.Telvonia.Ndc.MarketingCarrierParticipantType8 {
  }
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThrough()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
  [System.Xml.Serialization.XmlRootAttribute("ORA_Participant", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=false)]
  public class ORA_Participant8 : ORA_AirlineParticipantType8 {
  }
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThrough()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
  [System.Xml.Serialization.XmlRootAttribute("OperatingCarrierParticipant", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=false)]
  public class OperatingCarrierParticipant8 : OperatingCarrierParticipantType8 {
  }
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThrough()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
  [System.Xml.Serialization.XmlRootAttribute("POA_Participant", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=false)]
  public class POA_Participant8 : POA_AirlineParticipantType8 {
  }
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThrough()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
  [System.Xml.Serialization.XmlRootAttribute("RetailSupplierParticipant", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=false)]
  public class RetailSupplierParticipant8 : RetailSupplierParticipantType8 {
  }
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThrough()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
  [System.Xml.Serialization.XmlRootAttribute("TravelAgencyParticipant", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=false)]
  public class TravelAgencyParticipant8 : TravelAgencyParticipantType8 {
  }
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThrough()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
  [System.Xml.Serialization.XmlRootAttribute("CorporateParticipant", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=false)]
  public class CorporateParticipant8 {
    
    private string nameField;
    
    private string idField;
    
    private string corporateCodeField;
    
    private string iATA_NumberField;
    
    /// <remarks/>
    public string Name {
      get {
        return this.nameField;
      }
      set {
        this.nameField = value;
      }
    }
    
    /// <remarks/>
    public string ID {
      get {
        return this.idField;
      }
      set {
        this.idField = value;
      }
    }
    
    /// <remarks/>
    public string CorporateCode {
      get {
        return this.corporateCodeField;
      }
      set {
        this.corporateCodeField = value;
      }
    }
    
    /// <remarks/>
    public string IATA_Number {
      get {
        return this.iATA_NumberField;
      }
      set {
        this.iATA_NumberField = value;
      }
    }
  }
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThrough()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
  public class MsgPartiesTypeRecipient8 {
    
    private ActorObjectType9 itemField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("AgentUserRecipient", typeof(AgentUserRecipient8))]
    [System.Xml.Serialization.XmlElementAttribute("AggregatorRecipient", typeof(AggregatorRecipient8))]
    [System.Xml.Serialization.XmlElementAttribute("EnabledSystemRecipient", typeof(EnabledSystemRecipient8))]
    [System.Xml.Serialization.XmlElementAttribute("MarketingCarrierRecipient", typeof(MarketingCarrierRecipient8))]
    [System.Xml.Serialization.XmlElementAttribute("ORA_Recipient", typeof(ORA_Recipient8))]
    [System.Xml.Serialization.XmlElementAttribute("OperatingCarrierRecipient", typeof(OperatingCarrierRecipient8))]
    [System.Xml.Serialization.XmlElementAttribute("POA_Recipient", typeof(POA_Recipient8))]
    [System.Xml.Serialization.XmlElementAttribute("RetailPartnerRecipient", typeof(RetailPartnerRecipient8))]
    [System.Xml.Serialization.XmlElementAttribute("TravelAgencyRecipient", typeof(TravelAgencyRecipient8))]
    public ActorObjectType9 Item {
      get {
        return this.itemField;
      }
      set {
        this.itemField = value;
      }
    }
  }
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThrough()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
  [System.Xml.Serialization.XmlRootAttribute("AgentUserRecipient", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=false)]
  public class AgentUserRecipient8 : AgentUserRecipientType8 {
  }
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThrough()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
  [System.Xml.Serialization.XmlRootAttribute("AggregatorRecipient", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=false)]
  public class AggregatorRecipient8 : AggregatorRecipientType8 {
  }
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThrough()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
  [System.Xml.Serialization.XmlRootAttribute("EnabledSystemRecipient", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=false)]
  public class EnabledSystemRecipient8 : EnabledSysRecipientType8 {
  }
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThrough()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
  [System.Xml.Serialization.XmlRootAttribute("MarketingCarrierRecipient", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=false)]
  public class MarketingCarrierRecipient8 : MarketingCarrierRecipientType8 {
  }
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThrough()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
  [System.Xml.Serialization.XmlRootAttribute("ORA_Recipient", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=false)]
  public class ORA_Recipient8 : ORA_AirlineRecipientType8 {
  }
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThrough()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
  [System.Xml.Serialization.XmlRootAttribute("OperatingCarrierRecipient", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=false)]
  public class OperatingCarrierRecipient8 : OperatingCarrierRecipientType8 {
  }
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThrough()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
  [System.Xml.Serialization.XmlRootAttribute("POA_Recipient", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=false)]
  public class POA_Recipient8 : POA_AirlineRecipientType8 {
  }
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThrough()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
  [System.Xml.Serialization.XmlRootAttribute("RetailPartnerRecipient", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=false)]
  public class RetailPartnerRecipient8 : RetailSupplierRecipientType8 {
  }
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThrough()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
  [System.Xml.Serialization.XmlRootAttribute("TravelAgencyRecipient", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=false)]
  public class TravelAgencyRecipient8 : TravelAgencyRecipientType8 {
  }
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThrough()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketDocumentType", Namespace="http://eltatra.com/flx/OrderViewRS")]
  [System.Xml.Serialization.XmlRootAttribute("TicketDocumentType", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=true)]
  public class TicketDocumentType10 {
    
    private string ticketDocNbrField;
    
    private string typeField;
    
    private string[] cpnNbrsField;
    
    /// <remarks/>
    public string TicketDocNbr {
      get {
        return this.ticketDocNbrField;
      }
      set {
        this.ticketDocNbrField = value;
      }
    }
    
    /// <remarks/>
    public string Type {
      get {
        return this.typeField;
      }
      set {
        this.typeField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("CpnNbr", DataType="integer", IsNullable=false)]
    public string[] CpnNbrs {
      get {
        return this.cpnNbrsField;
      }
      set {
        this.cpnNbrsField = value;
      }
    }
  }
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThrough()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(TypeName="PricingInfoType", Namespace="http://eltatra.com/flx/OrderViewRS")]
  [System.Xml.Serialization.XmlRootAttribute("PricingInfoType", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=true)]
  public class PricingInfoType9 {
    
    private System.DateTime dateField;
    
    private bool dateFieldSpecified;
    
    private string timeField;
    
    private string locationCodeField;
    
    private CountryCode9 countryCodeField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
    public System.DateTime Date {
      get {
        return this.dateField;
      }
      set {
        this.dateField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DateSpecified {
      get {
        return this.dateFieldSpecified;
      }
      set {
        this.dateFieldSpecified = value;
      }
    }
    
    /// <remarks/>
    public string Time {
      get {
        return this.timeField;
      }
      set {
        this.timeField = value;
      }
    }
    
    /// <remarks/>
    public string LocationCode {
      get {
        return this.locationCodeField;
      }
      set {
        this.locationCodeField = value;
      }
    }
    
    /// <remarks/>
    public CountryCode9 CountryCode {
      get {
        return this.countryCodeField;
      }
      set {
        this.countryCodeField = value;
      }
    }
  }
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThrough()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(TypeName="OriginalIssueType", Namespace="http://eltatra.com/flx/OrderViewRS")]
  [System.Xml.Serialization.XmlRootAttribute("OriginalIssueType", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=true)]
  public class OriginalIssueType9 {
    
    private string issuingAgentIDField;
    
    private System.DateTime dateOfIssueField;
    
    private bool dateOfIssueFieldSpecified;
    
    private string locationCodeField;
    
    private string ticketDocumentNbrField;
    
    /// <remarks/>
    public string IssuingAgentID {
      get {
        return this.issuingAgentIDField;
      }
      set {
        this.issuingAgentIDField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
    public System.DateTime DateOfIssue {
      get {
        return this.dateOfIssueField;
      }
      set {
        this.dateOfIssueField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DateOfIssueSpecified {
      get {
        return this.dateOfIssueFieldSpecified;
      }
      set {
        this.dateOfIssueFieldSpecified = value;
      }
    }
    
    /// <remarks/>
    public string LocationCode {
      get {
        return this.locationCodeField;
      }
      set {
        this.locationCodeField = value;
      }
    }
    
    /// <remarks/>
    public string TicketDocumentNbr {
      get {
        return this.ticketDocumentNbrField;
      }
      set {
        this.ticketDocumentNbrField = value;
      }
    }
  }
  
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThrough()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(TypeName="CouponTicketDocType", Namespace="http://eltatra.com/flx/OrderViewRS")]
  [System.Xml.Serialization.XmlRootAttribute("CouponTicketDocType", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=true)]
  public class CouponTicketDocType9 {
    
    private string ticketDocNbrField;
    
    private string typeField;
    
    private string inConnectionDocNbrField;
    
    private string numberofBookletsField;
    
    private System.DateTime dateOfIssueField;
    
    private bool dateOfIssueFieldSpecified;
    
    private string timeOfIssueField;
    
    private string ticketingLocationField;
    
    private string routingDomIntCodeField;
    
    private AirlineID_Type9 feeOwnerField;
    
    private AddlBaggageInfoType9 addlBaggageInfoField;
    
    private string remarkField;
    
    private CouponInfoType9[] couponInfoField;
    
    private string penaltyReferencesField;
    
    private CouponTicketDocTypeReportingType9 reportingTypeField;
    
    /// <remarks/>
    public string TicketDocNbr {
      get {
        return this.ticketDocNbrField;
      }
      set {
        this.ticketDocNbrField = value;
      }
    }
    
    /// <remarks/>
    public string Type {
      get {
        return this.typeField;
      }
      set {
        this.typeField = value;
      }
    }
    
    /// <remarks/>
    public string InConnectionDocNbr {
      get {
        return this.inConnectionDocNbrField;
      }
      set {
        this.inConnectionDocNbrField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
    public string NumberofBooklets {
      get {
        return this.numberofBookletsField;
      }
      set {
        this.numberofBookletsField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
    public System.DateTime DateOfIssue {
      get {
        return this.dateOfIssueField;
      }
      set {
        this.dateOfIssueField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DateOfIssueSpecified {
      get {
        return this.dateOfIssueFieldSpecified;
      }
      set {
        this.dateOfIssueFieldSpecified = value;
      }
    }
    
    /// <remarks/>
    public string TimeOfIssue {
      get {
        return this.timeOfIssueField;
      }
      set {
        this.timeOfIssueField = value;
      }
    }
    
    /// <remarks/>
    public string TicketingLocation {
      get {
        return this.ticketingLocationField;
      }
      set {
        this.ticketingLocationField = value;
      }
    }
    
    /// <remarks/>
    public string RoutingDomIntCode {
      get {
        return this.routingDomIntCodeField;
      }
      set {
        this.routingDomIntCodeField = value;
      }
    }
    
    /// <remarks/>
    public AirlineID_Type9 FeeOwner {
      get {
        return this.feeOwnerField;
      }
      set {
        this.feeOwnerField = value;
      }
    }
    
    /// <remarks/>
    public AddlBaggageInfoType9 AddlBaggageInfo {
      get {
        return this.addlBaggageInfoField;
      }
      set {
        this.addlBaggageInfoField = value;
      }
    }
    
    /// <remarks/>
    public string Remark {
      get {
        return this.remarkField;
      }
      set {
        this.remarkField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("CouponInfo")]
    public CouponInfoType9[] CouponInfo {
      get {
        return this.couponInfoField;
      }
      set {
        this.couponInfoField = value;
      }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="IDREFS")]
    public string PenaltyReferences {
      get {
        return this.penaltyReferencesField;
      }
      set {
        this.penaltyReferencesField = value;
      }
    }
    
    /// <remarks/>
    public CouponTicketDocTypeReportingType9 ReportingType {
      get {
        return this.reportingTypeField;
      }
      set {
        this.reportingTypeField = value;
      }
    }
  }
}
