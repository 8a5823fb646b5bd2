using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc {
    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [XmlType(TypeName="OriginDestinationType", Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    [XmlRoot("OriginDestinationType", Namespace="http://eltatra.com/flx/OrderReshopRQ", IsNullable=true)]
    public class OriginDestinationType13 {
        
        private DepartureCode13 departureCodeField;
        
        private ArrivalCode13 arrivalCodeField;
        
        private string refsField;
        
        private string originDestinationKeyField;
        
        /// <remarks/>
        public DepartureCode13 DepartureCode {
            get {
                return this.departureCodeField;
            }
            set {
                this.departureCodeField = value;
            }
        }
        
        /// <remarks/>
        public ArrivalCode13 ArrivalCode {
            get {
                return this.arrivalCodeField;
            }
            set {
                this.arrivalCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string OriginDestinationKey {
            get {
                return this.originDestinationKeyField;
            }
            set {
                this.originDestinationKeyField = value;
            }
        }
    }
}
