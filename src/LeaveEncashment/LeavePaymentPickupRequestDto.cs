using System;
using ZENVELIX.Common.Enums.Shared;

namespace ZENVELIX.CompBenefitsSvc.LeaveEncashment;

/// <summary>
/// DTO for marking selected AWD ledgers as picked up into an open payroll.
/// Field order: PayrunId (optional) → PayrollId → PickupPayrollPeriod. Provides PickupPayrollPeriod as a nested typed
/// subobject for robust clear-cut routing; PayrunId is optional.
/// </summary>
public class LeavePaymentPickupRequestDto
{
    /// <summary>Optional Payrun.Id.</summary>
    public Guid PayrunId { get; set; }

    /// <summary>Required Payroll.Id — the open payroll for the pickup.</summary>
    public Guid PayrollId { get; set; }

    /// <summary>The target payroll cycle — the period into which the pickup should be routed.</summary>
    public PickupPayrollPeriodDto? PickupPayrollPeriod { get; set; }
}

/// <summary>
/// Nested typed subobject for AWD pickup route derivation when PickupPayrollPeriod is present.
/// </summary>
public class PickupPayrollPeriodDto
{
    /// <summary>PayFrequency: App_MonthlyTimePeriod | App_SemiMonthlyTimePeriod</summary>
    public TimePeriodEnum PayFrequency { get; set; }

    /// <summary>The date within the payroll period from which the disbursement date is derived.</summary>
    public DateTime PeriodStartOn { get; set; }
}
