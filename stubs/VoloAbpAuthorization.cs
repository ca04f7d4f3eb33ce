// Stand-in for the package Volo.Abp.Authorization, which no registry here serves: a plain module
// that lets the host load this library's module; no authorization is rebuilt.
using Volo.Abp.Modularity;

namespace Volo.Abp.Authorization;

public class AbpAuthorizationModule : AbpModule
{
}
