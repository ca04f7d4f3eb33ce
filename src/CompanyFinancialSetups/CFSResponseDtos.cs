namespace ZENVELIX.CompBenefitsSvc.CompanyFinancialSetups;

public class SalaryComponentProjectionDto
{
}

public class EarningTypeResponseDto
{
}

public class EarningResponseDto
{
}

public class CFSEarningsResponseDTO : CFSEarningDetails
{
}
