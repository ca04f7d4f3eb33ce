/*
 * Starts the application contracts module in ABP and checks that it and each of the four modules
 * named in its DependsOn attribute are among the modules the host loaded.
 */
using System.Reflection;
using Volo.Abp;
using Volo.Abp.Modularity;

namespace ZENVELIX.CompBenefitsSvc.Tests;

public class ModuleStartTests
{
    [Fact]
    public void Job1_ModuleStart_LoadsEveryModuleItDependsOn()
    {
        // Reads the attribute from the class itself, so the modules checked below are whatever it
        // declares.
        var dependsOn = typeof(CompBenefitsSvcApplicationContractsModule).GetCustomAttribute<DependsOnAttribute>()!;

        using var application = AbpApplicationFactory.Create<CompBenefitsSvcApplicationContractsModule>();
        application.Initialize();
        var loaded = application.Modules.Select(module => module.Type).ToList();
        application.Shutdown();

        Assert.Equal(4, dependsOn.DependedTypes.Length);
        Assert.All(dependsOn.DependedTypes, type => Assert.Contains(type, loaded));
        Assert.Contains(typeof(CompBenefitsSvcApplicationContractsModule), loaded);
    }
}
