/*
 * Builds the WeixinManagement permission tree for ABP: one group, a WeixinUserInfo parent
 * permission, and Create, Update and Delete children under it. Every name comes from
 * WeixinManagementPermissions constants, and display text is localized through L.
 */
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Localization;
using Zalvotia.Ics.WeixinManagement.Localization;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.WeixinManagement.Permissions;

public class WeixinManagementPermissionDefinitionProvider : PermissionDefinitionProvider
{
    public override void Define(IPermissionDefinitionContext context)
    {
        var weixinManagementGroup = context.AddGroup(WeixinManagementPermissions.GroupName, L("Permission:WeixinManagement"));

        // MultiTenancySides.Both lets both the host and tenants grant this permission. The
        // children repeat the same side, so the whole tree stays available on both sides.
        var weixinUserInfoPermission = weixinManagementGroup.AddPermission(WeixinManagementPermissions.WeixinUserInfo.Default, L("Permission:WeixinUserInfo"), multiTenancySide: MultiTenancySides.Both);
        // As child permissions, these are nested under the parent WeixinUserInfo permission in the
        // tree.
        weixinUserInfoPermission.AddChild(WeixinManagementPermissions.WeixinUserInfo.Create, L("Permission:Create"), multiTenancySide: MultiTenancySides.Both);
        weixinUserInfoPermission.AddChild(WeixinManagementPermissions.WeixinUserInfo.Update, L("Permission:Update"), multiTenancySide: MultiTenancySides.Both);
        weixinUserInfoPermission.AddChild(WeixinManagementPermissions.WeixinUserInfo.Delete, L("Permission:Delete"), multiTenancySide: MultiTenancySides.Both);
    }

    private static LocalizableString L(string name)
    {
        return LocalizableString.Create<WeixinManagementResource>(name);
    }
}
