namespace EVDEFEN.Reports.V2.OptimizationProfit
{
    /// <summary>
    /// The kind of change an optimization made to a booking, as stored in the changetype column
    /// ("RebookHomePcc", "RebookAlienPcc", "ChangeOffice", "Email", "FareChange", "Rate").
    /// </summary>
    public enum ChangeType
    {
        /// <summary>Rebooked in the home PCC.</summary>
        Home,

        /// <summary>The plain optimization: a rebooking in the home PCC.</summary>
        Optimization = Home,

        /// <summary>Rebooked in an alien (non-home) PCC.</summary>
        Alien,

        /// <summary>The booking was moved to another office.</summary>
        OfficeChange,

        /// <summary>The change was sent by email.</summary>
        Email,

        /// <summary>The fare changed.</summary>
        FareChange,

        /// <summary>The currency rate changed.</summary>
        Rate
    }
}
