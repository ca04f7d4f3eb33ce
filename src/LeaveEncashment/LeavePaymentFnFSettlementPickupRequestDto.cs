using System;

namespace ZENVELIX.CompBenefitsSvc.LeaveEncashment;

/// <summary>
/// Request to bounce all DRAFTED AWD (BT=5) ledgers matching the supplied SettlementId
/// back to COMPUTED, clearing pickup proof fields. Used at end-of-release flow when a
/// settlement is being abandoned/failed and its AWD ledgers return to the Computed staging pool.
/// </summary>
public class LeavePaymentFnFSettlementPickupRequestDto {

    /// <summary>EmployeeId stamped on the AWD ledger (routing key).</summary>
    public Guid EmployeeId { get; set; }

    /// <summary>SettlementId — targets AWD ledgers that were swept into this settlement.</summary>
    public Guid SettlementId { get; set; }
}

/// <summary>
/// Response returned after bulk sweep-back of AWD ledgers to Computed.
/// </summary>
public class LeavePaymentFnFSettlementPickupResponseDto {

    /// <summary>Number of AWD ledgers successfully swept back to Computed.</summary>
    public int SweptCount { get; set; }

    /// <summary>IDs of the ledgers that were swept back.</summary>
    public System.Collections.Generic.IList<Guid> SweptLedgerIds { get; set; } = null!;
}
