using System;
using System.Collections.Generic;
using ZENVELIX.Common.Enums.CompBenefit;
using ZENVELIX.Common.Enums.Leave;
using ZENVELIX.Common.Objects.Shared;
using ZENVELIX.CompBenefitsSvc.LeaveEncashment;
using ZENVELIX.CompBenefitsSvc.LeavePaymentLedgers;

namespace ZENVELIX.CompBenefitsSvc.AdditionalWorkingDays;

/// <summary>
/// Canonical V1 ingest payload for ADW ledger creation.
/// Mirrors reimbursement/SI LPL-row-writer pattern.
///
/// Two-layer Objects convention:
///   * Raw <c>Dictionary&lt;string, object&gt;</c> ONLY at the HTTP/JSON boundary (this ingest DTO).
///   * Typed wire <c>*Dto</c> and persisted Objects use <c>OrgRefObj</c> / <c>OrgSummaryObj</c>
///     (from <c>ZENVELIX.Common.Objects.Shared</c>) — NEVER raw dictionaries inside typed Dtos.
///
/// Like-for-like with the LE ingest shape.
/// </summary>
public class CreateAdwLedgerV1RequestDto
{
    // ── Identity & Idempotency ──────────────────────────────────────────────

    /// <summary>
    /// External service's LeaveApplication Guid. Service-controlled idempotency key.
    /// </summary>
    public Guid LeaveApplicationId { get; set; }

    /// <summary>
    /// Originating external service identifier — e.g., "LeaveSvc".
    /// Cold lookups route by this field; routing-critical, NOT in request.Objects.
    /// </summary>
    public string SourceService { get; set; } = string.Empty;

    /// <summary>
    /// Originating forum or UI area — e.g., "LeavePaymentApplication".
    /// </summary>
    public string SourceModule { get; set; } = string.Empty;

    /// <summary>
    /// Stable primary key in the external service (= LeaveApplicationId for ADW/LE PaymentTypes;
    /// = SettlementId for FnF).
    /// Part of the triple source lineage — used for V1 idempotency key:
    /// (LeaveApplicationId + SourceService + SourceModule).
    /// </summary>
    public string ExternalId { get; set; } = string.Empty;

    /// <summary>
    /// Natural Guid id of the submitted application (LeaveApplicationId for this PaymentType;
    /// SettlementId=Guid.Empty for FnF rows).
    /// </summary>
    public Guid SourceDocumentId { get; set; }

    // ── Routing ──────────────────────────────────────────────────────────────

    /// <summary>
    /// Always <see cref="LeavePaymentTypeEnum.Additional_Working_Day"/> — this endpoint serves ADW.
    /// </summary>
    public LeavePaymentTypeEnum PaymentType { get; set; } = LeavePaymentTypeEnum.Additional_Working_Day;

    // ── Source lineage (placed before the release fields) ───────────────────

    /// <summary>
    /// LA source submission mode — drives effective CreatedByType mapping.
    /// SelfService (EmployeeLogin + IsSelfService=true) → Employee;
    /// TenantService+CreatedByEmployeeId → HR (AWD proxy); TenantService no employee → System; System → System.
    /// </summary>
    public SourceSubmissionModeEnum SourceSubmissionMode { get; set; }

    /// <summary>LA processing mode → effective LPL.ProcessingMode.</summary>
    public LeavePaymentProcessingModeEnum LpaProcessingMode { get; set; }

    /// <summary>LA approval status → LPL.SourceLpaApprovalStatus (preserved verbatim at creation).</summary>
    public LeavePaymentApplicationApprovalStatusEnum LpaApprovalStatus { get; set; }

    /// <summary>LA record source → LPL.SourceLpaRecordSource.</summary>
    public LeavePaymentApplicationRecordSourceEnum LpaRecordSource { get; set; }

    /// <summary>LA application date — business date from the submission, NOT server now.</summary>
    public DateTime ApplicationDate { get; set; }

    /// <summary>Actor who performed the action at the source service.</summary>
    public SourceCreatedByDto SourceCreatedBy { get; set; } = new();

    // ── ResumptionApplicationId + AdwEligiblePeriod + approval context ──────
    // Upstream triple identifier for resumption branch

    /// <summary>
    /// Upstream ResumptionApplication Id — primary DB key; never discarded.
    /// Together with sub-fields ExpectedResumptionDate, EmployeeId, LeaveApplicationId forms
    /// the upstream triple.
    /// </summary>
    public Guid ResumptionApplicationId { get; set; }

    /// <summary>Computed slab total. Absorbs TotalAdditionalWorkingDays + AdditionalWorkingDaysDetails.</summary>
    public decimal ApprovedAdditionalWorkingDays { get; set; }

    /// <summary>
    /// Approval timing snapshot: AppliedOn, ApprovedOn (pair = AdditionalWorkDaysApprovalDurationInDays),
    /// ApprovalRemarks.
    /// </summary>
    public AdwApprovalContextDto ApprovalContext { get; set; } = null!;

    /// <summary>DateSupport: employee declared exact return date. Null = no payroll AW.</summary>
    public DateTime? ActualResumptionDate { get; set; }

    /// <summary>DateSupport: expected resumption date — cycle-window anchor.</summary>
    public DateTime? ExpectedResumptionDate { get; set; }

    /// <summary>Upstream AdditionalWorkingDaysEligiblePeriod — AWDee.</summary>
    public AdwEligiblePeriodDto AdwEligiblePeriod { get; set; } = null!;

    // ── Release fields ───────────────────────────────────────────────────────

    /// <summary>
    /// Payment mode authored verbatim from the request. MUST be human-chosen —
    /// no auto-fill from leave-type default payout method or Salary Definition feature config.
    /// </summary>
    public LPReleaseOptionEnum ReleaseOption { get; set; }

    /// <summary>Disbursement channel derived from ReleaseOption by the ingest handler.</summary>
    public DisbursementChannelTypeEnum DisbursementChannel { get; set; }

    // ── Attachments and remarks (remaining scalar fields) ────────────────────

    /// <summary>
    /// Supporting documents from the originating service.
    /// Persisted per-row with Name, Size, Blob path, subType.
    /// </summary>
    public ICollection<FileAttachmentObject>? Attachments { get; set; }

    /// <summary>
    /// Pass-through text, stored as supplied.
    /// </summary>
    public string? ApplicationRemarks { get; set; }
    public string? ApprovalRemarks { get; set; }
    public string? ExternalReferenceNo { get; set; }

    // ── Taxonomy ─────────────────────────────────────────────────────────────

    /// <summary>
    /// Structural LeaveType summary + carried descriptive fields (LeaveTypeShortCode,
    /// LeaveTypeName, CountryCodeISO2). ShortCode resolution for CanCompensateADW policy
    /// check sides (credit vs debit) uses <c>LeaveTypeShortCode</c> here.
    /// Typed — no raw Dictionary.
    /// </summary>
    public LeaveTypeInfoDto LeaveTypeInfo { get; set; } = new();

    // ── AWD computation strategy ──────────────────────────────────────────────

    /// <summary>EarningType to use for AW component calculation.</summary>
    public Guid? EarningTypeId { get; set; }

    /// <summary>EarningNameId to use.</summary>
    public Guid? EarningComponentId { get; set; }
}
