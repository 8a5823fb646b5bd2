using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.sabre
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Calculate.MiscTransInfo", Namespace="http://services.sabre.com/STL/v01")]
    [XmlRootAttribute("Calculate.MiscTransInfo", Namespace="http://services.sabre.com/STL/v01", IsNullable=true)]
    public class CalculateMiscTransInfo
    {

        /// <remarks/>
        public CurrencyCodeList1 InputCurrency;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InputCurrencySpecified;

        /// <remarks/>
        public bool ExemptGSTTax;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExemptGSTTaxSpecified;

        /// <remarks/>
        public bool ExemptPSTTax;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExemptPSTTaxSpecified;
    }
}
