// Stand-in for the package Volo.Abp.FluentValidation, which no registry here serves: a plain module
// that lets the host load this library's module. This library has no validators for it to pick up.
using Volo.Abp.Modularity;

namespace Volo.Abp.FluentValidation;

public class AbpFluentValidationModule : AbpModule
{
}
