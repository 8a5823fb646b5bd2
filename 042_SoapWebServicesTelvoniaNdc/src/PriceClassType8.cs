namespace SoapWebServices.Telvonia.Ndc
{
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Xml.Schema;
    using System.Xml;
    using System.ComponentModel;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PriceClassType", Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PriceClassType", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=true)]
    public class PriceClassType8 {
        private string nameField;
        
        private string codeField;

        private Description8[] descriptionsField;

        private FareBasisCode8 fareBasisCodeField;

        private ClassOfService9[] classOfServiceField;

        private string displayOrderField;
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

        public string Code
        {
            get
            {
                return this.codeField;
            }
            set
            {
                this.codeField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("Description", IsNullable=false)]
        public Description8[] Descriptions {
            get {
                return this.descriptionsField;
            }
            set {
                this.descriptionsField = value;
            }
        }

        public FareBasisCode8 FareBasisCode {
            get {
                return this.fareBasisCodeField;
            }
            set {
                this.fareBasisCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ClassOfService")]
        public ClassOfService9[] ClassOfService {
            get {
                return this.classOfServiceField;
            }
            set {
                this.classOfServiceField = value;
            }
        }

        public string DisplayOrder {
            get {
                return this.displayOrderField;
            }
            set {
                this.displayOrderField = value;
            }
        }

        private string priceClassIDField;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string PriceClassID
        {
            get
            {
                return this.priceClassIDField;
            }
            set
            {
                this.priceClassIDField = value;
            }
        }
    }
}
