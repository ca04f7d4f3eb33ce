/*
 * Holds one employee's leave encashment preview within a company: names keyed by string, a set of
 * decimal amounts, the per-day salary rate with its basis and day count, detail and breakup
 * collections, and the earning type and earning responses.
 */
using System;
using System.Collections.Generic;
using ZENVELIX.CompBenefitsSvc.CompanyFinancialSetups;
using ZENVELIX.CompBenefitsSvc.LeaveEncashments;
using ZENVELIX.Common.Objects.Shared;

namespace ZENVELIX.CompBenefitsSvc.LeaveEncashmentLedgers;

public class LeaveEncashmentPreviewDto
{
    public Guid CompanyId { get; set; }

    public Dictionary<string, NameProperty> CompanyName { get; set; }
    
    public Guid EmployeeId { get; set; }

    public string EmployeeCode { get; set; }

    public Dictionary<string, EmployeeNameProperty> EmployeeName { get; set; }

    public decimal TotalAmount { get; set; }

    public decimal SubscriptionAmount { get; set; }

    public decimal AppliedAmount { get; set; }

    public decimal ApprovedAmount { get; set; }

    public decimal PaymentAmount { get; set; }

    public decimal PerDaySalaryRate { get; set; }

    /// <summary>
    /// Unsigned, so it cannot hold a negative value.
    /// </summary>
    public uint PerDaySalaryBasedOn { get; set; }

    /// <summary>
    /// Unsigned, so the day count is zero or more.
    /// </summary>
    public uint NoOfDays { get; set; }
    
    public ICollection<AccrualUtilizationDetails> AccrualUtilizationDetails { get; set; }

    public ICollection<EncashementCalculationBreakup> AccrualCalculationBreakups { get; set; }
    
    public EarningTypeResponseDto EarningTypes { get; set; }
    
    public EarningResponseDto Earnings { get; set; }
}
