namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OfferClassUpgradeType5))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "InstrClassUpgradeType", Namespace = "http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("InstrClassUpgradeType", Namespace = "http://eltatra.com/flx/OfferPriceRS", IsNullable = true)]
    public class InstrClassUpgradeType6
    {
        private ClassOfService6[] classesField;

        [System.Xml.Serialization.XmlArrayItemAttribute("ClassOfService", IsNullable = false)]
        public ClassOfService6[] Classes
        {
            get
            {
                return classesField;
            }
            set
            {
                classesField = value;
            }
        }
    }
}
