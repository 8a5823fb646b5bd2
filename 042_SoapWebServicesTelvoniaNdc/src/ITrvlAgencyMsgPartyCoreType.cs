/*
 * A travel agency party exposing its agent user.
 */
namespace SoapWebServices.Telvonia.Ndc {
    public interface ITrvlAgencyMsgPartyCoreType {
        AgentUser8 AgentUser { get; }
    }
}
