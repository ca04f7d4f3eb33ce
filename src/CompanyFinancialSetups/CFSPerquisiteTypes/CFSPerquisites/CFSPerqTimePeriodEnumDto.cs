/*
 * Perquisite frequencies with None = 0, in the same order as the deduction periods, including
 * OneTime.
 */
using ZENVELIX.CompBenefitsSvc.Common;

namespace ZENVELIX.CompBenefitsSvc.CompanyFinancialSetups.CFSPerquisiteTypes.CFSPerquisites;

public enum CFSPerqTimePeriodEnumDto
{
    None,
    Monthly,
    Quarterly,
    HalfYearly,
    Yearly,

    OneTime,
}
