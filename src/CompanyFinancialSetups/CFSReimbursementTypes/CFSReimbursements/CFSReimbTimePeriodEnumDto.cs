/*
 * Reimbursement frequencies from None = 0 up to Yearly; unlike deductions, there is no OneTime
 * value.
 */
namespace ZENVELIX.CompBenefitsSvc.CompanyFinancialSetups.CFSReimbursementTypes.CFSReimbursements;

public enum CFSReimbTimePeriodEnumDto
{
    None,
    Monthly,
    Quarterly,
    HalfYearly,
    Yearly,
}
