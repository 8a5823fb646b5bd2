using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus;

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "AuthAccountType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
[XmlRoot("AuthAccountType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable = true)]
public class AuthAccountType2
{
    public string AccountID;

    public string AccountName;

    public string FirstName;

    public string LastName;
}
