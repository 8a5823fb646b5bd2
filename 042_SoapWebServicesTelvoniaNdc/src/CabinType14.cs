namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.ComponentModel;
    using System;
    
    
    /// <remarks/>
    [System.Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(TypeName="CodesetType", Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [XmlRoot("CodesetType", Namespace="http://eltatra.com/flx/OrderReshopRS", IsNullable=true)]
    public class CodesetType14 {
        
        private string codeField;
        
        private string definitionField;
        
        private string tableNameField;
        
        private string linkField;
        
        private string refsField;
        
        /// <remarks/>
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        /// <remarks/>
        public string Definition {
            get {
                return this.definitionField;
            }
            set {
                this.definitionField = value;
            }
        }
        
        /// <remarks/>
        public string TableName {
            get {
                return this.tableNameField;
            }
            set {
                this.tableNameField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(DataType="anyURI")]
        public string Link {
            get {
                return this.linkField;
            }
            set {
                this.linkField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [XmlRoot("CabinType", Namespace="http://eltatra.com/flx/OrderReshopRS", IsNullable=false)]
    public class CabinType14 : CodesetType14 {
        
        private string nameField;
        
        private string[] originDestinationReferencesField;
        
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
        [XmlElement("OriginDestinationReferences", DataType="IDREFS")]
        public string[] OriginDestinationReferences {
            get {
                return this.originDestinationReferencesField;
            }
            set {
                this.originDestinationReferencesField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [XmlRoot("ClassOfService", Namespace="http://eltatra.com/flx/OrderReshopRS", IsNullable=false)]
    public class ClassOfService15 : FlightCOS_CoreType14 {
    }
    
    /// <remarks/>
    [System.Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(TypeName="FlightCOS_CoreType", Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [XmlRoot("FlightCOS_CoreType", Namespace="http://eltatra.com/flx/OrderReshopRS", IsNullable=true)]
    public class FlightCOS_CoreType14 : IFlightCOS_CoreType {
        
        private FlightCOS_CoreTypeCode14 codeField;
        
        private FlightCOS_CoreTypeMarketingName14 marketingNameField;
        
        private string fareBasisCodeField;
        
        private string refsField;
        
        /// <remarks/>
        public FlightCOS_CoreTypeCode14 Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        /// <remarks/>
        public FlightCOS_CoreTypeMarketingName14 MarketingName {
            get {
                return this.marketingNameField;
            }
            set {
                this.marketingNameField = value;
            }
        }
        
        /// <remarks/>
        public string FareBasisCode {
            get {
                return this.fareBasisCodeField;
            }
            set {
                this.fareBasisCodeField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }

        IFlightCOS_CoreTypeCode IFlightCOS_CoreType.Code => this.Code;
    }
    
    /// <remarks/>
    [System.Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    public class FlightCOS_CoreTypeCode14 : IFlightCOS_CoreTypeCode {
        
        private int seatsLeftField;

        private bool seatsLeftFieldSpecified;

        private string valueField;
        
        /// <remarks/>
        [XmlAttribute()]
        public int SeatsLeft {
            get {
                return this.seatsLeftField;
            }
            set {
                this.seatsLeftField = value;
            }
        }

        /// <remarks/>
        [XmlIgnore()]
        public bool SeatsLeftSpecified {
            get {
                return this.seatsLeftFieldSpecified;
            }
            set {
                this.seatsLeftFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlText()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    public class FlightCOS_CoreTypeMarketingName14 {
        
        private string cabinDesignatorField;
        
        private string valueField;
        
        /// <remarks/>
        [XmlAttribute()]
        public string CabinDesignator {
            get {
                return this.cabinDesignatorField;
            }
            set {
                this.cabinDesignatorField = value;
            }
        }
        
        /// <remarks/>
        [XmlText()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
