/*
 * Declares the CompBenefits application-contracts ABP module and the modules it depends on.
 */
using Volo.Abp.Application;
using Volo.Abp.Authorization;
using Volo.Abp.FluentValidation;
using Volo.Abp.Modularity;

namespace ZENVELIX.CompBenefitsSvc;

/// <summary>
/// ABP loads these modules before this one; the class body adds no setup of its own.
/// </summary>
[DependsOn(
    typeof(CompBenefitsSvcDomainSharedModule),
    typeof(AbpDddApplicationContractsModule),
    typeof(AbpAuthorizationModule),
    typeof(AbpFluentValidationModule)
)]
public class CompBenefitsSvcApplicationContractsModule : AbpModule {

}
