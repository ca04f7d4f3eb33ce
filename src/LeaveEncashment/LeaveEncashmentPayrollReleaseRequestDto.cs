using System;
using System.Collections.Generic;

namespace ZENVELIX.CompBenefitsSvc.LeaveEncashment;

/// <summary>
/// Request to manually mark Computed LE ledgers as disbursed without waiting for the BackJob.
/// Maps to POST /api/v1/leave-encashment/release-payrolls in the FE.
/// Using the generic /ledgers/{id}/status PATCH for payroll release is constrained by
/// the component-type policy — this dedicated endpoint bypasses that restriction.
/// </summary>
public class LeaveEncashmentPayrollReleaseRequestDto
{
    /// <summary>LedgerIds (LeavePaymentLedger Id) to release.
    /// Each must be LPET=Leave_Encashment, Status=Computed, EarningComponent.Type.Category=Leave_Pay.
    /// </summary>
    public IList<Guid> LedgerIds { get; set; } = null!;

    /// <summary>Disbursement date to record for each ledger.</summary>
    public DateTime DisbursedOn { get; set; }
}
