using System;

namespace ZENVELIX.CompBenefitsSvc.LeaveEncashments;

/// <summary>
/// Response return from AdditionalWorkingDays preview and Leave Encashment compute endpoints.
/// Null CalculationBreakup gracefully suppress breakup section at caller.
/// CalculationBreakup = history only / reconciliation only.
/// Not carried on any AWD/LE selector DTO; not used at payroll/release.
/// </summary>
public class EncashementCalculationBreakup {
    /// <summary>Start date. MAX(EffectiveDate, FirstMonthStartDate)</summary>
    public DateTime StartDate { get; set; }

    /// <summary>End date</summary>
    public DateTime EndDate { get; set; }

    /// <summary>Subscription amount.</summary>
    public decimal SubscriptionAmount { get; set; }

    /// <summary>Amount per day.</summary>
    public decimal PerDaySalaryRate { get; set; }

    /// <summary>No.OfDays paid</summary>
    public decimal NoOfDays { get; set; }

    /// <summary>Net payable: NoOfDays × PerDaySalaryRate.</summary>
    public decimal TotalAmount { get; set; }

    /// <summary>
    /// Creates a breakup with the given values.
    /// </summary>
    public EncashementCalculationBreakup(DateTime startDate, DateTime endDate,
                decimal totalAmount, decimal subscriptionAmount, decimal perDaySalaryRate, decimal noOfDays) {
        // The constructor takes totalAmount before subscriptionAmount, which is not the property
        // order. Positional callers must keep that order or the two amounts get swapped.
        StartDate = startDate;
        EndDate = endDate;
        SubscriptionAmount = subscriptionAmount;
        PerDaySalaryRate = perDaySalaryRate;
        NoOfDays = noOfDays;
        // Stored as given and not recomputed from NoOfDays × PerDaySalaryRate (for example 2 × 100
        // = 200), so callers must pass a consistent total.
        TotalAmount = totalAmount;
    }

    /// <summary>
    /// No-arg constructor required by AutoMapper projections and JSON deserialization.
    /// </summary>
    public EncashementCalculationBreakup() {
    }
}
