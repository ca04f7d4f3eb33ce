/*
 * Gives perquisite types their own type name while adding no members to TypeBaseDto.
 */
using Volo.Abp.Application.Dtos;
using ZENVELIX.CompBenefitsSvc.Base;
using ZENVELIX.Common.Enums.Shared;
using ZENVELIX.Common.Objects.Shared;

namespace ZENVELIX.CompBenefitsSvc.PerquisiteTypes
{
    public class PerquisiteTypeBaseDto:TypeBaseDto
    {

       
    }
}
