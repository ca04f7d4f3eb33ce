/*
 * Declares the earning DTO, which takes only its Guid Id from EntityDto.
 */
using Volo.Abp.Application.Dtos;

namespace ZENVELIX.CompBenefitsSvc.Earnings;

public class EarningBaseDto : EntityDto<Guid> {
}
