using Volo.Abp.Reflection;

namespace Zalvotia.Ics.WeixinManagement;

/// <summary>
/// Feature names are built from GroupName, so renaming the group changes every stored feature value
/// key, e.g. "Zalvotia.Ics.WeixinManagement.WebAppUrl".
/// </summary>
public class WeixinManagementFeatures
{
    public const string GroupName = "Zalvotia.Ics.WeixinManagement";
    public const string WebAppUrl = GroupName + ".WebAppUrl";

    /// <summary>
    /// Returns every public constant found by reflection, including GroupName itself.
    /// </summary>
    public static string[] GetAll()
    {
        return ReflectionHelper.GetPublicConstantsRecursively(typeof(WeixinManagementFeatures));
    }
}
