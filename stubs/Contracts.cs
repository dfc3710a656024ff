// Stand-in for ABP's Authorization, MultiTenancy, Ddd.Application.Contracts, Localization and
// Validation packages (not served here).
using System;
using System.Collections.Generic;
using Volo.Abp.Modularity;

namespace Volo.Abp
{
    internal static class DefinitionListExtensions
    {
        public static T Added<T>(this List<T> list, T item)
        {
            list.Add(item);
            return item;
        }
    }
}

namespace Volo.Abp.Authorization
{
    public class AbpAuthorizationModule : AbpModule
    {
    }
}

namespace Volo.Abp.MultiTenancy
{
    public enum MultiTenancySides
    {
        /// <summary>
        /// This stub declares only Both; ABP's enum also has Tenant and Host flags, which combine
        /// into Both.
        /// </summary>
        Both = 3
    }
}

namespace Volo.Abp.Application
{
    public class AbpDddApplicationContractsModule : AbpModule
    {
    }
}

namespace Volo.Abp.Application.Dtos
{
    [Serializable]
    public abstract class EntityDto<TKey>
    {
        public TKey Id { get; set; }
    }
}

namespace Volo.Abp.Localization
{
    public record LocalizableString(Type ResourceType, string Name)
    {
        public static LocalizableString Create<TResource>(string name) => new(typeof(TResource), name);
    }
}

namespace Volo.Abp.Validation.StringValues
{
    public class FreeTextStringValueType
    {
    }
}
