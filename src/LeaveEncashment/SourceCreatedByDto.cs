using System;
using ZENVELIX.Common.Enums.Leave;

namespace ZENVELIX.CompBenefitsSvc.LeaveEncashment;

/// <summary>
/// Mirrors LeaveSvc's <c>CreatedByDto</c> — the actor who performed the action.
/// Passed through V1 ingest unchanged.
/// </summary>
public class SourceCreatedByDto
{
    /// <summary>
    /// Actor category; it feeds the CreatedByType mapping together with SourceSubmissionMode.
    /// </summary>
    public ActorTypeEnum Type { get; set; }

    /// <summary>
    /// Login identity of the actor; it can differ from the ledger's EmployeeId when HR acts on an
    /// employee's behalf.
    /// </summary>
    public Guid LoginId { get; set; }

    public string? LoginName { get; set; }

    /// <summary>True when the login resolves to an employee (HR-on-behalf-of-employee case).</summary>
    public bool IsEmployee { get; set; }

    /// <summary>Populated only when <see cref="IsEmployee"/> is true.</summary>
    public SourceCreatedByEmployeeDto? Employee { get; set; }
}
