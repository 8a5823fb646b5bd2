using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "AircraftMetadataType", Namespace = "http://eltatra.com/flx/FareRulesRS")]
    [XmlRoot("AircraftMetadataType", Namespace = "http://eltatra.com/flx/FareRulesRS", IsNullable = true)]
    public class AircraftMetadataType3 : MetadataObjectBaseType3
    {
        private string tailNumberField;
        private string nameField;

        public string TailNumber
        {
            get
            {
                return this.tailNumberField;
            }
            set
            {
                this.tailNumberField = value;
            }
        }

        public string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }
    }
}
