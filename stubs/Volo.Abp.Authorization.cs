// Stands in for the ABP package Volo.Abp.Authorization, which this registry doesn't serve: permission
// definitions, and the manager that runs every permission definition provider the loaded modules register.
using System.Collections.Generic;
using System.Linq;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;
using Volo.Abp.SimpleStateChecking;

namespace Volo.Abp.Authorization
{
    public class AbpAuthorizationModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            context.Services.AddSingleton<ISimpleStateCheckerManager<PermissionDefinition>, SimpleStateCheckerManager<PermissionDefinition>>();
        }
    }
}

namespace Volo.Abp.Authorization.Permissions
{
    public interface IPermissionDefinitionProvider
    {
        void Define(IPermissionDefinitionContext context);
    }

    /// <summary>
    /// A subclass in a loaded module's assembly is registered by ABP's conventions and run by the
    /// PermissionDefinitionManager.
    /// </summary>
    public abstract class PermissionDefinitionProvider : IPermissionDefinitionProvider, ITransientDependency
    {
        public abstract void Define(IPermissionDefinitionContext context);
    }

    public interface IPermissionDefinitionContext
    {
        PermissionGroupDefinition AddGroup(string name, LocalizableString displayName);
    }

    /// <summary>
    /// Runs every registered permission definition provider once and keeps the groups they define.
    /// </summary>
    public class PermissionDefinitionManager : IPermissionDefinitionContext, ISingletonDependency
    {
        public Dictionary<string, PermissionGroupDefinition> Groups { get; } = new();

        public PermissionDefinitionManager(IEnumerable<IPermissionDefinitionProvider> providers)
        {
            foreach (var provider in providers)
            {
                provider.Define(this);
            }
        }

        public PermissionGroupDefinition AddGroup(string name, LocalizableString displayName)
        {
            return Groups[name] = new PermissionGroupDefinition { Name = name, DisplayName = displayName };
        }
    }

    public class PermissionGroupDefinition
    {
        public string Name { get; init; }

        public LocalizableString DisplayName { get; init; }

        public List<PermissionDefinition> Permissions { get; } = new();

        public PermissionDefinition AddPermission(string name, LocalizableString displayName)
        {
            var permission = new PermissionDefinition { Name = name, DisplayName = displayName };
            Permissions.Add(permission);
            return permission;
        }

        /// <summary>
        /// The group's permissions, each followed by its children, depth first.
        /// </summary>
        public List<PermissionDefinition> GetPermissionsWithChildren()
        {
            return Permissions.SelectMany(WithChildren).ToList();
        }

        private static IEnumerable<PermissionDefinition> WithChildren(PermissionDefinition permission)
        {
            return permission.Children.SelectMany(WithChildren).Prepend(permission);
        }
    }

    public class PermissionDefinition : IHasSimpleStateCheckers<PermissionDefinition>
    {
        public string Name { get; init; }

        public LocalizableString DisplayName { get; init; }

        public PermissionDefinition Parent { get; init; }

        public List<PermissionDefinition> Children { get; } = new();

        public List<ISimpleStateChecker<PermissionDefinition>> StateCheckers { get; } = new();

        public PermissionDefinition AddChild(string name, LocalizableString displayName)
        {
            var child = new PermissionDefinition { Name = name, DisplayName = displayName, Parent = this };
            Children.Add(child);
            return child;
        }
    }
}
