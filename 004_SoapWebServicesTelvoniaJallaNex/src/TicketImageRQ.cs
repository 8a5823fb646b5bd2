using System.Xml.Serialization;
namespace SoapWebServices.Telvonia.JallaNex {
}
