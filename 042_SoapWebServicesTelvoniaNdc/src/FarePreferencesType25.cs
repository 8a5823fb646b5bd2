using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using SoapWebServices;

// Dieser Quellcode wurde automatisch generiert von wsdl4core.
namespace SoapWebServices.Telvonia.Ndc {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FarePreferencesType", Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute("FarePreferencesType", Namespace="http://eltatra.com/flx/OrderRetrieveRQ", IsNullable=true)]
    public class FarePreferencesType25 {
        
        private FarePreferencesTypeType15[] typesField;

        private FarePreferencesTypeFareCodes15 fareCodesField;

        private FarePreferencesTypeTicketDesigs15 ticketDesigsField;

        private FarePreferencesTypeExclusion15 exclusionField;

        private GroupFarePreferencesType15 groupFareField;

        private string preferencesLevelField;

        private string preferencesContextField;

        private string refsField;

        [System.Xml.Serialization.XmlArrayItemAttribute("Type", IsNullable=false)]
        public FarePreferencesTypeType15[] Types {
            get {
                return this.typesField;
            }
            set {
                this.typesField = value;
            }
        }

        public FarePreferencesTypeFareCodes15 FareCodes {
            get {
                return this.fareCodesField;
            }
            set {
                this.fareCodesField = value;
            }
        }

        public FarePreferencesTypeTicketDesigs15 TicketDesigs {
            get {
                return this.ticketDesigsField;
            }
            set {
                this.ticketDesigsField = value;
            }
        }

        public FarePreferencesTypeExclusion15 Exclusion {
            get {
                return this.exclusionField;
            }
            set {
                this.exclusionField = value;
            }
        }

        public GroupFarePreferencesType15 GroupFare {
            get {
                return this.groupFareField;
            }
            set {
                this.groupFareField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferencesLevel {
            get {
                return this.preferencesLevelField;
            }
            set {
                this.preferencesLevelField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferencesContext {
            get {
                return this.preferencesContextField;
            }
            set {
                this.preferencesContextField = value;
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    public class FarePreferencesTypeFareCodes15 {
        
        private FarePreferencesTypeFareCodesCode15[] codeField;

        private string preferencesLevelField;

        private string preferencesContextField;

        [System.Xml.Serialization.XmlElementAttribute("Code")]
        public FarePreferencesTypeFareCodesCode15[] Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferencesLevel {
            get {
                return this.preferencesLevelField;
            }
            set {
                this.preferencesLevelField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferencesContext {
            get {
                return this.preferencesContextField;
            }
            set {
                this.preferencesContextField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    public class FarePreferencesTypeFareCodesCode15 : FareBasisCodeType15 {
        
        private string preferencesLevelField;

        private string preferencesContextField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferencesLevel {
            get {
                return this.preferencesLevelField;
            }
            set {
                this.preferencesLevelField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferencesContext {
            get {
                return this.preferencesContextField;
            }
            set {
                this.preferencesContextField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    public class FarePreferencesTypeTicketDesigs15 {
        
        private FarePreferencesTypeTicketDesigsTicketDesig15[] ticketDesigField;

        private string preferencesLevelField;

        private string preferencesContextField;

        [System.Xml.Serialization.XmlElementAttribute("TicketDesig")]
        public FarePreferencesTypeTicketDesigsTicketDesig15[] TicketDesig {
            get {
                return this.ticketDesigField;
            }
            set {
                this.ticketDesigField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferencesLevel {
            get {
                return this.preferencesLevelField;
            }
            set {
                this.preferencesLevelField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferencesContext {
            get {
                return this.preferencesContextField;
            }
            set {
                this.preferencesContextField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    public class FarePreferencesTypeTicketDesigsTicketDesig15 : TicketDesignatorType15 {
        
        private string preferencesLevelField;

        private string preferencesContextField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferencesLevel {
            get {
                return this.preferencesLevelField;
            }
            set {
                this.preferencesLevelField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferencesContext {
            get {
                return this.preferencesContextField;
            }
            set {
                this.preferencesContextField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    public class FarePreferencesTypeExclusion15 {
        
        private bool noMinStayIndField;

        private bool noMinStayIndFieldSpecified;

        private bool noMaxStayIndField;

        private bool noMaxStayIndFieldSpecified;

        private bool noAdvPurchaseIndField;

        private bool noAdvPurchaseIndFieldSpecified;

        private bool noPenaltyIndField;

        private bool noPenaltyIndFieldSpecified;

        public bool NoMinStayInd {
            get {
                return this.noMinStayIndField;
            }
            set {
                this.noMinStayIndField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NoMinStayIndSpecified {
            get {
                return this.noMinStayIndFieldSpecified;
            }
            set {
                this.noMinStayIndFieldSpecified = value;
            }
        }

        public bool NoMaxStayInd {
            get {
                return this.noMaxStayIndField;
            }
            set {
                this.noMaxStayIndField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NoMaxStayIndSpecified {
            get {
                return this.noMaxStayIndFieldSpecified;
            }
            set {
                this.noMaxStayIndFieldSpecified = value;
            }
        }

        public bool NoAdvPurchaseInd {
            get {
                return this.noAdvPurchaseIndField;
            }
            set {
                this.noAdvPurchaseIndField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NoAdvPurchaseIndSpecified {
            get {
                return this.noAdvPurchaseIndFieldSpecified;
            }
            set {
                this.noAdvPurchaseIndFieldSpecified = value;
            }
        }

        public bool NoPenaltyInd {
            get {
                return this.noPenaltyIndField;
            }
            set {
                this.noPenaltyIndField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NoPenaltyIndSpecified {
            get {
                return this.noPenaltyIndFieldSpecified;
            }
            set {
                this.noPenaltyIndFieldSpecified = value;
            }
        }
    }
}
