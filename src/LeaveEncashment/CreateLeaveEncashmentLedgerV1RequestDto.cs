using System;
using System.Collections.Generic;
using ZENVELIX.Common.Enums.CompBenefit;
using ZENVELIX.Common.Enums.Leave;
using ZENVELIX.Common.Objects.Shared;
using ZENVELIX.CompBenefitsSvc.LeavePaymentLedgers;

namespace ZENVELIX.CompBenefitsSvc.LeaveEncashment;

/// <summary>
/// V1 ingest DTO for creating a leave encashment ledger.
/// Mirrors <see cref="AdditionalWorkingDays.CreateAdwLedgerV1RequestDto"/> but uses LE-specific
/// <see cref="LeaveEncashmentDetailsDto"/> and <see cref="PaymentType"/> <c>Leave_Encashment</c>.
///
/// Two-layer Objects convention:
///   * Raw <c>Dictionary&lt;string, object&gt;</c> ONLY at the HTTP/JSON boundary (this ingest DTO).
///   * Typed wire <c>*Dto</c> and persisted Objects use <c>OrgRefObj</c> / <c>OrgSummaryObj</c>
///     (from <c>ZENVELIX.Common.Objects.Shared</c>) — NEVER raw dictionaries inside typed Dtos.
///
/// Leave Encashment specifics:
///   * <see cref="DurationApplied"/> carries the signed days-of-encashment value (>0 means credit
///     in days). It MUST be a strictly positive decimal; <c>DurationApplied &lt;= 0</c> is invalid.
///   * No <c>LeaveDetails</c> (EmployeeLeaveMap reference is AWD-only) and no FnF
///     <c>SourceSettlementContext</c>.
/// </summary>
public class CreateLeaveEncashmentLedgerV1RequestDto
{
    // ── Identity & Idempotency ──────────────────────────────────────────────

    public Guid CompanyId { get; set; }

    /// <summary>
    /// Together with LeavePaymentApplicationId, identifies whose application this ledger belongs
    /// to.
    /// </summary>
    public Guid EmployeeId { get; set; }

    /// <summary>
    /// External service's LeavePaymentApplication Guid. Service-controlled idempotency key.
    /// </summary>
    public Guid LeavePaymentApplicationId { get; set; }

    /// <summary>
    /// Originating external service identifier — e.g., "LeaveSvc".
    /// </summary>
    public string SourceService { get; set; } = "LeaveSvc";

    /// <summary>
    /// Originating forum or UI area — e.g., "LeavePaymentApplication".
    /// </summary>
    public string SourceModule { get; set; } = "LeavePaymentApplication";

    /// <summary>
    /// Stable primary key in the external service (= LeavePaymentApplicationId for Leave Encashment).
    /// </summary>
    public string ExternalId { get; set; } = string.Empty;

    /// <summary>
    /// Natural Guid id of the submitted application (LeavePaymentApplicationId for this PaymentType).
    /// </summary>
    public Guid SourceDocumentId { get; set; }

    // ── Routing ──────────────────────────────────────────────────────────────

    /// <summary>
    /// Always <see cref="LeavePaymentTypeEnum.Leave_Encashment"/> — this endpoint serves LE.
    /// FnF uses a separate endpoint.
    /// </summary>
    public LeavePaymentTypeEnum PaymentType { get; set; } = LeavePaymentTypeEnum.Leave_Encashment;

    // ── Source lineage ───────────────────────────────────────────────────────

    /// <summary>
    /// LA source submission mode — drives effective CreatedByType mapping.
    /// HR_On_Behalf_Employee + HR Tenant_No_Ess → Employee; HR_On_Behalf_Employee + HR Tenant_With_Ess → HR;
    /// HR_On_Behalf_Employee + System Service_API → System; Employee_Self_Service → Employee;
    /// System_Generated → System.
    /// </summary>
    public SourceSubmissionModeEnum SourceSubmissionMode { get; set; }

    /// <summary>LA processing mode → effective LPL.ProcessingMode.</summary>
    public LeavePaymentProcessingModeEnum LpaProcessingMode { get; set; }

    /// <summary>LA approval status → LPL.SourceLpaApprovalStatus (preserved verbatim at creation).</summary>
    public LeavePaymentApplicationApprovalStatusEnum LpaApprovalStatus { get; set; }

    /// <summary>LA record source → LPL.SourceLpaRecordSource.</summary>
    public LeavePaymentApplicationRecordSourceEnum LpaRecordSource { get; set; }

    /// <summary>Effective LPL.RecordSource (computed).</summary>
    public LeavePaymentRecordSourceEnum RecordSource { get; set; }

    /// <summary>LA application date — business date from the submission, NOT server now.</summary>
    public DateTime ApplicationDate { get; set; }

    /// <summary>
    /// Approval business date (= ApplicationDate for AddLeavePaymentApplication(ForSelf) auto-approve).
    /// NOT server now.
    /// </summary>
    public DateTime ApprovedOn { get; set; }

    /// <summary>Actor who performed the action at the source service.</summary>
    public SourceCreatedByDto SourceCreatedBy { get; set; } = new();

    // ── Days ─────────────────────────────────────────────────────────────────

    /// <summary>
    /// LPL.DurationApplied — signed numeric, days-of-encashment (>0 means credit).
    /// MUST be a strictly positive decimal; zero or negative is invalid.
    /// </summary>
    public decimal DurationApplied { get; set; }

    /// <summary>LPL.DurationApproved — equals DurationApplied at submission.</summary>
    public decimal DurationApproved { get; set; }

    // ── Balance evidence (caller-supplied — LeaveSvc owns balance truth) ─────

    /// <summary>
    /// Leave balance at ledger creation. Caller supplies this as evidentiary data.
    /// Used for source-readable evidence; no LeaveEntitlementMapId link is persisted.
    /// </summary>
    public decimal? LeaveBalanceBefore { get; set; }

    /// <summary>Leave balance after encashment. Evidentiary only.</summary>
    public decimal? LeaveBalanceAfter { get; set; }

    // ── Amounts (caller-supplied from per-day rate — CompBenefits computes elsewhere) ──

    /// <summary>
    /// LPL.SubscriptionAmount — negative payroll subscription/contribution total at
    /// <see cref="ApplicationDate"/> (rolled up from the breakup).
    /// </summary>
    public decimal SubscriptionAmount { get; set; }

    /// <summary>
    /// LPL.AmountPayable — signed sum of per-slab computed values. Stored even when 0.
    /// </summary>
    public decimal AmountPayable { get; set; }

    /// <summary>
    /// LPL.PerDaySalaryRate — decimal months snapshot.
    /// Top-level mirror for list queries; equals the first slab's PerDaySalaryRate.
    /// </summary>
    public decimal PerDaySalaryRate { get; set; }

    /// <summary>
    /// LPL.PerDaySalaryBasedOn — enum int snapshot.
    /// Top-level mirror for list queries; equals the first slab's PerDaySalaryBasedOn.
    /// </summary>
    public int PerDaySalaryBasedOn { get; set; }

    /// <summary>
    /// LPL.LeaveEncashmentDetails — StartRevision pattern.
    /// AccrualBasedUseByCap, per-slab NoOfDays + breakup, and CarryForwardRevisions[].
    /// </summary>
    public LeaveEncashmentDetailsDto LeaveEncashmentDetails { get; set; } = null!;

    // ── Release fields ───────────────────────────────────────────────────────

    /// <summary>
    /// Payment mode authored verbatim from the request. MUST be human-chosen —
    /// no auto-fill from CB.LeetEncashmentDto.PayMode or leave-type default payout
    /// method.
    /// </summary>
    public LPReleaseOptionEnum ReleaseOption { get; set; }

    /// <summary>Disbursement channel (Payroll vs Finance settlement day).</summary>
    public DisbursementChannelTypeEnum DisbursementChannel { get; set; }

    /// <summary>Scheduled disbursement date for Settlement channel.</summary>
    public DateTime? DisbursementScheduledOn { get; set; }

    // ── Payroll release details (required when ReleaseOption == InPayroll) ──

    /// <summary>
    /// Payroll routing details. Null when ReleaseOption == PaymentGateway.
    /// These fields drive Draft pickup (PayFrequency + PeriodStartOn).
    /// </summary>
    public InPayrollReleaseDetailsForLedgerDto? InPayrollReleaseDetails { get; set; }

    // ── Attachments and remarks ───────────────────────────────────────────────

    /// <summary>
    /// Supporting documents from the originating service.
    /// Persisted per-row with Name, Size, Blob path, subType.
    /// </summary>
    public ICollection<FileAttachmentObject>? Attachments { get; set; }

    /// <summary>
    /// Free text passed through as supplied; these fields are not validated here.
    /// </summary>
    public string? ApplicationRemarks { get; set; }
    public string? ApprovalRemarks { get; set; }
    public string? ExternalReferenceNo { get; set; }

    // ── Taxonomy ─────────────────────────────────────────────────────────────

    /// <summary>
    /// Structural LeaveType summary + carried descriptive fields (LeaveTypeShortCode,
    /// LeaveTypeName, CountryCodeISO2). ShortCode resolution for CanCompensate policy
    /// check sides (credit vs debit) uses <c>LeaveTypeShortCode</c> here.
    /// Typed — no raw Dictionary.
    /// </summary>
    public LeaveTypeInfoDto LeaveTypeInfo { get; set; } = new();

    // ── Earning taxonomy (temporary until formal earning mapping) ────────────

    /// <summary>
    /// Earning type — Leave_Pay earning-type scope for this leave type's jurisdiction.
    /// Typed OrgRefObj snapshot (id-canonical + cached English short code).
    /// </summary>
    public OrgRefObj EarningType { get; set; } = new();

    /// <summary>
    /// Earning component — full typed snapshot: id-only EarningNameId, category, effective percentage.
    /// 2-layer fetch via CBExtendedEarningTypeSimpleDto → Core LeavePayEarningSimpleDto chain.
    /// Exception-only per-type/per-name name bundles are carried on
    /// <see cref="EarningComponent"/>'s <c>OrgRefObj.Extras</c> when required.
    /// Full typed — no raw earning dictionary.
    /// </summary>
    public OrgRefObj EarningComponent { get; set; } = new();
}
