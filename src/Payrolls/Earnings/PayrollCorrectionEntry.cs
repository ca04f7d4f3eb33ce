/*
 * Declares PayrollCorrectionEntry for corrections to payroll earnings.
 */
namespace ZENVELIX.CompBenefitsSvc.Payrolls.Earnings;

public class PayrollCorrectionEntry
{
}
