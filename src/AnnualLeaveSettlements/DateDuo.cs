/*
 * Declares DateDuo, which messages use as the leave period value.
 */
namespace ZENVELIX.CompBenefitsSvc.AnnualLeaveSettlements;

public class DateDuo
{
}
