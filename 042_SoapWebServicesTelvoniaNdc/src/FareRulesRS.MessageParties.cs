namespace SoapWebServices.Telvonia.Ndc {

  [System.Serializable()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
  [System.Diagnostics.DebuggerStepThrough()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlRootAttribute("Party", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=false)]
  public class Party3 : MsgPartiesType3 {
  }

  [System.Serializable()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.Diagnostics.DebuggerStepThrough()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(TypeName="MsgPartiesType", Namespace="http://eltatra.com/flx/FareRulesRS")]
  [System.Xml.Serialization.XmlRootAttribute("MsgPartiesType", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=true)]
  public class MsgPartiesType3 {

    private MsgPartiesTypeSender3 senderField;

    private MsgPartiesTypeParticipant2[] participantsField;

    private MsgPartiesTypeRecipient2 recipientField;

    public MsgPartiesTypeSender3 Sender {
      get {
        return this.senderField;
      }
      set {
        this.senderField = value;
      }
    }

    [System.Xml.Serialization.XmlArray(IsNullable=true)]
    [System.Xml.Serialization.XmlArrayItem("Participant", IsNullable=false)]
    public MsgPartiesTypeParticipant2[] Participants {
      get {
        return this.participantsField;
      }
      set {
        this.participantsField = value;
      }
    }

    [System.Xml.Serialization.XmlElement(IsNullable=true)]
    public MsgPartiesTypeRecipient2 Recipient {
      get {
        return this.recipientField;
      }
      set {
        this.recipientField = value;
      }
    }
  }

  [System.Serializable()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
  [System.Diagnostics.DebuggerStepThrough()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public class MsgPartiesTypeSender3 {

    private object itemField;

    [System.Xml.Serialization.XmlElementAttribute("AgentUserSender", typeof(AgentUserSender2))]
    [System.Xml.Serialization.XmlElementAttribute("AggregatorSender", typeof(AggregatorSender2))]
    [System.Xml.Serialization.XmlElementAttribute("CorporateSender", typeof(CorporateSender2))]
    [System.Xml.Serialization.XmlElementAttribute("EnabledSystemSender", typeof(EnabledSystemSender2))]
    [System.Xml.Serialization.XmlElementAttribute("MarketingCarrierSender", typeof(MarketingCarrierSender2))]
    [System.Xml.Serialization.XmlElementAttribute("ORA_Sender", typeof(ORA_Sender2))]
    [System.Xml.Serialization.XmlElementAttribute("OperatingCarrierSender", typeof(OperatingCarrierSender2))]
    [System.Xml.Serialization.XmlElementAttribute("POA_Sender", typeof(POA_Sender2))]
    [System.Xml.Serialization.XmlElementAttribute("RetailPartnerSender", typeof(RetailPartnerSender2))]
    [System.Xml.Serialization.XmlElementAttribute("TravelAgencySender", typeof(TravelAgencySender2))]
    public object Item {
      get {
        return this.itemField;
      }
      set {
        this.itemField = value;
      }
    }
  }

  [System.Serializable()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
  [System.Diagnostics.DebuggerStepThrough()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlRootAttribute("AgentUserSender", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=false)]
  public class AgentUserSender2 : AgentUserSenderType2 {
  }

  [System.Serializable()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
  [System.Diagnostics.DebuggerStepThrough()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlRootAttribute("AggregatorSender", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=false)]
  public class AggregatorSender2 : AggregatorSenderType2 {
  }

  [System.Serializable()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
  [System.Diagnostics.DebuggerStepThrough()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlRootAttribute("CorporateSender", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=false)]
  public class CorporateSender2 {

    private string nameField;

    private string idField;

    private string corporateCodeField;

    private string iATA_NumberField;

    public string Name {
      get {
        return this.nameField;
      }
      set {
        this.nameField = value;
      }
    }

    public string ID {
      get {
        return this.idField;
      }
      set {
        this.idField = value;
      }
    }

    public string CorporateCode {
      get {
        return this.corporateCodeField;
      }
      set {
        this.corporateCodeField = value;
      }
    }

    public string IATA_Number {
      get {
        return this.iATA_NumberField;
      }
      set {
        this.iATA_NumberField = value;
      }
    }
  }

  [System.Serializable()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
  [System.Diagnostics.DebuggerStepThrough()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlRootAttribute("EnabledSystemSender", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=false)]
  public class EnabledSystemSender2 : EnabledSysSenderType2 {
  }

  [System.Serializable()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
  [System.Diagnostics.DebuggerStepThrough()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlRootAttribute("MarketingCarrierSender", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=false)]
  public class MarketingCarrierSender2 : MarketingCarrierSenderType2 {
  }

  [System.Serializable()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
  [System.Diagnostics.DebuggerStepThrough()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlRootAttribute("ORA_Sender", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=false)]
  public class ORA_Sender2 : ORA_AirlineSenderType2 {
  }

  [System.Serializable()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
  [System.Diagnostics.DebuggerStepThrough()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlRootAttribute("OperatingCarrierSender", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=false)]
  public class OperatingCarrierSender2 : OperatingCarrierSenderType2 {
  }

  [System.Serializable()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
  [System.Diagnostics.DebuggerStepThrough()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlRootAttribute("POA_Sender", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=false)]
  public class POA_Sender2 : POA_AirlineSenderType2 {
  }

  [System.Serializable()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
  [System.Diagnostics.DebuggerStepThrough()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlRootAttribute("RetailPartnerSender", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=false)]
  public class RetailPartnerSender2 : RetailSupplierSenderType2 {
  }

  [System.Serializable()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
  [System.Diagnostics.DebuggerStepThrough()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlRootAttribute("TravelAgencySender", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=false)]
  public class TravelAgencySender2 : TravelAgencySenderType2 {
  }

  [System.Serializable()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
  [System.Diagnostics.DebuggerStepThrough()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public class MsgPartiesTypeParticipant2 {

    private AggregatorParticipant2 aggregatorParticipantField;

    private EnabledSystemParticipant2 enabledSystemParticipantField;

    private MarketingCarrierParticipant2 marketingCarrierParticipantField;

    private ORA_Participant2 oRA_ParticipantField;

    private OperatingCarrierParticipant2 operatingCarrierParticipantField;

    private POA_Participant2 pOA_ParticipantField;

    private RetailSupplierParticipant2 retailSupplierParticipantField;

    private TravelAgencyParticipant2 travelAgencyParticipantField;

    private CorporateParticipant2 corporateParticipantField;

    public AggregatorParticipant2 AggregatorParticipant {
      get {
        return this.aggregatorParticipantField;
      }
      set {
        this.aggregatorParticipantField = value;
      }
    }

    public EnabledSystemParticipant2 EnabledSystemParticipant {
      get {
        return this.enabledSystemParticipantField;
      }
      set {
        this.enabledSystemParticipantField = value;
      }
    }

    public MarketingCarrierParticipant2 MarketingCarrierParticipant {
      get {
        return this.marketingCarrierParticipantField;
      }
      set {
        this.marketingCarrierParticipantField = value;
      }
    }

    public ORA_Participant2 ORA_Participant {
      get {
        return this.oRA_ParticipantField;
      }
      set {
        this.oRA_ParticipantField = value;
      }
    }

    public OperatingCarrierParticipant2 OperatingCarrierParticipant {
      get {
        return this.operatingCarrierParticipantField;
      }
      set {
        this.operatingCarrierParticipantField = value;
      }
    }

    public POA_Participant2 POA_Participant {
      get {
        return this.pOA_ParticipantField;
      }
      set {
        this.pOA_ParticipantField = value;
      }
    }

    public RetailSupplierParticipant2 RetailSupplierParticipant {
      get {
        return this.retailSupplierParticipantField;
      }
      set {
        this.retailSupplierParticipantField = value;
      }
    }

    public TravelAgencyParticipant2 TravelAgencyParticipant {
      get {
        return this.travelAgencyParticipantField;
      }
      set {
        this.travelAgencyParticipantField = value;
      }
    }

    public CorporateParticipant2 CorporateParticipant {
      get {
        return this.corporateParticipantField;
      }
      set {
        this.corporateParticipantField = value;
      }
    }
  }

  [System.Serializable()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
  [System.Diagnostics.DebuggerStepThrough()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlRootAttribute("AggregatorParticipant", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=false)]
  public class AggregatorParticipant2 : AggregatorParticipantType2 {
  }

  [System.Serializable()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
  [System.Diagnostics.DebuggerStepThrough()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlRootAttribute("EnabledSystemParticipant", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=false)]
  public class EnabledSystemParticipant2 : EnabledSysParticipantType2 {
  }

  [System.Serializable()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
  [System.Diagnostics.DebuggerStepThrough()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlRootAttribute("MarketingCarrierParticipant", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=false)]
  public class MarketingCarrierParticipant2 : MarketingCarrierParticipantType2 {
  }

  [System.Serializable()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
  [System.Diagnostics.DebuggerStepThrough()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlRootAttribute("ORA_Participant", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=false)]
  public class ORA_Participant2 : ORA_AirlineParticipantType2 {
  }

  [System.Serializable()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
  [System.Diagnostics.DebuggerStepThrough()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlRootAttribute("OperatingCarrierParticipant", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=false)]
  public class OperatingCarrierParticipant2 : OperatingCarrierParticipantType2 {
  }

  [System.Serializable()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
  [System.Diagnostics.DebuggerStepThrough()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlRootAttribute("POA_Participant", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=false)]
  public class POA_Participant2 : POA_AirlineParticipantType2 {
  }

  [System.Serializable()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
  [System.Diagnostics.DebuggerStepThrough()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlRootAttribute("RetailSupplierParticipant", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=false)]
  public class RetailSupplierParticipant2 : RetailSupplierParticipantType2 {
  }

  [System.Serializable()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
  [System.Diagnostics.DebuggerStepThrough()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlRootAttribute("TravelAgencyParticipant", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=false)]
  public class TravelAgencyParticipant2 : TravelAgencyParticipantType2 {
  }

  [System.Serializable()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
  [System.Diagnostics.DebuggerStepThrough()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlRootAttribute("CorporateParticipant", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=false)]
  public class CorporateParticipant2 {

    private string nameField;

    private string idField;

    private string corporateCodeField;

    private string iATA_NumberField;

    public string Name {
      get {
        return this.nameField;
      }
      set {
        this.nameField = value;
      }
    }

    public string ID {
      get {
        return this.idField;
      }
      set {
        this.idField = value;
      }
    }

    public string CorporateCode {
      get {
        return this.corporateCodeField;
      }
      set {
        this.corporateCodeField = value;
      }
    }

    public string IATA_Number {
      get {
        return this.iATA_NumberField;
      }
      set {
        this.iATA_NumberField = value;
      }
    }
  }

  [System.Serializable()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
  [System.Diagnostics.DebuggerStepThrough()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public class MsgPartiesTypeRecipient2 {

    private ActorObjectType3 itemField;

    [System.Xml.Serialization.XmlElementAttribute("AgentUserRecipient", typeof(AgentUserRecipient2))]
    [System.Xml.Serialization.XmlElementAttribute("AggregatorRecipient", typeof(AggregatorRecipient2))]
    [System.Xml.Serialization.XmlElementAttribute("EnabledSystemRecipient", typeof(EnabledSystemRecipient2))]
    [System.Xml.Serialization.XmlElementAttribute("MarketingCarrierRecipient", typeof(MarketingCarrierRecipient2))]
    [System.Xml.Serialization.XmlElementAttribute("ORA_Recipient", typeof(ORA_Recipient2))]
    [System.Xml.Serialization.XmlElementAttribute("OperatingCarrierRecipient", typeof(OperatingCarrierRecipient2))]
    [System.Xml.Serialization.XmlElementAttribute("POA_Recipient", typeof(POA_Recipient2))]
    [System.Xml.Serialization.XmlElementAttribute("RetailPartnerRecipient", typeof(RetailPartnerRecipient2))]
    [System.Xml.Serialization.XmlElementAttribute("TravelAgencyRecipient", typeof(TravelAgencyRecipient2))]
    public ActorObjectType3 Item {
      get {
        return this.itemField;
      }
      set {
        this.itemField = value;
      }
    }
  }


  [System.Serializable()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
  [System.Diagnostics.DebuggerStepThrough()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlRootAttribute("AgentUserRecipient", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=false)]
  public class AgentUserRecipient2 : AgentUserRecipientType2 {
  }

  [System.Serializable()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
  [System.Diagnostics.DebuggerStepThrough()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlRootAttribute("AggregatorRecipient", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=false)]
  public class AggregatorRecipient2 : AggregatorRecipientType2 {
  }

  [System.Serializable()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
  [System.Diagnostics.DebuggerStepThrough()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlRootAttribute("EnabledSystemRecipient", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=false)]
  public class EnabledSystemRecipient2 : EnabledSysRecipientType2 {
  }

  [System.Serializable()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
  [System.Diagnostics.DebuggerStepThrough()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlRootAttribute("MarketingCarrierRecipient", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=false)]
  public class MarketingCarrierRecipient2 : MarketingCarrierRecipientType2 {
  }

  [System.Serializable()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
  [System.Diagnostics.DebuggerStepThrough()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlRootAttribute("ORA_Recipient", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=false)]
  public class ORA_Recipient2 : ORA_AirlineRecipientType2 {
  }

  [System.Serializable()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
  [System.Diagnostics.DebuggerStepThrough()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlRootAttribute("OperatingCarrierRecipient", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=false)]
  public class OperatingCarrierRecipient2 : OperatingCarrierRecipientType2 {
  }

  [System.Serializable()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
  [System.Diagnostics.DebuggerStepThrough()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlRootAttribute("POA_Recipient", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=false)]
  public class POA_Recipient2 : POA_AirlineRecipientType2 {
  }

  [System.Serializable()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
  [System.Diagnostics.DebuggerStepThrough()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlRootAttribute("RetailPartnerRecipient", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=false)]
  public class RetailPartnerRecipient2 : RetailSupplierRecipientType2 {
  }

  [System.Serializable()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
  [System.Diagnostics.DebuggerStepThrough()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlRootAttribute("TravelAgencyRecipient", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=false)]
  public class TravelAgencyRecipient2 : TravelAgencyRecipientType2 {
  }
  
  
  [System.Serializable()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketDocumentType", Namespace="http://eltatra.com/flx/FareRulesRS")]
  [System.Diagnostics.DebuggerStepThrough()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlRootAttribute("TicketDocumentType", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=true)]
  public class TicketDocumentType4 {
    
    private string ticketDocNbrField;
    
    private string typeField;
    
    private string[] cpnNbrsField;
    
    public string TicketDocNbr {
      get {
        return this.ticketDocNbrField;
      }
      set {
        this.ticketDocNbrField = value;
      }
    }
    public string Type {
      get {
        return this.typeField;
      }
      set {
        this.typeField = value;
      }
    }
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
  
  [System.Serializable()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.Xml.Serialization.XmlType(TypeName="PricingInfoType", Namespace="http://eltatra.com/flx/FareRulesRS")]
  [System.Diagnostics.DebuggerStepThrough()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlRootAttribute("PricingInfoType", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=true)]
  public class PricingInfoType3 {
    
    private System.DateTime dateField;
    
    private bool dateFieldSpecified;
    
    private string timeField;
    
    private string locationCodeField;
    
    private CountryCode3 countryCodeField;
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
    public System.DateTime Date {
      get {
        return this.dateField;
      }
      set {
        this.dateField = value;
      }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DateSpecified {
      get {
        return this.dateFieldSpecified;
      }
      set {
        this.dateFieldSpecified = value;
      }
    }
    public string Time {
      get {
        return this.timeField;
      }
      set {
        this.timeField = value;
      }
    }
    public string LocationCode {
      get {
        return this.locationCodeField;
      }
      set {
        this.locationCodeField = value;
      }
    }
    public CountryCode3 CountryCode {
      get {
        return this.countryCodeField;
      }
      set {
        this.countryCodeField = value;
      }
    }
  }
  
  [System.Serializable()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.Xml.Serialization.XmlTypeAttribute(TypeName="OriginalIssueType", Namespace="http://eltatra.com/flx/FareRulesRS")]
  [System.Diagnostics.DebuggerStepThrough()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlRootAttribute("OriginalIssueType", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=true)]
  public class OriginalIssueType3 {
    
    private string issuingAgentIDField;
    
    private System.DateTime dateOfIssueField;
    
    private bool dateOfIssueFieldSpecified;
    
    private string locationCodeField;
    
    private string ticketDocumentNbrField;
    
    public string IssuingAgentID {
      get {
        return this.issuingAgentIDField;
      }
      set {
        this.issuingAgentIDField = value;
      }
    }
    [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
    public System.DateTime DateOfIssue {
      get {
        return this.dateOfIssueField;
      }
      set {
        this.dateOfIssueField = value;
      }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DateOfIssueSpecified {
      get {
        return this.dateOfIssueFieldSpecified;
      }
      set {
        this.dateOfIssueFieldSpecified = value;
      }
    }
    public string LocationCode {
      get {
        return this.locationCodeField;
      }
      set {
        this.locationCodeField = value;
      }
    }
    public string TicketDocumentNbr {
      get {
        return this.ticketDocumentNbrField;
      }
      set {
        this.ticketDocumentNbrField = value;
      }
    }
  }
}
