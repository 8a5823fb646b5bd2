/*
 * Carries the result of ticket issuing: issued numbers, issue time and an external error, plus two
 * lists of per-ticket errors that are created on first add. TotalError joins ErrorInfo and both
 * lists into one text.
 */
using EVDEFEN.Travel.DataFabric;
using System;
using System.Collections.Generic;
using System.Linq;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.WF;
using EVDEFEN.Travel.Processor.WF.History;
using EVDEFEN.I18n;
using EVDEFEN.Processor.WF;
using History = EVDEFEN.Travel.Processor.Actions.History;

#nullable enable

namespace EVDEFEN.Travel.Processor.Actions;

public class GdsIssueTicketActionAnswer : ActionResultAnswer
{
    public string[]? IssuedTicketNumbers { get; set; }
    public DateTime Issued { get; set; }
    public ExtIssueTicketError? ExtError { get; set; }

    public List<WrongFopError>? WrongFopErrors { get; set; }

    /// <summary>
    /// The list is created on first use, so it stays null while there are no errors.
    /// </summary>
    public void AddWrongFopError(ToTicketDescriptor[]? toTicket, string error)
    {
        WrongFopErrors ??= new();
        WrongFopErrors.Add(new() { ToTicket = toTicket, Error = error });
    }

    public class WrongFopError
    {
        public ToTicketDescriptor[]? ToTicket { get; set; }
        public string Error { get; set; }
    }

    public List<CannotChangeIssuingCarrierError>? CannotChangeIssuingCarrierErrors { get; set; }

    /// <summary>
    /// Same lazy creation as AddWrongFopError, kept in a separate list.
    /// </summary>
    public void AddCannotChangeIssuingCarrierError(ToTicketDescriptor[]? toTicket, string error)
    {
        CannotChangeIssuingCarrierErrors ??= new();
        CannotChangeIssuingCarrierErrors.Add(new() { ToTicket = toTicket, Error = error });
    }

    public class CannotChangeIssuingCarrierError
    {
        public ToTicketDescriptor[]? ToTicket { get; set; }
        public string Error { get; set; }
    }

    /// <summary>
    /// Order is ErrorInfo, then form-of-payment errors, then issuing carrier errors, with repeats
    /// removed. With ErrorInfo "X" and two errors "Y" and "Y" the result is "X", a blank line, "Y".
    /// With nothing to report it is null.
    /// </summary>
    public string? TotalError
    {
        get
        {
            var errors = new List<string>();

            if (!string.IsNullOrWhiteSpace(ErrorInfo))
                errors.Add(ErrorInfo);

            if (WrongFopErrors?.Count > 0)
                errors.AddRange(WrongFopErrors.Select(e => e.Error));

            if (CannotChangeIssuingCarrierErrors?.Count > 0)
                errors.AddRange(CannotChangeIssuingCarrierErrors.Select(e => e.Error));

            return errors.Count > 0 ? string.Join("\r\n\r\n", errors.Distinct()) : null;
        }
    }
}
