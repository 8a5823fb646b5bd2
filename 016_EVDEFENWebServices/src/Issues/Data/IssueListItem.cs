/*
 * Flat row for issue lists: id, numeric status, subject, and who created and last modified it, and
 * when.
 */
using System;

namespace EVDEFEN.Web.Services.Issues.Data;

public class IssueListItem
{
    public int Id { get; set; }
    public int Status { get; set; }
    public string Subject { get; set; } = default!;
    public DateTime Created { get; set; }
    public string CreatedBy { get; set; } = default!;
    public DateTime? Modified { get; set; }
    public string? ModifiedBy { get; set; }
}
