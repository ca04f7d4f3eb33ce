/*
 * Declares the earning type DTO, which adds nothing to TypeBaseDto.
 */
using ZENVELIX.CompBenefitsSvc.Base;

namespace ZENVELIX.CompBenefitsSvc.EarningTypes;

public class EarningTypeBaseDto : TypeBaseDto {
}
