using System;
using System.Collections.Generic;

namespace ZENVELIX.CompBenefitsSvc.LeaveEncashment;

/// <summary>
/// Minimal employee descriptor carried inside the source <see cref="SourceCreatedByDto"/>.
/// </summary>
public class SourceCreatedByEmployeeDto
{
    /// <summary>
    /// Employee profile of the acting login, which can differ from the employee the ledger belongs
    /// to.
    /// </summary>
    public Guid EmployeeId { get; set; }

    public Guid EmployeePlaceholderId { get; set; }

    public string? EmployeeCode { get; set; }

    /// <summary>Multilingual display name keyed by IETF language tag.</summary>
    public Dictionary<string, string> EmployeeName { get; set; } = [];

    /// <summary>
    /// Display-only fields carried as supplied and never resolved again.
    /// </summary>
    public string? ThumbnailPicture { get; set; }

    public string? Email { get; set; }
}
