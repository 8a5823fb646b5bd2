using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(TypeName = "CarryOnAllowanceType", Namespace = "http://eltatra.com/flx/FareRulesRS")]
    [XmlRoot("CarryOnAllowanceType", Namespace = "http://eltatra.com/flx/FareRulesRS", IsNullable = true)]
    public class CarryOnAllowanceType3
    {
        private CarryOnAllowanceTypeCarryOnBag3[] carryOnBagField;

        /// <remarks/>
        [XmlElement("CarryOnBag")]
        public CarryOnAllowanceTypeCarryOnBag3[] CarryOnBag
        {
            get { return this.carryOnBagField; }
            set { this.carryOnBagField = value; }
        }
    }
}
