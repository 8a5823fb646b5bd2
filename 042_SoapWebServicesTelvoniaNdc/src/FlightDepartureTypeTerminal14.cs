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
    public class FlightDepartureTypeTerminal14 : IFlightTerminal
    {
        private string nameField;
        private string gateField;

        /// <remarks/>
        public string Name 
        { 
            get { return this.nameField; } 
            set { this.nameField = value; } 
        }

        /// <remarks/>
        public string Gate 
        { 
            get { return this.gateField; } 
            set { this.gateField = value; } 
        }
    }
}
