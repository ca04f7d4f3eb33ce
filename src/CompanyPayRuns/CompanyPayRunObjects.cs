/*
 * Declares the payroll category enum and the resolved payment options class for pay runs.
 */
namespace ZENVELIX.CompBenefitsSvc.CompanyPayRuns;

public enum PayrollCategoryEnum
{
}

public class PaymentOptionsResolvedEntity
{
}
