using System;
using ZENVELIX.CompBenefitsSvc.LeavePaymentLedgers;

namespace ZENVELIX.CompBenefitsSvc.AdditionalWorkingDays;

/// <summary>
/// Result of V1 ingest — canonical for ADW.
/// </summary>
public class CreateAdwLedgerV1ResponseDto
{
    /// <summary>
    /// Id of the ledger created or, on a replay, the one that already existed.
    /// </summary>
    public Guid LedgerId { get; set; }
    public string? DocumentNo { get; set; }
    public Guid LeavePaymentApplicationId { get; set; }

    /// <summary>
    /// True when service detected an existing LPL with same
    /// (LeavePaymentApplicationId + SourceService + SourceModule).
    /// </summary>
    public bool IsIdempotentReplay { get; set; }

    /// <summary>
    /// Sum of the slab amounts as stored; it is reported even when zero.
    /// </summary>
    public decimal AmountPayable { get; set; }
    public LeavePaymentLedgerStatusEnum Status { get; set; }
    /// <summary>
    /// Optional diagnostic text; callers should not branch on its content.
    /// </summary>
    public string? Message { get; set; }

    /// <summary>
    /// Source context echoed back to the caller.
    /// </summary>
    public AdwLedgerSourceDto? Source { get; set; }
}

/// <summary>
/// Source context embedded in the V1 ingest response.
/// </summary>
public class AdwLedgerSourceDto
{
    /// <summary>
    /// Echoes the upstream resumption id so the caller can link its resumption record to this
    /// ledger.
    /// </summary>
    public Guid ResumptionApplicationId { get; set; }
}
