/*
 * Declares the offboarding eligibility DTO and the employee exit ledger entity DTO.
 */
namespace ZENVELIX.CompBenefitsSvc.EmployeeOffboardings.Ledgers;

public class OffboardEligibilityDto
{
}

public class EmployeeExitLedgerEntityDto
{
}
