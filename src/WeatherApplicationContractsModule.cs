/*
 * Declares load-order dependencies on the shared domain, application-contract, authorization and
 * feature modules; the class body adds no configuration.
 */
using Volo.Abp.Application;
using Volo.Abp.Authorization;
using Volo.Abp.Features;
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.Weather
{
    [DependsOn(
        typeof(WeatherDomainSharedModule),
        typeof(AbpDddApplicationContractsModule),
        typeof(AbpAuthorizationModule),
        typeof(AbpFeaturesModule)
    )]
    public class WeatherApplicationContractsModule : AbpModule
    {

    }
}
