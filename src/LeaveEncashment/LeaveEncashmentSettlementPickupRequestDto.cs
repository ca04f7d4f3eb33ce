using System;
using System.Collections.Generic;

namespace ZENVELIX.CompBenefitsSvc.LeaveEncashment;

/// <summary>
/// DTO for marking selected LE settlement ledgers as picked up into the open FnF settlement period.
/// </summary>
public class LeaveEncashmentSettlementPickupRequestDto
{
    /// <summary>LedgerIds (LeavePaymentLedger.Id) to mark as picked up into the open settlement.
    /// Each must be LPET=Leave_Encashment, Status=Computed, EarningComponent.Type.Category=Leave_Pay,
    /// and LedgerId.ReleaseRouting.PaymentGateway=Settlement.
    /// </summary>
    public IList<Guid> LedgerIds { get; set; } = null!;
}
