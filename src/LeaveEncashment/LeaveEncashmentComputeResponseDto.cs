/*
 * Defines the result of a leave-encashment compute. Top-level totals and balances sit beside a
 * details block, which holds slab rows, and each slab can hold a per-earning-component breakup.
 */
using System;
using System.Collections.Generic;
using ZENVELIX.CompBenefitsSvc.Enums;

namespace ZENVELIX.CompBenefitsSvc.LeaveEncashment;

public class LeaveEncashmentComputeResponseDto
{
    public decimal TotalAmountPayable { get; set; }
    public decimal OverallPerDayRate { get; set; }
    public string? ISOCurrency { get; set; }
    public decimal AvailableBalance { get; set; }
    public decimal RequestedDays { get; set; }
    public decimal RemainingAfterEncashment { get; set; }
    /// <summary>
    /// Declared non-null but has no initializer, so a response built without setting it holds null.
    /// </summary>
    public LeaveEncashmentDetailsDto Details { get; set; } = null!;
    
    /// <summary>
    /// Per-day payroll/social-insurance subscription (contribution) amount for the employee,
    /// resolved at the requested application date for the leave encashment earning component.
    /// 0 when there is no subscription configuration.
    /// </summary>
    public decimal SubscriptionAmount { get; set; }
}

public class LeaveEncashmentDetailsDto
{
    /// <summary>
    /// Each slab also has its own PerDaySalaryBasedOn and PerDaySalaryRate, and nothing here keeps
    /// those equal to these top-level values.
    /// </summary>
    public int PerDaySalaryBasedOn { get; set; }
    public decimal PerDaySalaryRate { get; set; }
    public bool IsTrackUseByAccrualPeriod { get; set; }
    public List<AccrualUtilizationDetailDto> TrackUseBySlabEnabledDetails { get; set; } = [];
    /// <summary>
    /// Both lists default to empty rather than null.
    /// </summary>
    public List<LeaveEncashmentSlabDto> LeaveEncashmentSlabs { get; set; } = [];
}

public class LeaveEncashmentSlabDto
{
    public Guid PayMapId { get; set; }
    public DateTime SlabStartDate { get; set; }
    public DateTime SlabEndDate { get; set; }
    // Persistent breakdown fields
    public CalculationTypeEnum CalculationType { get; set; }
    public int PerDaySalaryBasedOn { get; set; }
    public decimal PerDaySalaryRate { get; set; }
    public decimal NoOfDays { get; set; }
    public decimal TotalAmountPayable { get; set; }
    /// <summary>
    /// These three are nullable, so a slab can leave them unset, unlike its required totals.
    /// </summary>
    public decimal? FlatAmount { get; set; }
    public decimal? PercentageOfBasic { get; set; }
    public decimal? SubscriptionAmount { get; set; }
    /// <summary>
    /// Null means the slab has no breakup, which is distinct from an empty list.
    /// </summary>
    public List<ComponentBreakupDto>? ComponentBreakup { get; set; }
}

/// <summary>
/// Has the same fields as AdditionalWorkingDaysComponentBreakupDto, plus an extra Amount alongside
/// AmountPayable.
/// </summary>
public class ComponentBreakupDto
{
    public Guid EarningTypeId { get; set; }
    public string? TypeCode { get; set; }
    public Guid EarningNameId { get; set; }
    public string? EarningNameCode { get; set; }
    public Dictionary<string, string>? EarningDisplayName { get; set; }
    public decimal Percentage { get; set; }
    public decimal Amount { get; set; }
    public decimal CompSubscriptionAmount { get; set; }
    public decimal PerDayComponentRate { get; set; }
    public decimal NoOfDays { get; set; }
    public decimal AmountPayable { get; set; }
}
