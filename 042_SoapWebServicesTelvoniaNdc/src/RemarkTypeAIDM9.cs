namespace SoapWebServices.Telvonia.Ndc
{
}
