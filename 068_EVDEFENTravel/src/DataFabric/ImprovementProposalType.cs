namespace EVDEFEN.Travel.DataFabric;

/// <summary>
/// How an improvement proposal stands to the booking's tickets and to the system: one the system
/// may carry out itself, one found for a ticket (it needs the ticket reissued; the proposal's
/// KeyId is that ticket's number), or one found on a test pricing the system does not put in place
/// (it only informs the agent).
/// </summary>
public enum ImprovementProposalType
{
    Improvement,
    NewTicketedImprovement,
    ImprovementOnlyInfo
}
