/*
 * Holds the permission name constants. Each name is built by appending a suffix to the one above
 * it, starting from GroupName.
 */
using Volo.Abp.Reflection;

namespace Zalvotia.Ics.WeixinManagement.Permissions;

public class WeixinManagementPermissions
{
    public const string GroupName = "WeixinManagement";

    /// <summary>
    /// The recursive reflection also visits the nested WeixinUserInfo class, so it returns
    /// GroupName plus the four permission names.
    /// </summary>
    public static string[] GetAll()
    {
        return ReflectionHelper.GetPublicConstantsRecursively(typeof(WeixinManagementPermissions));
    }
    public class WeixinUserInfo
    {
        public const string Default = GroupName + ".WeixinUserInfo";
        public const string Update = Default + ".Update";
        public const string Create = Default + ".Create";
        public const string Delete = Default + ".Delete";
    }
}
