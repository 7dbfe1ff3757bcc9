/*
 * Checks the weather module from the outside by starting it in a fresh ABP application and
 * inspecting what its providers registered. The checks cover the modules it pulls in, the names,
 * parents and resource texts of the permissions and features, and how permission enablement
 * follows the tenant's feature values. A final check compares the method names on the service
 * contracts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Volo.Abp;
using Volo.Abp.Application;
using Volo.Abp.Authorization;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Features;
using Volo.Abp.Localization;
using Volo.Abp.SimpleStateChecking;
using Volo.Abp.Validation.StringValues;
using Xunit;
using Zalvotia.Ics.Weather.Areas;
using Zalvotia.Ics.Weather.Features;
using Zalvotia.Ics.Weather.Permissions;
using Zalvotia.Ics.Weather.Records;

namespace Zalvotia.Ics.Weather
{
    /// <summary>
    /// Each test starts the module as the example does, in an ABP application of its own.
    /// </summary>
    public class WeatherModuleTests
    {
        /// <summary>
        /// A new application per test gives each test its own singleton FeatureChecker, so tenant
        /// values set in one test cannot reach another.
        /// </summary>
        private static async Task<IAbpApplicationWithInternalServiceProvider> StartAsync()
        {
            var application = await AbpApplicationFactory.CreateAsync<WeatherApplicationContractsModule>();
            await application.InitializeAsync();
            return application;
        }

        /// <summary>
        /// ResourceNotFound is true when the key is missing from the resource, and the key is
        /// passed as the failure message.
        /// </summary>
        private static void AssertIsResourceText(IAbpApplication application, LocalizableString text)
        {
            var localized = text.Localize(application.ServiceProvider.GetRequiredService<IStringLocalizerFactory>());
            Assert.False(localized.ResourceNotFound, text.Name);
        }

        [Fact]
        public async Task Module_starts_with_its_dependencies_and_shuts_down()
        {
            using var application = await StartAsync();

            // The list holds the dependency modules as well as the started one, so the assertions
            // below check the dependency chain.
            var modules = application.Modules.Select(module => module.Type).ToList();
            Assert.Contains(typeof(WeatherDomainSharedModule), modules);
            Assert.Contains(typeof(AbpDddApplicationContractsModule), modules);
            Assert.Contains(typeof(AbpAuthorizationModule), modules);
            Assert.Contains(typeof(AbpFeaturesModule), modules);

            await application.ShutdownAsync();
        }

        [Fact]
        public async Task Permissions_are_defined_with_parents_and_resource_texts()
        {
            using var application = await StartAsync();
            var group = application.ServiceProvider.GetRequiredService<PermissionDefinitionManager>().Groups[WeatherPermissions.GroupName];
            var permissions = group.GetPermissionsWithChildren();

            // The group name is appended because GetAll also returns it, and both sides are
            // sorted, so definition order does not matter.
            Assert.Equal(WeatherPermissions.GetAll().OrderBy(name => name),
                permissions.Select(permission => permission.Name).Append(group.Name).OrderBy(name => name));
            // Only child permissions have a parent, so top-level ones drop out, and the dictionary
            // must hold exactly the three area children.
            var parents = permissions.Where(permission => permission.Parent != null)
                .ToDictionary(permission => permission.Name, permission => permission.Parent.Name);
            Assert.Equal(new Dictionary<string, string>
            {
                [WeatherPermissions.WeatherArea.Create] = WeatherPermissions.WeatherArea.Default,
                [WeatherPermissions.WeatherArea.Update] = WeatherPermissions.WeatherArea.Default,
                [WeatherPermissions.WeatherArea.Delete] = WeatherPermissions.WeatherArea.Default
            }, parents);
            AssertIsResourceText(application, group.DisplayName);
            foreach (var permission in permissions)
            {
                AssertIsResourceText(application, permission.DisplayName);
            }
        }

        [Fact]
        public async Task Features_are_defined_as_client_visible_toggles_off_by_default()
        {
            using var application = await StartAsync();
            var group = application.ServiceProvider.GetRequiredService<FeatureDefinitionManager>().Groups[WeatherFeatures.GroupName];

            Assert.Equal(WeatherFeatures.GetAll().OrderBy(name => name),
                group.Features.Select(feature => feature.Name).Append(group.Name).OrderBy(name => name));
            AssertIsResourceText(application, group.DisplayName);
            foreach (var feature in group.Features)
            {
                // The default is the string "False", which FeatureChecker reads as off because it
                // matches only "true", ignoring case.
                Assert.Equal("False", feature.DefaultValue);
                Assert.True(feature.IsVisibleToClients);
                Assert.IsType<ToggleStringValueType>(feature.ValueType);
                AssertIsResourceText(application, feature.DisplayName);
                AssertIsResourceText(application, feature.Description);
            }
        }

        /// <summary>
        /// With no tenant value, every default is "False" and all permissions are disabled;
        /// switching on ShowToolbar alone leaves them disabled; only EnableModule enables them.
        /// </summary>
        [Theory]
        [InlineData(null, false)]
        [InlineData(WeatherFeatures.ShowToolbar, false)]
        [InlineData(WeatherFeatures.EnableModule, true)]
        public async Task Every_weather_permission_follows_the_tenants_EnableModule(string featureSwitchedOn, bool enabled)
        {
            using var application = await StartAsync();
            var services = application.ServiceProvider;
            if (featureSwitchedOn != null)
            {
                services.GetRequiredService<FeatureChecker>().TenantValues[featureSwitchedOn] = "true";
            }
            var stateCheckerManager = services.GetRequiredService<ISimpleStateCheckerManager<PermissionDefinition>>();

            var permissions = services.GetRequiredService<PermissionDefinitionManager>().Groups[WeatherPermissions.GroupName].GetPermissionsWithChildren();
            // The count includes child permissions, and the loop below requires each of the 10 to
            // match the expected state.
            Assert.Equal(10, permissions.Count);
            foreach (var permission in permissions)
            {
                Assert.Equal(enabled, await stateCheckerManager.IsEnabledAsync(permission));
            }
        }

        [Fact]
        public void Service_contracts_offer_the_methods_their_comments_promise()
        {
            // GetInterfaces on an interface lists every interface it inherits, so inherited
            // methods are included, and Distinct merges names declared more than once.
            static IEnumerable<string> Methods(Type service) =>
                service.GetInterfaces().Append(service).SelectMany(type => type.GetMethods()).Select(method => method.Name).Distinct().OrderBy(name => name);

            // The names come out sorted, so each expected array is written in that order.
            Assert.Equal(new[] { "CreateAsync", "DeleteAsync", "GetAllListAsync", "GetAsync", "GetListAsync", "UpdateAsync" },
                Methods(typeof(IWeatherAreaAppService)));
            Assert.Equal(new[] { "GetAsync", "GetCurrentAsync", "GetListAsync" }, Methods(typeof(IWeatherTideRecordAppService)));
            Assert.Equal(new[] { "GetAsync", "GetCurrentAsync", "GetListAsync" }, Methods(typeof(IWeatherWarningRecordAppService)));
        }
    }
}
