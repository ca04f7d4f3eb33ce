using System;
using System.Collections.Generic;
using ZENVELIX.Common.Objects.Shared;
using ZENVELIX.CompBenefitsSvc.LeaveEncashment;

namespace ZENVELIX.CompBenefitsSvc.AdditionalWorkingDays;

/// <summary>
/// CompBenefits slab calculation. Request to create an ADW payment ledger.
/// </summary>
public class CreateAdditionalWorkingDayLedgerDto
{
    /// <summary>
    /// Unsigned, so a negative day count cannot be represented.
    /// </summary>
    public uint NumberOfDays { get; set; }

    /// <summary>LeaveType mapping structural ref.</summary>
    public OrgRefObj LeaveDetails { get; set; } = null!;

    /// <summary>EarningType reference for AWD calculation. Required.</summary>
    public Guid EarningTypeId { get; set; }

    /// <summary>EarningNameId reference for AWD calculation. Required.</summary>
    public Guid EarningComponentId { get; set; }

    /// <summary>Accrual-based utilization breakdowns.</summary>
    public object? AccrualUtilizationDetails => null;

    /// <summary>
    /// Per-month slab breakdown.
    /// Each slab has its own MonthYear, TotalAmount, PerDaySalaryRate, CalculationType.
    /// 1 slab for single-month, N for multi-month.
    /// </summary>
    public List<AdditionalWorkingDaysMonthSlabDto> AdditionalWorkingDaysDetails { get; set; } = null!;

    /// <summary>
    /// Supporting documents from the originating service.
    /// Persisted per-row with Name, Size, Blob path, subType.
    /// </summary>
    public ICollection<FileAttachmentObject>? Attachments { get; set; }

    /// <summary>Remarks on the ledger entry.</summary>
    public string? Remarks { get; set; }
}
