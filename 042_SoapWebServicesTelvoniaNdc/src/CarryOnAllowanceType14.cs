using SoapWebServices.Telvonia.Ndc;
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
    [XmlType(TypeName = "CarryOnAllowanceType", Namespace = NamespaceConstants.OrderReshopRS)]
    [XmlRoot("CarryOnAllowanceType", Namespace = NamespaceConstants.OrderReshopRS, IsNullable = true)]
    public class CarryOnAllowanceType14
    {

        /// <remarks/>
        [XmlElement("CarryOnBag")]
        public CarryOnAllowanceTypeCarryOnBag14[] CarryOnBag { get; set; }
    }
}
