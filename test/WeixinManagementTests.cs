/*
 * Tests that starting the contracts module brings in its dependency modules, defines one feature
 * and one permission tree, fills the name lists, and that the account-link data survives a JSON
 * round trip. One application is created and initialized in the static constructor, and every test
 * shares it. Each test reads singletons from that application's service provider through Get. The
 * definition stores are filled by the registered providers when first resolved, so the asserts see
 * whatever those providers define. Many expected strings join several fields, so one assert checks
 * them all at once.
 */
using System.Linq;
using System.Text.Json;
using System.Text.Json.Nodes;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Features;
using Volo.Abp.Modularity;
using Xunit;
using Zalvotia.Ics.WeixinManagement;
using Zalvotia.Ics.WeixinManagement.Permissions;
using Zalvotia.Ics.WeixinManagement.Weixins.Dtos;

public class WeixinManagementTests
{
    /// <summary>
    /// Static, so a single application serves the whole test class rather than one per test.
    /// </summary>
    private static readonly IAbpApplicationWithInternalServiceProvider Application =
        AbpApplicationFactory.Create<WeixinManagementApplicationContractsModule>();

    /// <summary>
    /// Runs once, before any test touches Application, so every test reads services from a fully
    /// initialized application.
    /// </summary>
    static WeixinManagementTests() => Application.Initialize();

    /// <summary>
    /// Prefix of the parent permission name, used to build the expected child names.
    /// </summary>
    private const string P = "WeixinManagement.WeixinUserInfo";

    /// <summary>
    /// GetRequiredService throws when T is not registered, so a missing store fails the test
    /// instead of giving null.
    /// </summary>
    private static T Get<T>() => Application.ServiceProvider.GetRequiredService<T>();

    [Fact]
    public void ModuleStartsWithItsDependencies()
    {
        var module = Get<IModuleContainer>().Modules.Single(m => m.Type == typeof(WeixinManagementApplicationContractsModule));
        // Order() sorts the short type names, so the module may declare its dependencies in any
        // order.
        Assert.Equal(new[] { "AbpAuthorizationModule", "AbpDddApplicationContractsModule", "AbpFeaturesModule",
            "WeixinManagementDomainSharedModule" }, module.Dependencies.Select(d => d.Type.Name).Order());
    }

    [Fact]
    public void WebAppUrlFeatureIsDefined()
    {
        var group = Assert.Single(Get<StaticFeatureDefinitionStore>().Groups);
        var f = Assert.Single(group.Features);
        // The quotes around DefaultValue make an empty default visible in the text, and "none" is
        // what the ?? fallback prints for a null Description.
        Assert.Equal("Zalvotia.Ics.WeixinManagement WeixinManagement: Zalvotia.Ics.WeixinManagement.WebAppUrl " +
            "Feature:WebAppUrl '' none FreeTextStringValueType True True",
            $"{group.Name} {group.DisplayName.Name}: {f.Name} {f.DisplayName.Name} '{f.DefaultValue}' " +
            $"{f.Description?.Name ?? "none"} {f.ValueType.GetType().Name} {f.IsVisibleToClients} {f.IsAvailableToHost}");
    }

    [Fact]
    public void WeixinUserInfoPermissionsAreDefined()
    {
        var group = Assert.Single(Get<StaticPermissionDefinitionStore>().Groups);
        Assert.Equal("WeixinManagement Permission:WeixinManagement", $"{group.Name} {group.DisplayName.Name}");
        var permission = Assert.Single(group.Permissions);
        // Prepend puts the parent first, followed by its children in insertion order. Equal
        // compares sequences, so the children must be added as Create, Update, Delete.
        Assert.Equal(new[] { $"{P} Permission:WeixinUserInfo Both", $"{P}.Create Permission:Create Both",
                $"{P}.Update Permission:Update Both", $"{P}.Delete Permission:Delete Both" },
            permission.Children.Prepend(permission).Select(p => $"{p.Name} {p.DisplayName.Name} {p.MultiTenancySide}"));
    }

    [Fact]
    public void NameListsHoldGroupsAndNames()
    {
        // GetAll also lists the group name. After sorting, Delete comes before Update, unlike the
        // order in which the permissions are defined.
        Assert.Equal(new[] { "WeixinManagement", P, P + ".Create", P + ".Delete", P + ".Update" },
            WeixinManagementPermissions.GetAll().Order());
        Assert.Equal(new[] { "Zalvotia.Ics.WeixinManagement", "Zalvotia.Ics.WeixinManagement.WebAppUrl" },
            WeixinManagementFeatures.GetAll().Order());
    }

    [Fact]
    public void AccountLinkPassesFromCallerBodyToOutput()
    {
        // System.Text.Json matches property names case-sensitively by default, so these keys must
        // match the DTO properties exactly.
        const string body = """{"Id":"o1","NickName":"Lin","Headimgurl":"h.png","Sex":2,"UserId":"3fa85f64-5717-4562-b3fc-2c963f66afa6","BindTime":"2026-12-13T09:30:00"}""";
        var input = JsonSerializer.Deserialize<CreateUpdateWeixinUserInfoDto>(body);
        var output = new WeixinUserInfoDto
        {
            Id = input.Id, NickName = input.NickName, Headimgurl = input.Headimgurl,
            Sex = input.Sex, UserId = input.UserId, BindTime = input.BindTime
        };
        // Comparing parsed JSON trees rather than strings ignores formatting, but every property
        // and value must match, so a field dropped between the input and output DTOs fails the
        // test.
        Assert.True(JsonNode.DeepEquals(JsonNode.Parse(body), JsonNode.Parse(JsonSerializer.Serialize(output))));
    }
}
