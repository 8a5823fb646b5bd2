using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.ComponentModel;

namespace webservices.sabre
{
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType=true, Namespace="http://services.sabre.com/STL/v01")]
    [XmlRoot("STL_Header.RS", Namespace="http://services.sabre.com/STL/v01", IsNullable=false)]
    public class STL_HeaderRS1 : STL_HeaderRS {
    }
}
