// Stand-in for ABP's Volo.Abp.Features (not served here), with the host's definition store.
using System.Collections.Generic;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;
using Volo.Abp.Validation.StringValues;

namespace Volo.Abp.Features;

public class AbpFeaturesModule : AbpModule
{
}

[ExposeServices(typeof(FeatureDefinitionProvider))]
public abstract class FeatureDefinitionProvider : ITransientDependency
{
    public abstract void Define(IFeatureDefinitionContext context);
}

public interface IFeatureDefinitionContext
{
    FeatureGroupDefinition AddGroup(string name, LocalizableString displayName);
}

public record FeatureDefinition(string Name, string DefaultValue, LocalizableString DisplayName,
    LocalizableString Description, FreeTextStringValueType ValueType, bool IsVisibleToClients, bool IsAvailableToHost);

public record FeatureGroupDefinition(string Name, LocalizableString DisplayName)
{
    public List<FeatureDefinition> Features { get; } = new();

    public FeatureDefinition AddFeature(string name, string defaultValue, LocalizableString displayName,
        LocalizableString description, FreeTextStringValueType valueType, bool isVisibleToClients, bool isAvailableToHost) =>
        Features.Added(new(name, defaultValue, displayName, description, valueType, isVisibleToClients, isAvailableToHost));
}

public class StaticFeatureDefinitionStore : IFeatureDefinitionContext, ISingletonDependency
{
    public List<FeatureGroupDefinition> Groups { get; } = new();

    public StaticFeatureDefinitionStore(IEnumerable<FeatureDefinitionProvider> providers)
    {
        foreach (var provider in providers) provider.Define(this);
    }

    /// <summary>
    /// A duplicate group name is simply appended in this stub; ABP's feature definition context
    /// throws instead.
    /// </summary>
    public FeatureGroupDefinition AddGroup(string name, LocalizableString displayName) => Groups.Added(new(name, displayName));
}
