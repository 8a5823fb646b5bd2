using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.sabre;

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[XmlType(Namespace="http://webservices.sabre.com/sabreXML/2003/07")]
public class BrandFiltersType 
{
    public BrandFiltersTypeNonBrandedFares NonBrandedFares;

    [XmlElement("Brand")]
    public BrandFilterType[] Brand;
}
