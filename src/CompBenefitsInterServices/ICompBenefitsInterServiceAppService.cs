/*
 * Declares the calls other services make into the comp-benefits service. These cover creating,
 * checking, updating and deleting encashments and leave payment ledgers; computing leave payment,
 * encashment and additional working day amounts; reading salary, offboarding, ERP, pay map and
 * exit-ledger data; and setting attendance sync status. Every method returns a Task, and most take
 * the company id as their first argument so the call is scoped to one company. The payroll methods
 * at the end hold three pickup calls and two release calls: the per-ledger ones take a ledger id,
 * and the FnF settlement ones act on their request object alone.
 */
using Volo.Abp.Application.Services;
using ZENVELIX.CompBenefitsSvc.AdditionalWorkingDays;
using ZENVELIX.CompBenefitsSvc.AttendanceDataForPayroll;
using ZENVELIX.CompBenefitsSvc.Common.ReimbursementLedgers;
using ZENVELIX.CompBenefitsSvc.CompanyFinancialSetups;
using ZENVELIX.CompBenefitsSvc.EmployeeOffboardings.Ledgers;
using ZENVELIX.CompBenefitsSvc.LeaveEncashmentLedgers;
using ZENVELIX.CompBenefitsSvc.ErpIntegrationDetails;

// Additional imports for leave payment v1 API types
using ZENVELIX.CompBenefitsSvc.LeavePaymentLedgers;

namespace ZENVELIX.CompBenefitsSvc.CompBenefitsInterServices;

public interface ICompBenefitsInterServiceAppService : IApplicationService
{
    /// <summary>
    /// The record source and release option are passed beside the ledger input rather than inside
    /// it; sourceId is optional and defaults to null.
    /// </summary>
    Task<bool> CreateEncashmentAsync(Guid companyId, Guid employeeId, ZENVELIX.Common.Enums.CompBenefit.RecordSourceEnum recordSource, ZENVELIX.Common.Enums.CompBenefit.LPReleaseOptionEnum releaseOption, CreateLeaveEncashmentLedgerDto input, Guid? sourceId = default);
    Task<LedgerPaymentStatusEnum> GetEncashmentStatus(Guid companyId, Guid leaveEncashmentId);
    /// <summary>
    /// The day count is a uint, so a negative number of days cannot be passed.
    /// </summary>
    Task<bool> UpdateEncashmentAsync(Guid companyId, Guid leaveEncashmentId, uint numberOfDays);
    Task<bool> DeleteEncashmentAsync(Guid companyId, Guid leaveEncashmentId);
    Task<bool> GetIsSalaryConfigured(Guid companyId, Guid employeeId);
    Task<OffboardEligibilityDto> GetOffboardEligibilityAsync(Guid companyId, Guid employeeId, DateTime lastWorkingDate);
    /// <summary>
    /// Has the same signature as GetListAsync on IErpIntegrationDetailAppService, returning ERP
    /// integration details filtered by the given object.
    /// </summary>
    Task<List<ErpIntegrationDetailListDto>> GetListAsync(GetErpIntegrationDetailListFilterDto input);
    Task<List<EmployeePayMaps.EmployeePayMapDto>> GetEPMListForExlTmplate(Guid companyId, Guid payRunId);
    Task<SalaryComponentProjectionDto> GetCFSDetailsAsync(Guid companyId);
    Task<List<EmployeeExitLedgerEntityDto>> GetEmployeeExitLedgerByTerminationPayrunId(Guid companyId, Guid terminationPayrunId);
    Task<LeavePaymentComputeResponseDto> LeavePaymentComputeAsync(LeavePaymentComputeRequestDto request);
    /// <summary>
    /// Unlike CreateEncashmentAsync, this takes no release option, only the record source, input
    /// and optional source id.
    /// </summary>
    Task<bool> CreateLeavePaymentLedgerAsync(Guid companyId, Guid employeeId, ZENVELIX.Common.Enums.CompBenefit.RecordSourceEnum recordSource, CreateLeavePaymentLedgerDto input, Guid? sourceId = default);
    Task<CreateLeavePaymentLedgerFromWorkflowResponseDto> CreateLeavePaymentLedgerFromWorkflowAsync(Guid companyId, Guid employeeId, CreateLeavePaymentLedgerFromWorkflowRequestDto input);
    Task<bool> DeleteLeavePaymentLedgerAsync(Guid companyId, Guid leavePaymentApplicationId);
    Task SetAttendanceDataStatus(Guid companyId, Guid payrunId, AttendanceSyncStatusEnum status);
    /// <summary>
    /// Takes no separate company id, so any company scoping must come from the request object.
    /// </summary>
    Task<AdditionalWorkingDaysComputeResponseDto> AdditionalWorkingDaysComputeAsync(AdditionalWorkingDaysComputeRequestDto request);
    Task<CreateAdwLedgerV1ResponseDto> CreateAdwLedgerV1Async(Guid companyId, Guid employeeId, Guid leaveTypeId, CreateAdwLedgerV1RequestDto input);
    Task<LeaveEncashment.LeaveEncashmentComputeResponseDto> LeaveEncashmentComputeAsync(Guid companyId, Guid employeeId, LeaveEncashment.LeaveEncashmentComputeRequestDto request);
    Task<LeaveEncashment.CreateLeaveEncashmentLedgerV1ResponseDto> CreateLeaveEncashmentLedgerV1Async(Guid companyId, Guid employeeId, LeaveEncashment.CreateLeaveEncashmentLedgerV1RequestDto input);

    // Leave Payment v1 inter-service methods (Payroll <-> CompanyBenefits)
    Task<LeaveEncashment.LeavePaymentPickupResponseDto> PickupLeavePaymentForPayrollAsync(Guid companyId, Guid ledgerId, LeaveEncashment.LeavePaymentPickupRequestDto input);
    Task<LeaveEncashment.LeavePaymentPickupResponseDto> PickupLeavePaymentForFnFPayrollAsync(Guid companyId, Guid ledgerId, LeaveEncashment.LeavePaymentPickupRequestDto input);
    Task<LeaveEncashment.LeavePaymentReleaseResponseDto> ReleaseLeavePaymentFromPayrollAsync(Guid companyId, Guid ledgerId, LeaveEncashment.LeavePaymentReleaseRequestDto input);
    Task<LeaveEncashment.LeavePaymentFnFSettlementPickupResponseDto> PickupLeavePaymentsForFnFSettlementAsync(Guid companyId, LeaveEncashment.LeavePaymentFnFSettlementPickupRequestDto input);
    Task<LeaveEncashment.LeavePaymentFnFSettlementReleaseResponseDto> ReleaseLeavePaymentsFromFnFSettlementAsync(Guid companyId, LeaveEncashment.LeavePaymentFnFSettlementReleaseRequestDto input);
}
