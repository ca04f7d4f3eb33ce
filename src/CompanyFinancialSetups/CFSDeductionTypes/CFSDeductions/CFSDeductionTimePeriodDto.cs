/*
 * Defines the deduction frequencies and a detail holder with one nullable configuration for each
 * recurring frequency plus a date for the one-time case.
 */
using ZENVELIX.CompBenefitsSvc.Common;
using ZENVELIX.CompBenefitsSvc.CompanyFinancialSetups.CFSReimbursementTypes.CFSReimbursements;

namespace ZENVELIX.CompBenefitsSvc.CompanyFinancialSetups.CFSDeductionTypes.CFSDeductions;

public enum CFSDeductionTimePeriodEnumDto
{
    None,
    Monthly,
    Quarterly,
    HalfYearly,
    Yearly,

    OneTime,
}

public class CFSDeductionTimePeriodDetailDto
{
    public MonthlyConfigurationDetail? MonthlyFrequencyDetails { get; set; }
    public QuarterlyConfigurationDetail? QuarterlyFrequencyDetails { get; set; }
    public HalfYearlyConfigurationDetail? HalfYearlyFrequencyDetails { get; set; }
    public YearlyConfigurationDetail? YearlyFrequencyDetails { get; set; }

    /// <summary>
    /// Not nullable, so it holds DateTime.MinValue rather than null when no one-time date is set.
    /// </summary>
    public DateTime OneTimeDetails { get; set; }
}
