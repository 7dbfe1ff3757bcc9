// Stands in for the ABP package Volo.Abp.Features, which this registry doesn't serve: feature
// definitions, the manager that runs every feature definition provider the loaded modules register, and
// a feature checker. Real ABP reads a tenant's feature values from a feature management module, which
// isn't served either: here the host sets them on FeatureChecker.TenantValues.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;
using Volo.Abp.Validation.StringValues;

namespace Volo.Abp.Features
{
    public class AbpFeaturesModule : AbpModule
    {
    }

    public interface IFeatureDefinitionProvider
    {
        void Define(IFeatureDefinitionContext context);
    }

    /// <summary>
    /// A subclass in a loaded module's assembly is registered by ABP's conventions and run by the
    /// FeatureDefinitionManager.
    /// </summary>
    public abstract class FeatureDefinitionProvider : IFeatureDefinitionProvider, ITransientDependency
    {
        public abstract void Define(IFeatureDefinitionContext context);
    }

    public interface IFeatureDefinitionContext
    {
        FeatureGroupDefinition AddGroup(string name, LocalizableString displayName);
    }

    /// <summary>
    /// Runs every registered feature definition provider once and keeps the groups they define.
    /// </summary>
    public class FeatureDefinitionManager : IFeatureDefinitionContext, ISingletonDependency
    {
        public Dictionary<string, FeatureGroupDefinition> Groups { get; } = new();

        public FeatureDefinitionManager(IEnumerable<IFeatureDefinitionProvider> providers)
        {
            foreach (var provider in providers)
            {
                provider.Define(this);
            }
        }

        public FeatureGroupDefinition AddGroup(string name, LocalizableString displayName)
        {
            return Groups[name] = new FeatureGroupDefinition { Name = name, DisplayName = displayName };
        }

        public FeatureDefinition Get(string name)
        {
            return Groups.Values.SelectMany(group => group.Features).FirstOrDefault(feature => feature.Name == name)
                ?? throw new AbpException("Undefined feature: " + name);
        }
    }

    public class FeatureGroupDefinition
    {
        public string Name { get; init; }

        public LocalizableString DisplayName { get; init; }

        public List<FeatureDefinition> Features { get; } = new();

        public FeatureDefinition AddFeature(
            string name,
            string defaultValue,
            LocalizableString displayName,
            LocalizableString description,
            bool isVisibleToClients,
            ToggleStringValueType valueType)
        {
            var feature = new FeatureDefinition
            {
                Name = name,
                DefaultValue = defaultValue,
                DisplayName = displayName,
                Description = description,
                IsVisibleToClients = isVisibleToClients,
                ValueType = valueType
            };
            Features.Add(feature);
            return feature;
        }
    }

    public class FeatureDefinition
    {
        public string Name { get; init; }

        public string DefaultValue { get; init; }

        public LocalizableString DisplayName { get; init; }

        public LocalizableString Description { get; init; }

        public bool IsVisibleToClients { get; init; }

        public ToggleStringValueType ValueType { get; init; }
    }

    public interface IFeatureChecker
    {
        Task<bool> IsEnabledAsync(string name);
    }

    /// <summary>
    /// Answers from the value the host has set for the current tenant, else from the feature's
    /// default; a name that no provider defined is refused.
    /// </summary>
    public class FeatureChecker : IFeatureChecker, ISingletonDependency
    {
        private readonly FeatureDefinitionManager _featureDefinitionManager;

        public Dictionary<string, string> TenantValues { get; } = new();

        public FeatureChecker(FeatureDefinitionManager featureDefinitionManager)
        {
            _featureDefinitionManager = featureDefinitionManager;
        }

        public Task<bool> IsEnabledAsync(string name)
        {
            var feature = _featureDefinitionManager.Get(name);
            var value = TenantValues.GetValueOrDefault(name, feature.DefaultValue);
            return Task.FromResult(string.Equals(value, "true", StringComparison.OrdinalIgnoreCase));
        }
    }
}
