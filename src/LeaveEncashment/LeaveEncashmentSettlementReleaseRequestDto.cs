using System;
using System.Collections.Generic;

namespace ZENVELIX.CompBenefitsSvc.LeaveEncashment;

/// <summary>
/// Request to manually mark Drafted-within-Settlement LE ledgers as disbursed without waiting for the BackJob.
/// Aligns with /api/v1/leave-encashment/release-payrolls → /release-settlements (forum parity).
/// Mirrors AWD's EncashmentSettlementReleaseRequestDto: direct disburse without external disbursement hops.
/// The BackJob filters on settlement-pickup proof fields (SettlementId + ResumptionDate) rather than
/// the settlement Closed state — so no non-persistent settlement snapshot should be stamped here.
/// </summary>
public class LeaveEncashmentSettlementReleaseRequestDto
{
    /// <summary>LedgerIds (LeavePaymentLedger.Id) to release.
    /// Each must be LPET=Leave_Encashment, Status=Drafted, EarningComponent.Type.Category=Leave_Pay,
    /// and LedgerId.ReleaseRouting.PaymentGateway=Settlement.
    /// </summary>
    public IList<Guid> LedgerIds { get; set; } = null!;

    /// <summary>Disbursement date to record for each ledger.</summary>
    public DateTime DisbursedOn { get; set; }
}
