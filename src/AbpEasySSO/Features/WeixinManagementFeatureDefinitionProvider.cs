/*
 * Defines the WeixinManagement feature group in ABP and adds its only feature, WebAppUrl, whose
 * display names come from the private L helper, resolved against WeixinManagementResource.
 */
namespace AbpEasySSO.Features;

using Zalvotia.Ics.WeixinManagement;
using Zalvotia.Ics.WeixinManagement.Localization;
using Volo.Abp.Features;
using Volo.Abp.Localization;
using Volo.Abp.Validation.StringValues;

public class WeixinManagementFeatureDefinitionProvider : FeatureDefinitionProvider
{
    public override void Define(IFeatureDefinitionContext context)
    {
        var weixinManagementGroup = context.AddGroup(
             WeixinManagementFeatures.GroupName,
             L("WeixinManagement"));//本地化

        // The value is free text with no validation, and it defaults to empty. The two trailing
        // flags fill ABP's isVisibleToClients and isAvailableToHost parameters.
        weixinManagementGroup.AddFeature(
            WeixinManagementFeatures.WebAppUrl,
            defaultValue: "", //默认值
            L("Feature:WebAppUrl"),null,
            new FreeTextStringValueType(),
            true,
            true);//系统应用地址
    }

    private static LocalizableString L(string name)
    {
        return LocalizableString.Create<WeixinManagementResource>(name);
    }
}
