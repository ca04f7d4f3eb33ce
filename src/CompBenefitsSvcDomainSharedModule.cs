using Volo.Abp.Modularity;

namespace ZENVELIX.CompBenefitsSvc;

/// <summary>
/// The domain-shared module that the application contracts module depends on.
/// </summary>
public class CompBenefitsSvcDomainSharedModule : AbpModule {

}
