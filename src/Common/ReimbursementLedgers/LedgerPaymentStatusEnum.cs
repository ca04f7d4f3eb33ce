/*
 * Declares the enum for the payment status of reimbursement ledger entries.
 */
namespace ZENVELIX.CompBenefitsSvc.Common.ReimbursementLedgers;

public enum LedgerPaymentStatusEnum
{
}
