using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
namespace webservices.sabre
{
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "Amounts.RelatedDocument", Namespace = "http://www.sabre.com/ns/Ticketing/EDoc")]
    [XmlRoot("Amounts.RelatedDocument", Namespace = "http://www.sabre.com/ns/Ticketing/EDoc", IsNullable = true)]
    public class AmountsRelatedDocument1
    {
        public AmountBasic1 Original;
        public AmountBasic1 Base;
        public AmountBasic1 Equivalent;
        public AmountBasic1 TotalTax;
        public AmountBasic1 Total;

        public AmountsRelatedDocument1()
        {
        }
    }
}
