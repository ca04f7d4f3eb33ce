using System;
using ZENVELIX.Common.Enums.Shared;

namespace ZENVELIX.CompBenefitsSvc.LeaveEncashment;

/// <summary>
/// Payroll routing details embedded in <see cref="CreateLeaveEncashmentLedgerV1RequestDto"/> and in the ledger record.
/// Mirrors the pattern used by AWD ledger.
/// </summary>
public class InPayrollReleaseDetailsForLedgerDto
{
    /// <summary>Declared PayFrequency — Draft pickup routes payroll claims using this + PeriodStartOn.</summary>
    public TimePeriodEnum PayFrequency { get; set; }

    /// <summary>Clear-cut period start date used for payroll claim attribution in Draft pickup.</summary>
    public DateTime PeriodStartOn { get; set; }
}
