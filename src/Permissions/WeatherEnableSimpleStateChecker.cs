/*
 * Gates permissions on the EnableModule feature: a permission carrying this checker counts as
 * enabled only while that feature is on.
 */
using System.Threading.Tasks;
using Zalvotia.Ics.Weather.Features;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Features;
using Volo.Abp.SimpleStateChecking;

namespace Zalvotia.Ics.Weather.Permissions
{
    public class WeatherEnableSimpleStateChecker : ISimpleStateChecker<PermissionDefinition>
    {
        public async Task<bool> IsEnabledAsync(SimpleStateCheckerContext<PermissionDefinition> context)
        {
            // The feature checker is resolved per call from the context, so the class keeps no
            // state and one instance can be shared.
            var featureChecker = context.ServiceProvider.GetRequiredService<IFeatureChecker>();
            return await featureChecker.IsEnabledAsync(WeatherFeatures.EnableModule);
        }
    }
}
