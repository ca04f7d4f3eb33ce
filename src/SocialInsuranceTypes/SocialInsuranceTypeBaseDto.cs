/*
 * Gives social-insurance types their own DTO name over TypeBaseDto, adding no members.
 */
using ZENVELIX.CompBenefitsSvc.Base;

namespace ZENVELIX.CompBenefitsSvc.SocialInsuranceTypes;

public class SocialInsuranceTypeBaseDto : TypeBaseDto {
}
