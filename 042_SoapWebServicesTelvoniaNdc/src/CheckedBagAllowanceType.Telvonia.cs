using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://eltatra.com/flx/OrderRetrieveRQ", TypeName = "CheckedBagAllowanceType")]
    [System.Xml.Serialization.XmlRootAttribute("CheckedBagAllowanceType", Namespace = "http://eltatra.com/flx/OrderRetrieveRQ", IsNullable = true)]
    public class CheckedBagAllowanceType15
    {

        private CheckedBagAllowanceTypeCheckedBag15[] checkedBagField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CheckedBag")]
        public CheckedBagAllowanceTypeCheckedBag15[] CheckedBag
        {
            get
            {
                return this.checkedBagField;
            }
            set
            {
                this.checkedBagField = value;
            }
        }
    }
}
