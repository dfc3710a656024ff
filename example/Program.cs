// The host's part: starts an ABP application from the contracts module and shows what it defines.
using System;
using System.Text.Json;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Features;
using Zalvotia.Ics.WeixinManagement;
using Zalvotia.Ics.WeixinManagement.Permissions;
using Zalvotia.Ics.WeixinManagement.Weixins.Dtos;

// The using declaration disposes the application, and with it its services, when the program ends.
using var application = AbpApplicationFactory.Create<WeixinManagementApplicationContractsModule>();
// Module initialization has to finish before the definition stores below are read.
application.Initialize();

var services = application.ServiceProvider;
// The first time the singleton store is resolved, its constructor runs every feature provider.
foreach (var group in services.GetRequiredService<StaticFeatureDefinitionStore>().Groups)
{
    Console.WriteLine($"Feature group {group.Name} ({group.DisplayName.Name})");
    foreach (var f in group.Features)
    {
        // ValueType is printed by its type name because the object has nothing else to show.
        Console.WriteLine($"  {f.Name} ({f.DisplayName.Name}): default \"{f.DefaultValue}\", {f.ValueType.GetType().Name}, " +
            $"visible to clients {f.IsVisibleToClients}, available to host {f.IsAvailableToHost}");
    }
}

foreach (var group in services.GetRequiredService<StaticPermissionDefinitionStore>().Groups)
{
    Console.WriteLine($"Permission group {group.Name} ({group.DisplayName.Name})");
    // Show recurses, so child permissions are printed indented under their parent.
    group.Permissions.ForEach(p => Show(p, "  "));
}

Console.WriteLine("Permission names: " + string.Join(", ", WeixinManagementPermissions.GetAll()));
Console.WriteLine("Feature names: " + string.Join(", ", WeixinManagementFeatures.GetAll()));
// Serializes a filled DTO to show the JSON shape of an account link.
Console.WriteLine("Account link: " + JsonSerializer.Serialize(new WeixinUserInfoDto
{
    Id = "o1", NickName = "Lin", Headimgurl = "https://example.com/lin.png", Sex = 2,
    UserId = Guid.Parse("3fa85f64-5717-4562-b3fc-2c963f66afa6"), BindTime = new DateTime(2026, 12, 13, 9, 30, 0)
}));

// Prints a permission and then each of its children two spaces deeper, so the nesting depth shows
// as indentation.
static void Show(PermissionDefinition permission, string indent)
{
    Console.WriteLine($"{indent}{permission.Name} ({permission.DisplayName.Name}): {permission.MultiTenancySide}");
    permission.Children.ForEach(child => Show(child, indent + "  "));
}
