namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "BagDetailAssocType", Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("BagDetailAssocType", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = true)]
    public class BagDetailAssocType19
    {
        private string bagDisclosureReferencesField;
        private string checkedBagReferencesField;
        private string carryOnReferencesField;
        [System.Xml.Serialization.XmlElementAttribute(DataType = "IDREFS")]
        public string BagDisclosureReferences
        {
            get
            {
                return bagDisclosureReferencesField;
            }
            set
            {
                bagDisclosureReferencesField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(DataType = "IDREFS")]
        public string CheckedBagReferences
        {
            get
            {
                return checkedBagReferencesField;
            }
            set
            {
                checkedBagReferencesField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(DataType = "IDREFS")]
        public string CarryOnReferences
        {
            get
            {
                return carryOnReferencesField;
            }
            set
            {
                carryOnReferencesField = value;
            }
        }
    }
}
