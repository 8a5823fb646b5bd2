using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc {
    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = NamespaceConstants.OrderReshopRS)]
    public class FlightDepartureTypeAirportCode14 : IFlightDepartureTypeAirportCode
    {
        private string applicationField;
        private string areaField;
        private DistanceUnitListType14 uOMField;
        private bool uOMFieldSpecified;
        private string valueField;

        /// <remarks/>
        [XmlAttribute()]
        public string Application 
        { 
            get { return this.applicationField; } 
            set { this.applicationField = value; } 
        }

        /// <remarks/>
        [XmlAttribute(DataType = "positiveInteger")]
        public string Area 
        { 
            get { return this.areaField; } 
            set { this.areaField = value; } 
        }

        /// <remarks/>
        [XmlAttribute()]
        public DistanceUnitListType14 UOM 
        { 
            get { return this.uOMField; } 
            set { this.uOMField = value; } 
        }
        
        /// <remarks/>
        [XmlIgnore()]
        public bool UOMSpecified 
        { 
            get { return this.uOMFieldSpecified; } 
            set { this.uOMFieldSpecified = value; } 
        }

        /// <remarks/>
        [XmlText()]
        public string Value 
        { 
            get { return this.valueField; } 
            set { this.valueField = value; } 
        }
    }
}
