/*
 * Declares company financial setup response types; three declare no members and take their shape
 * from EarningTypeInfo, EarningInfo and CFSEarningDetails.
 */
using ZENVELIX.CompBenefitsSvc.LeaveEncashmentLedgers;

namespace ZENVELIX.CompBenefitsSvc.CompanyFinancialSetups;

public class SalaryComponentProjectionDto
{
}

public class EarningTypeResponseDto : EarningTypeInfo
{
}

public class EarningResponseDto : EarningInfo
{
}

public class CFSEarningsResponseDTO : CFSEarningDetails
{
}
