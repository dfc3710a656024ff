/*
 * ABP module that pulls in feature, authorization, DDD application-contract and the
 * WeixinManagement shared-domain modules. The two DependsOn attributes add up to one dependency
 * list.
 */
using Volo.Abp.Authorization;
using Volo.Abp.Application;
using Volo.Abp.Features;
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.WeixinManagement;

[DependsOn(
    typeof(AbpFeaturesModule)
    )]
[DependsOn(
    typeof(WeixinManagementDomainSharedModule),
    typeof(AbpDddApplicationContractsModule),
    typeof(AbpAuthorizationModule)
    )]
public class WeixinManagementApplicationContractsModule : AbpModule
{
}
