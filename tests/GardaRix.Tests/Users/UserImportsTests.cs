/*
 * Imports a permission group, two permission items, two user profiles and two permission-profile
 * links, then adds a user on the first profile. The imports run in this order so each row's
 * foreign ids point at rows already imported. Every row is then read back to check that the order,
 * code, notes and isDeleted values sent are kept. The user's permission tokens must list only the
 * granted item. Ids are fresh GUIDs on every run, so rows from earlier tests on the shared API do
 * not clash by id.
 */
using System.Net;
using System.Text.Json;
using GardaRix.Tests.Articles;
using GardaRix.Tests.Common;
using GardaRix.Tests.Finance;

namespace GardaRix.Tests.Users;

public sealed class UserImportsTests(ApiFactory factory) : IClassFixture<ApiFactory>
{
    private readonly HttpClient _client = factory.CreateClient();

    [Fact]
    public async Task Imported_groups_items_profiles_and_permissions_keep_what_the_rows_give()
    {
        Guid groupId = Guid.NewGuid(), deniedItemId = Guid.NewGuid(), grantedItemId = Guid.NewGuid();
        Guid profileId = Guid.NewGuid(), otherProfileId = Guid.NewGuid();
        // Orders are uint so they compare as tuples with the GetUInt32 values read back.
        await ImportAsync("users/permission-groups/import", new { PermissionGroups = new[] { new { Id = groupId, Order = 700u, Code = "PG700", Designation = "Importados" } } });
        await ImportAsync("users/permission-items/import", new
        {
            PermissionItems = new[]
            {
                new { Id = deniedItemId, Order = 900u, Code = "900", Designation = "Anular", Notes = "importado", IsDeleted = false, PermissionGroupId = groupId, Token = "IMPORTED_VOID" },
                new { Id = grantedItemId, Order = 910u, Code = "910", Designation = "Vender", Notes = (string?)null, IsDeleted = true, PermissionGroupId = groupId, Token = "IMPORTED_SELL" }
            }
        });
        await ImportAsync("users/profiles/import", new
        {
            UserProfiles = new[]
            {
                new { Id = profileId, Order = 700u, Code = "UP700", Designation = "Perfil importado 700" },
                new { Id = otherProfileId, Order = 710u, Code = "UP710", Designation = "Perfil importado 710" }
            }
        });
        await ImportAsync("users/permission-profiles/import", new
        {
            PermissionProfiles = new[]
            {
                new { Id = Guid.NewGuid(), UserProfileId = profileId, PermissionItemId = deniedItemId, Granted = false },
                new { Id = Guid.NewGuid(), UserProfileId = profileId, PermissionItemId = grantedItemId, Granted = true }
            }
        });
        // The user is added, not imported, on the profile that holds both links.
        Guid userId = await _client.AddAsync("users", new { ProfileId = profileId, Name = "Rita", AccessPin = "1234" });

        Assert.Equal((700u, "PG700"), OrderAndCode(await FindAsync("users/permission-groups", groupId)));
        Assert.Equal((700u, "UP700"), OrderAndCode(await FindAsync("users/profiles", profileId)));
        Assert.Equal((710u, "UP710"), OrderAndCode(await FindAsync("users/profiles", otherProfileId)));
        JsonElement denied = await FindAsync("users/permission-items", deniedItemId);
        Assert.Equal((900u, "importado"), (denied.GetProperty("order").GetUInt32(), denied.GetProperty("notes").GetString()));
        Assert.True((await FindAsync("users/permission-items", grantedItemId)).GetProperty("isDeleted").GetBoolean());
        // The denied item stays out of the user's permissions.
        Assert.Equal(["IMPORTED_SELL"], (await _client.GetJsonAsync($"users/{userId}/permissions")).EnumerateArray().Select(t => t.GetString()));
    }

    /// <summary>
    /// Pairs order and code so one Assert.Equal checks both.
    /// </summary>
    private static (uint, string?) OrderAndCode(JsonElement row) => (row.GetProperty("order").GetUInt32(), row.GetProperty("code").GetString());

    /// <summary>
    /// Import routes answer 200 OK rather than 201 Created.
    /// </summary>
    private async Task ImportAsync(string route, object body) =>
        Assert.Equal(HttpStatusCode.OK, await _client.PostStatusAsync(route, body));

    /// <summary>
    /// Lists the whole route and picks the row by id; Single fails if it is absent or repeated.
    /// </summary>
    private async Task<JsonElement> FindAsync(string route, Guid id) =>
        (await _client.GetJsonAsync(route)).EnumerateArray().Single(row => row.GetProperty("id").GetGuid() == id);
}
