/*
 * An ABP module with no configuration or dependencies of its own.
 */
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.WeixinManagement;

public class WeixinManagementDomainSharedModule : AbpModule
{
}
