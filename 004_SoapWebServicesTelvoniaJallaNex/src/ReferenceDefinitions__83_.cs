namespace SoapWebServices.Telvonia.JallaNex {
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServicePriceRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("ReferenceDefinitions", Namespace="http://eltatra.com/flx/ServicePriceRQ", IsNullable=false)]
    public class ReferenceDefinitions83 {
        [System.Xml.Serialization.XmlElementAttribute("TravelerRefInfo")]
        public ReferenceDefinitionsTravelerRefInfo83[] TravelerRefInfo;

        [System.Xml.Serialization.XmlElementAttribute("FlightRefInfo")]
        public ReferenceDefinitionsFlightRefInfo83[] FlightRefInfo;

        [System.Xml.Serialization.XmlElementAttribute("ServiceRefInfo")]
        public ReferenceDefinitionsServiceRefInfo83[] ServiceRefInfo;

        [System.Xml.Serialization.XmlElementAttribute("FareRefInfo")]
        public ReferenceDefinitionsFareRefInfo83[] FareRefInfo;

        [System.Xml.Serialization.XmlElementAttribute("SeatRefInfo")]
        public ReferenceDefinitionsSeatRefInfo83[] SeatRefInfo;

        [System.Xml.Serialization.XmlElementAttribute("ChangeRefInfo")]
        public ReferenceDefinitionsChangeRefInfo83[] ChangeRefInfo;

        [System.Xml.Serialization.XmlElementAttribute("DeleteOtherRefInfo")]
        public ReferenceDefinitionsDeleteOtherRefInfo83[] DeleteOtherRefInfo;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServicePriceRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ReferenceDefinitionsTravelerRefInfo83 {
        public string Surname;

        public string GivenName;

        public string Initial;

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DateOfBirth;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateOfBirthSpecified;

        public Gender Gender;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GenderSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PaxType;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AssociationID;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServicePriceRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ReferenceDefinitionsFlightRefInfo83 {
        public string AirlineCode;

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string FlightNumber;

        public Departure83 Departure;

        public Arrival83 Arrival;

        public ClassOfService ClassOfService;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AssociationID;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServicePriceRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Departure", Namespace="http://eltatra.com/flx/ServicePriceRQ", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Departure83 {
        public string AirportCode;

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Date;

        public string Time;

        public string Terminal;

        public string AirportName;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServicePriceRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Arrival", Namespace="http://eltatra.com/flx/ServicePriceRQ", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Arrival83 {

        public string AirportCode;

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Date;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateSpecified;

        public string Time;

        public string Terminal;

        public string AirportName;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServicePriceRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ReferenceDefinitionsServiceRefInfo83 {
        public string ReasonCode;
        
        public string SubCode;

        public TravelerIDRef1 TravelerIDRef;

        [System.Xml.Serialization.XmlElementAttribute("SegmentIDRef")]
        public SegmentIDRef93[] SegmentIDRef;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AssociationID;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServicePriceRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ReferenceDefinitionsFareRefInfo83 {

        [System.Xml.Serialization.XmlElementAttribute("TravelerGroup")]
        public ReferenceDefinitionsFareRefInfoTravelerGroup83[] TravelerGroup;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AssociationID;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServicePriceRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ReferenceDefinitionsFareRefInfoTravelerGroup83 {

        public string TypePriced;

        [System.Xml.Serialization.XmlElementAttribute("TravelerIDRef")]
        public TravelerIDRef1[] TravelerIDRef;

        public string FareCalculation;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServicePriceRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ReferenceDefinitionsSeatRefInfo83 {
        public TravelerIDRef1 TravelerIDRef;

        public SegmentIDRef93 SegmentIDRef;

        public string SeatLocation;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AssociationID;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServicePriceRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ReferenceDefinitionsChangeRefInfo83 {
        public TravelerIDRef1 TravelerIDRef;

        public SegmentIDRef93 SegmentIDRef;

        public ReferenceDefinitionsChangeRefInfoServiceIDRef83 ServiceIDRef;

        public string FFNumber;

        [System.Xml.Serialization.XmlElementAttribute("FOPOther")]
        public ReferenceDefinitionsChangeRefInfoFOPOther83[] FOPOther;

        public string CCNumber;

        public string Email;

        public string TelephoneNumber;

        public string Text;

        public string SSRCode;

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime TktDate;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TktDateSpecified;

        [System.Xml.Serialization.XmlElementAttribute(DataType="time")]
        public System.DateTime TktTime;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TktTimeSpecified;

        public string Address;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AssociationID;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServicePriceRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ReferenceDefinitionsChangeRefInfoServiceIDRef83 {
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public SegmentIDRefTypeRefType RefType;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RefTypeSpecified;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServicePriceRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ReferenceDefinitionsChangeRefInfoFOPOther83 {
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServicePriceRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ReferenceDefinitionsDeleteOtherRefInfo83 {
        public TravelerIDRef1 TravelerIDRef;

        public SegmentIDRef93 SegmentIDRef;

        public ReferenceDefinitionsDeleteOtherRefInfoServiceIDRef83 ServiceIDRef;

        public string FFNumber;

        [System.Xml.Serialization.XmlElementAttribute("FOPOther")]
        public ReferenceDefinitionsDeleteOtherRefInfoFOPOther83[] FOPOther;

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

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AssociationID;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServicePriceRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ReferenceDefinitionsDeleteOtherRefInfoServiceIDRef83 {
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public SegmentIDRefTypeRefType RefType;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RefTypeSpecified;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServicePriceRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ReferenceDefinitionsDeleteOtherRefInfoFOPOther83 {
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
}
