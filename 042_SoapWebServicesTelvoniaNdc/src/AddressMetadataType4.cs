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
    [XmlType(TypeName = "AddressMetadataType", Namespace = "http://eltatra.com/flx/FareRulesRS")]
    [XmlRoot("AddressMetadataType", Namespace = "http://eltatra.com/flx/FareRulesRS", IsNullable = true)]
    public class AddressMetadataType4 : MetadataObjectBaseType3
    {
        private Position3 positionField;
        private string addressTypeField;
        private AddressMetadataTypeFieldName3[] addressFieldsField;

        public Position3 Position
        {
            get
            {
                return this.positionField;
            }
            set
            {
                this.positionField = value;
            }
        }
        
        public string AddressType
        {
            get
            {
                return this.addressTypeField;
            }
            set
            {
                this.addressTypeField = value;
            }
        }
        
        [XmlArrayItem("FieldName", IsNullable = false)]
        public AddressMetadataTypeFieldName3[] AddressFields
        {
            get
            {
                return this.addressFieldsField;
            }
            set
            {
                this.addressFieldsField = value;
            }
        }
    }
}
