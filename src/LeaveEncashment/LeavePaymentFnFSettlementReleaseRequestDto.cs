using System;
using System.Collections.Generic;

namespace ZENVELIX.CompBenefitsSvc.LeaveEncashment;

/// <summary>
/// Per-ledger amount-paid pair. Replaces the primitive <c>IDictionary&lt;Guid,decimal&gt;</c>
/// so the contract survives <c>contracts.*.conf.json</c> generation
/// (wide payloads use flat typed params, not IDictionary).
/// </summary>
public class LedgerPaymentItem {
    /// <summary>
    /// Must refer to a ledger inside the targeted settlement; each ledger should appear once.
    /// </summary>
    public Guid LedgerId { get; set; }
    /// <summary>
    /// The amount actually paid, which can differ from the ledger's computed AmountPayable.
    /// </summary>
    public decimal PaidAmount { get; set; }

    /// <summary>Employee paid-on date recorded by Finance during reconciliation.</summary>
    public DateTime PaidDate { get; set; }

    /// <summary>Payment method label (e.g. "Bank_Credit"). Free-string is intentional —
    /// BackJob reconciliation passes through the Finance team's original wording verbatim.</summary>
    public string PaymentMethod { get; set; } = null!;

    /// <summary>Optional Finance.BankList Guid. Null = unset.</summary>
    public Guid? BankAccountId { get; set; }
}

/// <summary>
/// Request to release all DRAFTED AWD (BT=5) ledgers matching the supplied SettlementId.
/// Called by FnF BackJob during Release / Payouts To Employees.
///
/// Contract shape: flat typed params (parent ids + typed
/// <c>List&lt;T&gt;</c> item lists). The IDictionary&lt;Guid,decimal&gt;
/// shape used originally is non-codegen-safe under
/// <c>contracts.*.conf.json</c> — every payload field MUST be typed/List&lt;T&gt;.
/// AWD-side contract parity with sister forum REL LEAVE_ENCASHMENT is preserved via the
/// <see cref="LedgerPaymentItem"/> typed wrapper (mirrors <c>EarningItem</c> on REL).
/// </summary>
public class LeavePaymentFnFSettlementReleaseRequestDto {

    /// <summary>SettlementId — targets AWD ledgers swept into this settlement.</summary>
    public Guid SettlementId { get; set; }

    /// <summary>Per-ledger paid amounts. MUST cover every ledger settled by this Fnf settlement.</summary>
    public IList<LedgerPaymentItem> PaymentsByLedger { get; set; } = null!;
}

/// <summary>
/// Result returned after bulk disburse of AWD ledgers linked to a Fnf settlement.
/// </summary>
public class LeavePaymentFnFSettlementReleaseResponseDto {

    /// <summary>Number of AWD ledgers successfully disbursed.</summary>
    public int ReleasedCount { get; set; }

    /// <summary>IDs of the ledgers that were disbursed.</summary>
    public IList<Guid> ReleasedLedgerIds { get; set; } = null!;
}
