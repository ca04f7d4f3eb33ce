/*
 * Declares the DTO for a pay run's payment release batch.
 */
namespace ZENVELIX.CompBenefitsSvc.CompanyPayRuns.PayRuns.PaymentReleaseBatches;

public class PaymentReleaseBatchDto
{
}
