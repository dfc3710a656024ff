// Stand-in for ABP's Volo.Abp.Authorization permissions (not served here), with the host's definition store.
using System.Collections.Generic;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Localization;
using Volo.Abp.MultiTenancy;

namespace Volo.Abp.Authorization.Permissions;

[ExposeServices(typeof(PermissionDefinitionProvider))]
public abstract class PermissionDefinitionProvider : ITransientDependency
{
    public abstract void Define(IPermissionDefinitionContext context);
}

public interface IPermissionDefinitionContext
{
    PermissionGroupDefinition AddGroup(string name, LocalizableString displayName);
}

public record PermissionGroupDefinition(string Name, LocalizableString DisplayName)
{
    public List<PermissionDefinition> Permissions { get; } = new();

    public PermissionDefinition AddPermission(string name, LocalizableString displayName,
        MultiTenancySides multiTenancySide) => Permissions.Added(new(name, displayName, multiTenancySide));
}

public record PermissionDefinition(string Name, LocalizableString DisplayName, MultiTenancySides MultiTenancySide)
{
    public List<PermissionDefinition> Children { get; } = new();

    public PermissionDefinition AddChild(string name, LocalizableString displayName,
        MultiTenancySides multiTenancySide) => Children.Added(new(name, displayName, multiTenancySide));
}

public class StaticPermissionDefinitionStore : IPermissionDefinitionContext, ISingletonDependency
{
    public List<PermissionGroupDefinition> Groups { get; } = new();

    public StaticPermissionDefinitionStore(IEnumerable<PermissionDefinitionProvider> providers)
    {
        foreach (var provider in providers) provider.Define(this);
    }

    /// <summary>
    /// A duplicate group name is appended in this stub, whereas ABP's permission context throws.
    /// </summary>
    public PermissionGroupDefinition AddGroup(string name, LocalizableString displayName) => Groups.Added(new(name, displayName));
}
