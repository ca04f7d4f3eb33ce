using System;
using ZENVELIX.Common.Enums.Leave;
using ZENVELIX.CompBenefitsSvc.LeavePaymentLedgers;

namespace ZENVELIX.CompBenefitsSvc.LeaveEncashment;

/// <summary>
/// V1 ingest response for creating a leave encashment ledger.
/// Mirrors <see cref="AdditionalWorkingDays.CreateAdwLedgerV1ResponseDto"/> but without the
/// ADW-specific <c>AdwLedgerSourceDto</c> (Leave Encashment has no upstream resumption).
/// </summary>
public class CreateLeaveEncashmentLedgerV1ResponseDto
{
    // ── Ledger identity ───────────────────────────────────────────────────────

    public Guid LeavePaymentLedgerId { get; set; }

    /// <summary>
    /// Echoes the request's idempotency key so a replay can be matched to its original submission.
    /// </summary>
    public Guid LeavePaymentApplicationId { get; set; }

    /// <summary>
    /// Declared non-null, so producers must always populate it.
    /// </summary>
    public string ExternalId { get; set; } = null!;

    /// <summary>
    /// Human-readable document number (e.g., "LPL-25-09-000001").
    /// </summary>
    public string? DocumentNo { get; set; }

    // ── Source / routing ─────────────────────────────────────────────────────

    /// <summary>
    /// Effective RecordSource stored on the ledger.
    /// Leave_Encashment = LE request; Other_Service_API_Driven = FnF.
    /// </summary>
    public LeavePaymentRecordSourceEnum RecordSource { get; set; }

    // ── Status after creation ─────────────────────────────────────────────────

    /// <summary>
    /// Current LPL.Status (Draft | Approved).
    /// </summary>
    public LeavePaymentLedgerStatusEnum Status { get; set; }

    /// <summary>
    /// Effective LPL.ProcessingMode (mirrors LpaProcessingMode).
    /// </summary>
    public LeavePaymentProcessingModeEnum ProcessingMode { get; set; }

    // ── Source metadata (needed for first-row audit in LLEH consumer path) ───

    /// <summary>
    /// Effective LPL.CreatedByType mapped from the LPL source submission context.
    /// Returned so the consumer can stamp the first audit row without a second lookup.
    /// </summary>
    public ActorTypeEnum CreatedByType { get; set; }

    /// <summary>
    /// Lineage fields are echoed from the request so consumers can write audit rows without reading
    /// the ledger again.
    /// </summary>
    public SourceSubmissionModeEnum SourceSubmissionMode { get; set; }

    public LeavePaymentProcessingModeEnum SourceLpaProcessingMode { get; set; }

    public LeavePaymentApplicationApprovalStatusEnum SourceLpaApprovalStatus { get; set; }

    public LeavePaymentApplicationRecordSourceEnum SourceLpaRecordSource { get; set; }

    // ── Computed amounts ──────────────────────────────────────────────────────

    /// <summary>
    /// Stored LPL.AmountPayable — signed sum of slab-level computed values.
    /// </summary>
    public decimal AmountPayable { get; set; }

    // ── Idempotency signal ────────────────────────────────────────────────────

    /// <summary>
    /// True when the submission returned an existing ledger via idempotency branch.
    /// </summary>
    public bool IsIdempotentReplay { get; set; }

    /// <summary>
    /// Optional remark for diagnostics.
    /// </summary>
    public string? Message { get; set; }
}
