/*
 * Gives reimbursement types their own DTO name over TypeBaseDto, adding no members.
 */
using ZENVELIX.CompBenefitsSvc.Base;

namespace ZENVELIX.CompBenefitsSvc.ReimbursementTypes;

public class ReimbursementTypeBaseDto : TypeBaseDto {
}
