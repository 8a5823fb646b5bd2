using System.CodeDom.Compiler;
using System.Xml.Serialization;
namespace webservices.amadeus {
}
