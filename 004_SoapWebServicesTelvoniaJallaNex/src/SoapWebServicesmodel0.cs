namespace SoapWebServices.Telvonia.JallaNex {
    using SimpleSOAPClient;
    using SimpleSOAPClient.Helpers;
    using SimpleSOAPClient.Models;
    using SoapWebServices;
    using System.Xml;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRRebookRQ")]
    public partial class ReferenceDefinitionsDeleteOtherRefInfo55 {
        
        public TravelerIDRef57 TravelerIDRef;
        public SegmentIDRef155 SegmentIDRef;
        public ReferenceDefinitionsDeleteOtherRefInfoServiceIDRef55 ServiceIDRef;
        public string FFNumber;
        [System.Xml.Serialization.XmlElementAttribute("FOPOther")]
        public ReferenceDefinitionsDeleteOtherRefInfoFOPOther55[] FOPOther;
        public string CCNumber;
        public string Email;
        public string TelephoneNumber;
        public string Text;
        public string SSRCode;
        public string ZENBEVIACode;
        public string ServiceTrxRefKey;
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime TktDate;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TktDateSpecified;
        [System.Xml.Serialization.XmlElementAttribute(DataType="time")]
        public System.DateTime TktTime;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TktTimeSpecified;
        public string Address;
        public string CLIDNumber;
        public string CLIDStatus;
        public ReferenceDefinitionsDeleteOtherRefInfoCLIDCompanyCode55 CLIDCompanyCode;
        public ReferenceDefinitionsDeleteOtherRefInfoCLIDCompanyName55 CLIDCompanyName;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AssociationID;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRRebookRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ReservationsDateTime", Namespace="http://eltatra.com/flx/PNRRebookRQ", IsNullable=false)]
    public partial class ReservationsDateTime55 {
        
        [System.Xml.Serialization.XmlElementAttribute("Date", typeof(System.DateTime), DataType="date")]
        [System.Xml.Serialization.XmlElementAttribute("Time", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("TimeStamp", typeof(System.DateTime))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items;
        
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType239[] ItemsElementName;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRRebookRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Rules", Namespace="http://eltatra.com/flx/PNRRebookRQ", IsNullable=false)]
    public partial class Rules55 {
        
        [System.Xml.Serialization.XmlElementAttribute("Category")]
        public RulesCategory220[] Category;
    }
        
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRRebookRQ")]
    public partial class RulesCategory220 {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable=false)]
        public string[] RuleText;
        
        public RulesCategoryTimeLimit55 TimeLimit;
        
        public string Allowed;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("FOP", IsNullable=false)]
        public RulesCategoryFOP55[] Payment;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("TF", IsNullable=false)]
        public RulesCategoryTF55[] TimeAndFees;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Code;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Value;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
    }
        
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRRebookRQ")]
    public partial class RulesCategoryTimeLimit55 {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Hours;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Minutes;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TimeStamp;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TimeZone;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Location;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
        
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRRebookRQ")]
    public partial class RulesCategoryFOP55 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Code;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Num;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Fee;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Curr;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Excl;
    }
        
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRRebookRQ")]
    public partial class RulesCategoryTF55 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Window;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Days;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Hours;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Appl;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Fee;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Curr;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRRebookRQ")]
    [System.Xml.Serialization.XmlRootAttribute("S5", Namespace="http://eltatra.com/flx/PNRRebookRQ", IsNullable=false)]
    public partial class S555 {

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string uid;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRRebookRQ")]
    [System.Xml.Serialization.XmlRootAttribute("S7", Namespace="http://eltatra.com/flx/PNRRebookRQ", IsNullable=false)]
    public partial class S755 {
        

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string uid;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string seq;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string excess_first;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string excess_last;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRRebookRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SecurePaymentVersion2", Namespace="http://eltatra.com/flx/PNRRebookRQ", IsNullable=false)]
    public partial class SecurePaymentVersion255 : SecurePaymentVersion2Type55 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRRebookRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Security", Namespace="http://eltatra.com/flx/PNRRebookRQ", IsNullable=false)]
    public partial class Security55 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string IATA;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string HomeIATA;
        
        public string PseudoCityCode;
        
        public string HomeAgencyCode;
        
        public string LNIATA;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ERSP;
        
        public string Department;
        
        public string DepartmentCode;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRRebookRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SourceStdAttributes", Namespace="http://eltatra.com/flx/PNRRebookRQ", IsNullable=false)]
    public partial class SourceStdAttributes166 : SourceStdAttributes56 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRRebookRQ")]
    [System.Xml.Serialization.XmlRootAttribute("TIVA", Namespace="http://eltatra.com/flx/PNRRebookRQ", IsNullable=false)]
    public partial class TIVA55 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Currency;
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="integer")]
        public string Value;

    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRRebookRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Restrictions", Namespace="http://eltatra.com/flx/PNRRebookRQ", IsNullable=false)]
    public partial class Restrictions11 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(RestrictionsMinimumStay11.Y)]
        public RestrictionsMinimumStay11 MinimumStay;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(RestrictionsMaximumStay11.Y)]
        public RestrictionsMaximumStay11 MaximumStay;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(RestrictionsAdvance11.Y)]
        public RestrictionsAdvance11 Advance;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(RestrictionsPenalty11.Y)]
        public RestrictionsPenalty11 Penalty;
        
        public Restrictions11() {
            this.MinimumStay = RestrictionsMinimumStay11.Y;
            this.MaximumStay = RestrictionsMaximumStay11.Y;
            this.Advance = RestrictionsAdvance11.Y;
            this.Penalty = RestrictionsPenalty11.Y;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRRebookRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PrivateFares", Namespace="http://eltatra.com/flx/PNRRebookRQ", IsNullable=false)]
    public partial class PrivateFares25 {

        public Office15 Office;
        
        [System.Xml.Serialization.XmlElementAttribute("Corporate")]
        public Corporate14[] Corporate;
        
        [System.Xml.Serialization.XmlElementAttribute("PromoCodes")]
        public PromoCodes13[] PromoCodes;
        
        [System.Xml.Serialization.XmlElementAttribute("LoyaltyPrograms")]
        public PrivateFaresLoyaltyPrograms10[] LoyaltyPrograms;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRRebookRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Office", Namespace="http://eltatra.com/flx/PNRRebookRQ", IsNullable=false)]
    public partial class Office15 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OfficeProvider6 Provider;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BasicEndorsement", Namespace="http://eltatra.com/flx/PNRRebookRQ")]
    [System.Xml.Serialization.XmlRootAttribute("BasicEndorsement", Namespace="http://eltatra.com/flx/PNRRebookRQ", IsNullable=true)]
    public partial class BasicEndorsement55 {
        
        [System.Xml.Serialization.XmlElementAttribute("Text")]
        public string[] Text;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CartItemsBaseType", Namespace="http://eltatra.com/flx/PNRRebookRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CartItemsBaseType", Namespace="http://eltatra.com/flx/PNRRebookRQ", IsNullable=true)]
    public partial class CartItemsBaseType55 {
        
        [System.Xml.Serialization.XmlElementAttribute("CartItem")]
        public CartItemsBaseTypeCartItem55[] CartItem;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Children", Namespace="http://eltatra.com/flx/PNRRebookRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Children", Namespace="http://eltatra.com/flx/PNRRebookRQ", IsNullable=true)]
    public partial class Children55 {
        
        [System.Xml.Serialization.XmlElementAttribute("Child")]
        public ChildrenChild55[] Child;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CommissionType", Namespace="http://eltatra.com/flx/PNRRebookRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CommissionType", Namespace="http://eltatra.com/flx/PNRRebookRQ", IsNullable=true)]
    public partial class CommissionType59 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public CommissionTypeType55 Type;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CommissionSource;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute("FlxTransaction", Namespace="http://eltatra.com/flx/PNRRetrieveRQ", IsNullable=false)]
    public partial class FlxTransaction36 {
        
        public string Context;

        public PNRRetrieveRQ PNRRetrieveRQ;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/PNRRetrieveRQ", IsNullable=false)]
    public partial class PNRRetrieveRQ {
        
        public SaleInfo56 SaleInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("AirportCode", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("GivenName", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("NameListReference", typeof(NameListReference))]
        [System.Xml.Serialization.XmlElementAttribute("RecordLocator", typeof(RecordLocator10))]
        [System.Xml.Serialization.XmlElementAttribute("Surname", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items;
        
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType240[] ItemsElementName;
        
        public PseudoCityCode PseudoCityCode;
        
        public Display3 Display;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Version;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime TimeStamp;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimeStampSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TransactionIdentifier;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PrimaryLangID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AltLangID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TargetSystem;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TargetSystemName;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ApplicationID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CorrelationID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(PNRRetrieveRQPNR.Y)]
        public PNRRetrieveRQPNR PNR;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(PNRRetrieveRQItinerary.N)]
        public PNRRetrieveRQItinerary Itinerary;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(PNRRetrieveRQAirSegments.N)]
        public PNRRetrieveRQAirSegments AirSegments;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(PNRRetrieveRQCarSegments.N)]
        public PNRRetrieveRQCarSegments CarSegments;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(PNRRetrieveRQHotelSegments.N)]
        public PNRRetrieveRQHotelSegments HotelSegments;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(PNRRetrieveRQFormOfPayment.N)]
        public PNRRetrieveRQFormOfPayment FormOfPayment;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(PNRRetrieveRQTicket.N)]
        public PNRRetrieveRQTicket Ticket;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(PNRRetrieveRQNames.N)]
        public PNRRetrieveRQNames Names;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(PNRRetrieveRQGeneralInformation.N)]
        public PNRRetrieveRQGeneralInformation GeneralInformation;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(PNRRetrieveRQGeneralRemarks.N)]
        public PNRRetrieveRQGeneralRemarks GeneralRemarks;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(PNRRetrieveRQVendorRecordLocators.N)]
        public PNRRetrieveRQVendorRecordLocators VendorRecordLocators;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string version;

        public PNRRetrieveRQ() {
            this.PNR = PNRRetrieveRQPNR.Y;
            this.Itinerary = PNRRetrieveRQItinerary.N;
            this.AirSegments = PNRRetrieveRQAirSegments.N;
            this.CarSegments = PNRRetrieveRQCarSegments.N;
            this.HotelSegments = PNRRetrieveRQHotelSegments.N;
            this.FormOfPayment = PNRRetrieveRQFormOfPayment.N;
            this.Ticket = PNRRetrieveRQTicket.N;
            this.Names = PNRRetrieveRQNames.N;
            this.GeneralInformation = PNRRetrieveRQGeneralInformation.N;
            this.GeneralRemarks = PNRRetrieveRQGeneralRemarks.N;
            this.VendorRecordLocators = PNRRetrieveRQVendorRecordLocators.N;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SaleInfo", Namespace="http://eltatra.com/flx/PNRRetrieveRQ", IsNullable=false)]
    public partial class SaleInfo56 {
        
        public string CityCode;
        
        public CountryCode67 CountryCode;
        
        public SaleInfoCurrencyCode56 CurrencyCode;
        
        public Identification56 Identification;
        
        public string Channel;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CountryCode", Namespace="http://eltatra.com/flx/PNRRetrieveRQ", IsNullable=false)]
    public partial class CountryCode67 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TaxDesignator;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
}
