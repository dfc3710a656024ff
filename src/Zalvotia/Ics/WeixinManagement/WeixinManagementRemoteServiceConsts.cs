/*
 * Constants for the remote service name and the camel-cased module name.
 */
namespace Zalvotia.Ics.WeixinManagement;

public class WeixinManagementRemoteServiceConsts
{
    public const string RemoteServiceName = "WeixinManagement";

    public const string ModuleName = "weixinManagement";
}
