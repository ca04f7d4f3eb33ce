using Volo.Abp;
using ZENVELIX.CompBenefitsSvc;

// Starts the contracts module in ABP's host, prints the modules it loaded, and shuts it down.
using var application = AbpApplicationFactory.Create<CompBenefitsSvcApplicationContractsModule>();
application.Initialize();
foreach (var module in application.Modules)
{
    Console.WriteLine(module.Type.FullName);
}
application.Shutdown();
