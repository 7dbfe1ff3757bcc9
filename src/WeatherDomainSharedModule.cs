using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.Weather
{
    /// <summary>
    /// Owns the weather localization resource and registers localization, so the display names of
    /// the permission and feature providers read as the texts of WeatherResource.
    /// </summary>
    public class WeatherDomainSharedModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            context.Services.AddLocalization();
        }
    }
}
