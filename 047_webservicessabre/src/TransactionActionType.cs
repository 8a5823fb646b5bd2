using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace webservices.sabre
{
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlType(Namespace = "http://services.sabre.com/STL/v01")]
    public enum TransactionActionType
    {

        Book,

        Quote,

        Hold,

        Initiate,

        Ignore,

        Modify,

        Commit,

        Cancel,

        CommitOverrideEdits,
    }
}
