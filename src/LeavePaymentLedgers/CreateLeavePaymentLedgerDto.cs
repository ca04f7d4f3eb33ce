/*
 * Defines the data for recording leave payments in a ledger. CreateLeavePaymentLedgerDto holds a
 * full request: the leave type and its settings, the earning to pay through, the applied duration
 * with its accrual draws, attachments, and references to the employee, reviewers and creator. A
 * workflow path has its own smaller request and response pair. The response returns the ledger id
 * together with status, amounts and edit flags.
 */
using System;
using System.Collections.Generic;
using MongoDB.Bson.Serialization.Attributes;
using Volo.Abp.Application.Dtos;
using ZENVELIX.Common.Enums.Leave;
using ZENVELIX.Common.Enums.Shared;
using ZENVELIX.Common.Objects.Shared;

namespace ZENVELIX.CompBenefitsSvc.LeavePaymentLedgers
{
    public class CreateLeavePaymentLedgerDto 
    {
        public Guid LeavePaymentApplicationId { get; set; }
        public Guid ExternalId { get; set; }
        public Guid TenantId { get; set; }
        public Guid EmployeeLeaveMapId { get; set; }
        public Guid EmployeeLeaveTypeId { get; set; }   
        public Guid LeaveTypeId { get; set; }
        public Dictionary<string, string> LeaveTypeName{ get; set; }
        public string LeaveTypeShortCode { get; set; }  
        public LeaveEntitlementTypeEnum LeaveEntitlementType { get; set; }
        public LeavePayType PayType { get; set; }
        public LeaveUnit UnitOfLeave { get; set; }
        public bool IsSystemDefault {  get; set; }
        public bool IsCountrySpecific { get; set; }
        public string CountryCodeISO2 { get; set; }
        public string EarningTypeId { get; set; }
        public string EarningComponentId { get; set; }
        public decimal DurationApplied { get; set; }
        public bool EnableAccrualBalanceTracking { get; set; }
        public ICollection<AccrualUtilizationDetails> AccrualUtilizationDetails { get; set; }
        public ICollection<FileAttachmentObject> Attachments { get; set; }
        public string LedgerRemarks { get; set; }
        public GenderEnum Gender { get; set; }
        public EmpRefObj HRPartner { get; set; }
        public EmpRefObj ReportingTo { get; set; }
        public LeavePaymentProcessingModeEnum LeavePaymentProcessingMode { get; set; }
        public string EmployeeEmail { get; set; }
        /// <summary>
        /// The creator is an actor record, and that record can point to an employee through its
        /// nested short employee object.
        /// </summary>
        public LeavePaymentActorObj CreatedBy { get; set; } 
    }

    public class LeavePaymentActorObj
    {
        public ActorTypeEnum Type { get; set; }
        public Guid LoginId { get; set; }
        public string LoginName { get; set; }
        public bool IsEmployee { get; set; }
        /// <summary>
        /// With the MongoDB driver this is stored under the element Remarks and left out of the
        /// document when null, while the other members use the driver's default mapping.
        /// </summary>
        [BsonElement("Remarks")]
        [BsonIgnoreIfNull]
        public string Remarks { get; set; }
        public NewEmployeeShortObj Employee { get; set; }


    }

    public class NewEmployeeShortObj
    {
        public Guid EmployeeId { get; set; }
        public Guid EmployeePlaceholderId { get; set; }
        public string EmployeeCode { get; set; }
        public Dictionary<string, string> EmployeeName { get; set; }
        public string ThumbnailPicture { get; set; }
        public string Email { get; set; }

    }

    /// <summary>
    /// Workflow request: it identifies the application and the external record, says when the
    /// payment was applied for and approved, and gives the quantity to encash from the balance as
    /// of a given date.
    /// </summary>
    public class CreateLeavePaymentLedgerFromWorkflowRequestDto
    {
        public Guid LeavePaymentApplicationId { get; set; }
        public Guid ExternalId { get; set; }
       
        public LeavePaymentRecordSourceEnum RecordSource { get; set; }

        public DateTime ApplicationDate { get; set; }

        public DateTime ApprovedOn { get; set; }

        public string ApprovalRemarks { get; set; }

        public DateTime EncashBalanceAsOn { get; set; }

        public decimal EncashmentQuantity { get; set; }

        public ICollection<FileAttachmentObject> Documents { get; set; }

        /// <summary>
        /// The namespace prefix makes this resolve to the type in the LeaveEncashment namespace.
        /// </summary>
        public CompBenefitsSvc.LeaveEncashment.LeaveEncashmentDetailsDto LeaveEncashmentDetails { get; set; }

        public Guid LeaveTypeId { get; set; }
        public Dictionary<string, string> LeaveTypeName { get; set; }
        public string LeaveTypeShortCode { get; set; }
    }

    /// <summary>
    /// Result of a workflow create: the new ledger id, echoed with the request's ids and the
    /// settled processing mode, status, amounts and flags.
    /// </summary>
    public class CreateLeavePaymentLedgerFromWorkflowResponseDto
    {
        public Guid LedgerId { get; set; }

        public Guid LeavePaymentApplicationId { get; set; }

        public Guid ExternalId { get; set; }

        public LeavePaymentRecordSourceEnum RecordSource { get; set; }

        public LeavePaymentProcessingModeEnum ProcessingMode { get; set; }

        public LeavePaymentLedgerStatusEnum Status { get; set; }

        /// <summary>
        /// The disbursement channel and the release option are carried as plain ints rather than
        /// enums.
        /// </summary>
        public int DisbursementChannel { get; set; }

        public int ReleaseOption { get; set; }

        public DateTime AppliedOn { get; set; }

        /// <summary>
        /// Nullable, unlike AppliedOn, so a ledger can be returned with no approval time.
        /// </summary>
        public DateTime? ApprovedOn { get; set; }

        public decimal AmountPayable { get; set; }

        public decimal AmountPaid { get; set; }

        public decimal DurationApproved {  get; set; }
        public bool IsEditable { get; set; }

        public bool IsLocked { get; set; }


    }
}
