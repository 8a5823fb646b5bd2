using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.sabre {
    

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/STL_Payload/v02_00")]
    [XmlRootAttribute("ProblemInformation", Namespace="http://services.sabre.com/STL_Payload/v02_00", IsNullable=false)]
    public partial class ProblemInformation12 : ProblemInformation3 {
    }
}
