using System;
using System.Collections.Generic;

namespace ZENVELIX.CompBenefitsSvc.LeaveEncashment;

/// <summary>
/// DTO for marking selected LE payroll ledgers as picked up into an open payroll (Computed → Drafted).
/// Aligns with AWD EncashmentPickupRequestDto: LedgerIds is guaranteed to contain ids whose
/// PaymentGateway is InPayroll; routing by PayrollId happens in the service layer via the ledger's
/// referenced employee + pick-up payroll period.
/// </summary>
public class LeaveEncashmentPayrollPickupRequestDto
{
    /// <summary>LedgerIds (LeavePaymentLedger.Id) to mark as picked up into the open payroll.
    /// Each must be LPET=Leave_Encashment, Status=Computed, EarningComponent.Type.Category=Leave_Pay,
    /// and LedgerId.ReleaseRouting.PaymentGateway=InPayroll.
    /// </summary>
    public IList<Guid> LedgerIds { get; set; } = null!;
}

/// <summary>Result returned after marking LE payroll ledgers as picked up.</summary>
public class LeaveEncashmentPayrollPickupResponseDto
{
    /// <summary>Number of ledgers updated to Drafted (picked up into payroll).</summary>
    public int AffectedCount { get; set; }

    /// <summary>Ids of the ledgers that were picked up.</summary>
    public IList<Guid> LedgerIds { get; set; } = null!;
}
