using System;

namespace ZENVELIX.CompBenefitsSvc.LeaveEncashment;

/// <summary>
/// Request to mark a Drafted AWD ledger as Disbursed during the BackJob payroll-release flow.
/// Mirrors ReimbursementLedger flat-field release contract (no nested envelopes).
/// </summary>
public class LeavePaymentReleaseRequestDto
{
    /// <summary>
    /// Defensive join — the target md_payroll.Id. Service rejects when the ledger's
    /// ReleaseRouting.ResourceId does not match this payroll, or when the ledger's
    /// ResumptionDate is not in the payroll's [DurationFrom, DurationTo] range.
    /// </summary>
    public Guid PayrollId { get; set; }

    /// <summary>Amount paid for this AWD ledger in the current payroll release.</summary>
    public decimal AmountPaid { get; set; }

    /// <summary>Disbursement date to record for the AWD ledger.</summary>
    public DateTime DisbursedOn { get; set; }
}
