/*
 * Declares an empty class with no members or behavior.
 */
namespace Zalvotia.Ics.WeixinManagement.Localization;

public class WeixinManagementResource
{
}
