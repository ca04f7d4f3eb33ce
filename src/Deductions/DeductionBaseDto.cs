/*
 * Declares the deduction DTO, which takes only its Guid Id from EntityDto.
 */
using Volo.Abp.Application.Dtos;

namespace ZENVELIX.CompBenefitsSvc.Deductions;

public class DeductionBaseDto : EntityDto<Guid> {
}
