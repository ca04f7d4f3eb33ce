/*
 * Holds one employee's payroll record within a pay run. It covers identity and company, pay map
 * and group, state, currency and settings, attendance and hold-pay flags, and the summary figures.
 * It also holds the earning, reimbursement, benefit, social insurance and deduction lines with
 * their totals. The Id comes from EntityDto<Guid>. The totals are stored beside their collections
 * and nothing here recomputes them, so whoever fills the record must keep them in step.
 */
using System;
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;
using ZENVELIX.CompBenefitsSvc.Base;
using ZENVELIX.CompBenefitsSvc.Common;
using ZENVELIX.CompBenefitsSvc.Common.Payrolls;
using ZENVELIX.CompBenefitsSvc.CompanyAccounts;
using ZENVELIX.CompBenefitsSvc.CompanyPayRuns;
using ZENVELIX.CompBenefitsSvc.CompanyPayRuns.PayRuns.PaymentReleaseBatches;
using ZENVELIX.CompBenefitsSvc.Payrolls.Benefits;
using ZENVELIX.CompBenefitsSvc.Payrolls.Deductions;
using ZENVELIX.CompBenefitsSvc.Payrolls.Earnings;
using ZENVELIX.CompBenefitsSvc.Payrolls.Reimbursements;
using ZENVELIX.CompBenefitsSvc.Payrolls.SocialInsurance;
using ZENVELIX.Common.Enums.Shared;
using ZENVELIX.Common.Objects.Shared;


namespace ZENVELIX.CompBenefitsSvc.Payrolls
{
    public class PayrollDto: EntityDto<Guid>
    {
        public Guid? TenantId { get; set; }

        public Guid CompanyId { get; set; }

        public Dictionary<string, NameProperty> CompanyName { get; set; }

        public Guid PayMapId { get; set; }

        public Guid PayGroupId { get; set; }

        public PayrollCategoryEnum PayrollCategory { get; set; }

        public FinYearEntity FinancialYear { get; set; }

        public Guid PayRunId { get; set; }

        public string EmployeeCode { get; set; }

        public Guid EmployeeId { get; set; }

        public Guid EmployeePlaceholderId { get; set; }

        public Dictionary<string, EmployeeNameProperty> EmployeeName { get; set; }

        public PayrollStateEnum PayrollState { get; set; }

        public CurrencyDefinition PayCurrency { get; set; } 

        public PaymentOptionsResolvedEntity PayrollSettings { get; set; }

        public PaymentReleaseBatchDto PaymentReleaseBatch { get; set; }

        public PaySummaryData PaySummaryData { get; set; }
        /// <summary>
        /// Hold-pay state spans the flag, lifecycle status, release channel, release option and
        /// snapshot; this type does not tie them together, so each is set on its own.
        /// </summary>
        public bool IsPayOnHold {  get; set; }
        public HoldPayLifecycleStatusEnum HoldPayLifecycleStatus { get; set; } 
        public HoldPayReleaseChannelEnum HoldPayReleaseChannel { get; set; }
        public ReleaseOptionHoldPay ReleaseOptionHoldPay { get; set; } 

        public HoldPaySnapshot HoldPaySnapshot { get; set; }

        public bool IsAttendanceMissing { get; set; }

        public bool IsGivenFullAttendance { get; set; }

        public bool IsPayRunExcluded { get; set; }

        public bool IsBankInfoMissing { get; set; }

        public PayrollVacationDetails VacationPayDetails { get; set; }

        /// <summary>
        /// The line collections have no initializer and stay null until set, unlike ActionComments
        /// and PayrollTags below.
        /// </summary>
        public ICollection<PayrollEarningDto> Earnings { get; set; }
        public decimal TotalEarnings { get; set; }


        public ICollection<PayrollReimbursementDto> Reimbursements { get; set; }
        public decimal TotalReimbursements { get; set; }


        public ICollection<PayrollBenefitDto> Benefits { get; set; }

        public decimal TotalMonetaryBenefits { get; set; }

        public decimal TotalNonMonetaryBenefits { get; set; }


        public ICollection<PayrollSocialInsuranceDto> SocialInsurance { get; set; }

        /// <summary>
        /// Stands alone, with no line collection of its own.
        /// </summary>
        public decimal EOSBAmount { get; set; }

        public ICollection<PayrollDeductionDto> Deductions { get; set; }
        public decimal TotalDeductions { get; set; }

     

        public bool IsNewJoinee { get; set; }

        public ICollection<ActionComments> ActionComments { get; set; } = new List<ActionComments>();

        /// <summary>
        /// Nullable but initialized to false, so it is null only when set to null explicitly or
        /// read from a null JSON value.
        /// </summary>
        public bool? IsPayrollAdvanceIssued { get; set; } = false;

        public List<PayrollTagEnum> PayrollTags { get; set; } = new List<PayrollTagEnum>();

    }
}
