/*
 * Leave payment channels with explicit values 0 to 2; 0, the default, is NotApplicable.
 */
namespace ZENVELIX.CompBenefitsSvc.LeavePaymentLedgers;

public enum DisbursementChannelTypeEnum
{
    NotApplicable = 0,

    InPayroll = 1,
    OutsidePayroll = 2
}
