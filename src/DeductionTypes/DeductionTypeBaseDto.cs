/*
 * Declares the deduction type DTO, which adds nothing to TypeBaseDto.
 */
using ZENVELIX.CompBenefitsSvc.Base;

namespace ZENVELIX.CompBenefitsSvc.DeductionTypes;

public class DeductionTypeBaseDto : TypeBaseDto {
}
