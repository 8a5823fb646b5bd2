using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute("MinimumStay", Namespace = "http://eltatra.com/flx/AirShoppingRS", IsNullable = false)]
    public class MinimumStay1
    {

        private object itemField;

        [System.Xml.Serialization.XmlElementAttribute("DayOfWeek",typeof(string), DataType = "positiveInteger")]
        [System.Xml.Serialization.XmlElementAttribute("DayQuantity", typeof(MinimumStayDayQuantity1))]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }
    }
}
