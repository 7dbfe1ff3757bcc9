/*
 * Starts the weather module in an ABP application and reads each argument as a name=value pair
 * into the tenant feature values that FeatureChecker consults. It then prints each weather
 * permission with its parent and whether its state checkers enable it, and each weather feature
 * with its default and resolved value. The feature values must be set before the permission loop,
 * because enablement is asked only there.
 */
using System;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Volo.Abp;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Features;
using Volo.Abp.SimpleStateChecking;
using Zalvotia.Ics.Weather.Features;
using Zalvotia.Ics.Weather.Permissions;

namespace Zalvotia.Ics.Weather
{
    /// <summary>
    /// Plays the host ABP application: starts the module, takes the current tenant's feature values
    /// from the arguments (for example Ics.Weather.EnableModule=true), prints the weather permissions
    /// and features, and shuts down.
    /// </summary>
    public class Program
    {
        public static async Task Main(string[] args)
        {
            using var application = await AbpApplicationFactory.CreateAsync<WeatherApplicationContractsModule>();
            await application.InitializeAsync();
            var services = application.ServiceProvider;
            var localizer = services.GetRequiredService<IStringLocalizerFactory>();

            // The concrete FeatureChecker is resolved because TenantValues exists only on the
            // class, not on IFeatureChecker.
            var featureChecker = services.GetRequiredService<FeatureChecker>();
            foreach (var argument in args)
            {
                // The limit of 2 keeps later '=' in the value, so "A=b=c" sets A to "b=c"; an
                // argument with no '=' leaves no element at index 1.
                var nameAndValue = argument.Split('=', 2);
                featureChecker.TenantValues[nameAndValue[0]] = nameAndValue[1];
            }

            var stateCheckerManager = services.GetRequiredService<ISimpleStateCheckerManager<PermissionDefinition>>();
            // The indexer throws if no provider added a group under this name.
            var permissions = services.GetRequiredService<PermissionDefinitionManager>().Groups[WeatherPermissions.GroupName];
            foreach (var permission in permissions.GetPermissionsWithChildren())
            {
                // This runs the permission's state checkers, so it reflects the tenant values set
                // above.
                var state = await stateCheckerManager.IsEnabledAsync(permission) ? "enabled" : "disabled";
                Console.WriteLine($"permission {permission.Name} \"{permission.DisplayName.Localize(localizer)}\" parent: {permission.Parent?.Name ?? "-"} {state}");
            }

            var features = services.GetRequiredService<FeatureDefinitionManager>().Groups[WeatherFeatures.GroupName];
            foreach (var feature in features.Features)
            {
                // This yields true only when the tenant value, else the default, equals "true"
                // ignoring case.
                var value = await featureChecker.IsEnabledAsync(feature.Name);
                Console.WriteLine($"feature {feature.Name} \"{feature.DisplayName.Localize(localizer)}\" default: {feature.DefaultValue} value: {value}");
            }

            await application.ShutdownAsync();
        }
    }
}
