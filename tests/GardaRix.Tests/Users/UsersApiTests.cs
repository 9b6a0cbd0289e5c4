/*
 * Drives the users API end to end over one shared ApiFactory. It covers users, user profiles,
 * commission groups, permission groups, permission items and permission-profile links, and the
 * status codes given for unknown ids, duplicates and rows still in use. AddAsync expects 201
 * Created and reads the new id from the body; PostOkAsync expects 200 OK, as the import routes
 * give. Names and designations carry a new GUID, so tests sharing the database do not collide on
 * unique values. The seeded owner profile and user give tests rows that already exist to attach to
 * or try to delete.
 */
using System.Net;
using System.Net.Http.Json;
using GardaRix.Tests.Common;

namespace GardaRix.Tests.Users;

public sealed class UsersApiTests(ApiFactory factory) : IClassFixture<ApiFactory>
{
    // The Owner profile and user seeded from GardaRix.Persistence.Data (the same ids in every language).
    private static readonly Guid OwnerProfileId = new("1626e21f-75e6-429e-b0ac-edb755e733c2");
    private static readonly Guid OwnerUserId = new("090c5684-52ba-4d7a-8bc3-a00320ef503d");

    private readonly HttpClient _client = factory.CreateClient();

    [Fact]
    public async Task A_user_is_added_read_given_permissions_reset_updated_and_deleted()
    {
        // A fresh profile, group and item are made so the new user's permissions hold exactly one
        // token.
        Guid profileId = await AddAsync("users/profiles", new { Designation = "Cashier " + Guid.NewGuid() });
        Guid groupId = await AddAsync("users/permission-groups", new { Designation = "Group " + Guid.NewGuid() });
        Guid itemId = Guid.NewGuid();
        // The "N" format gives 32 hex digits with no hyphens, so the token is unique to this run.
        string token = "TOKEN_" + itemId.ToString("N");
        await PostOkAsync("users/permission-items/import", new
        {
            PermissionItems = new[] { new { Id = itemId, Order = 10, Code = "10", Designation = "Item", PermissionGroupId = groupId, Token = token } }
        });
        // Links the item to the profile, which is what gives users of that profile the token.
        await AddAsync("users/permissions/profiles", new { PermissionItemId = itemId, UserProfileId = profileId });

        Guid userId = await AddAsync("users", new { ProfileId = profileId, Name = "Ana " + Guid.NewGuid(), AccessPin = "1234" });

        var user = await _client.GetFromJsonAsync<UserResponse>($"users/{userId}");
        Assert.Equal(profileId, user!.ProfileId);
        // The PIN is not returned as sent: the stored value must differ from "1234".
        Assert.NotEqual("1234", user.AccessPin);
        Assert.Equal(user.Name, await _client.GetFromJsonAsync<string>($"users/{userId}/name"));
        // Only the one linked item is expected, so the list must equal [token] exactly.
        Assert.Equal([token], await _client.GetFromJsonAsync<string[]>($"users/{userId}/permissions"));

        // The reset takes the PIN given at creation as the old password; afterwards PasswordReset
        // must read false.
        var reset = await _client.PutAsJsonAsync($"users/{userId}/reset-password", new { OldPassword = "1234", NewPassword = "4321" });
        Assert.Equal(HttpStatusCode.OK, reset.StatusCode);
        Assert.False((await _client.GetFromJsonAsync<UserResponse>($"users/{userId}"))!.PasswordReset);

        var update = await _client.PutAsJsonAsync($"users/{userId}", new { NewEmail = "ana@example.com" });
        Assert.Equal(HttpStatusCode.OK, update.StatusCode);
        Assert.Equal("ana@example.com", (await _client.GetFromJsonAsync<UserResponse>($"users/{userId}"))!.Email);

        // After a successful delete the same id must answer 404.
        Assert.Equal(HttpStatusCode.OK, (await _client.DeleteAsync($"users/{userId}")).StatusCode);
        Assert.Equal(HttpStatusCode.NotFound, (await _client.GetAsync($"users/{userId}")).StatusCode);
    }

    [Fact]
    public async Task The_seeded_users_are_listed_with_their_profile()
    {
        var users = await _client.GetFromJsonAsync<UserResponse[]>("users");

        // The owner must appear with both its profile id and a filled Profile object carrying the
        // same id.
        Assert.Contains(users!, u => u.Id == OwnerUserId && u.ProfileId == OwnerProfileId && u.Profile!.Id == OwnerProfileId);
    }

    [Fact]
    public async Task A_reset_with_a_wrong_old_pin_is_refused()
    {
        Guid userId = await AddAsync("users", new { ProfileId = OwnerProfileId, Name = "Rui " + Guid.NewGuid(), AccessPin = "1111" });

        // The old PIN sent ("2222") differs from the one set ("1111"), so the reset must be
        // refused with 400.
        var reset = await _client.PutAsJsonAsync($"users/{userId}/reset-password", new { OldPassword = "2222", NewPassword = "3333" });

        Assert.Equal(HttpStatusCode.BadRequest, reset.StatusCode);
    }

    [Fact]
    public async Task An_unknown_user_is_not_found()
    {
        Guid unknown = Guid.NewGuid();

        // Each per-user route must answer 404 for an id that was never created.
        Assert.Equal(HttpStatusCode.NotFound, (await _client.GetAsync($"users/{unknown}/name")).StatusCode);
        Assert.Equal(HttpStatusCode.NotFound, (await _client.GetAsync($"users/{unknown}/permissions")).StatusCode);
        Assert.Equal(HttpStatusCode.NotFound, (await _client.DeleteAsync($"users/{unknown}")).StatusCode);
        var reset = await _client.PutAsJsonAsync($"users/{unknown}/reset-password", new { OldPassword = "1", NewPassword = "2" });
        Assert.Equal(HttpStatusCode.NotFound, reset.StatusCode);
    }

    [Fact]
    public async Task A_user_with_an_unknown_profile_is_not_added()
    {
        // A profile id that does not exist gives 404 rather than 400.
        var response = await _client.PostAsJsonAsync("users", new { ProfileId = Guid.NewGuid(), Name = "Eva", AccessPin = "1234" });

        Assert.Equal(HttpStatusCode.NotFound, response.StatusCode);
    }

    [Fact]
    public async Task A_profile_in_use_is_not_deleted()
    {
        // The seeded owner user holds this profile, so deleting it must give 409.
        var response = await _client.DeleteAsync($"users/profiles/{OwnerProfileId}");

        Assert.Equal(HttpStatusCode.Conflict, response.StatusCode);
    }

    [Fact]
    public async Task User_profiles_are_added_updated_imported_and_deleted()
    {
        Guid profileId = await AddAsync("users/profiles", new { Designation = "Temp " + Guid.NewGuid() });
        // Update bodies name their fields with a New prefix.
        var update = await _client.PutAsJsonAsync($"users/profiles/{profileId}", new { NewNotes = "notes" });
        Assert.Equal(HttpStatusCode.OK, update.StatusCode);

        Guid importedId = Guid.NewGuid();
        await PostOkAsync("users/profiles/import", new
        {
            UserProfiles = new[] { new { Id = importedId, Order = 900, Code = "900", Designation = "Imported " + importedId } }
        });

        var profiles = await _client.GetFromJsonAsync<EntityResponse[]>("users/profiles");
        Assert.Contains(profiles!, p => p.Id == importedId);
        Assert.Equal(HttpStatusCode.OK, (await _client.DeleteAsync($"users/profiles/{profileId}")).StatusCode);
    }

    [Fact]
    public async Task Commission_groups_are_added_updated_imported_and_deleted()
    {
        string designation = "Sales " + Guid.NewGuid();
        Guid groupId = await AddAsync("users/commission-groups", new { Designation = designation, Commission = 2.5m });

        // A second group with the same designation must be refused with 409.
        var duplicate = await _client.PostAsJsonAsync("users/commission-groups", new { Designation = designation, Commission = 1m });
        Assert.Equal(HttpStatusCode.Conflict, duplicate.StatusCode);

        var update = await _client.PutAsJsonAsync($"users/commission-groups/{groupId}", new { NewCommission = 5m });
        Assert.Equal(HttpStatusCode.OK, update.StatusCode);

        Guid importedId = Guid.NewGuid();
        // The import and delete routes for commission groups lack the users/ prefix that the add,
        // update and list routes use.
        await PostOkAsync("commission-groups/import", new
        {
            CommissionGroups = new[] { new { Id = importedId, Order = 900, Code = "900", Designation = "Imported " + importedId, Commission = 1m } }
        });

        var groups = await _client.GetFromJsonAsync<CommissionGroupResponse[]>("users/commission-groups");
        // The update must have replaced the commission of 2.5 with 5.
        Assert.Equal(5m, groups!.Single(g => g.Id == groupId).Commission);
        Assert.Contains(groups!, g => g.Id == importedId);
        Assert.Equal(HttpStatusCode.OK, (await _client.DeleteAsync($"commission-groups/{groupId}")).StatusCode);
    }

    [Fact]
    public async Task A_commission_group_of_a_user_is_not_deleted()
    {
        Guid groupId = await AddAsync("users/commission-groups", new { Designation = "Bar " + Guid.NewGuid(), Commission = 1m });
        // The user refers to the group, so deleting the group must give 409.
        await AddAsync("users", new { ProfileId = OwnerProfileId, CommissionGroupId = groupId, Name = "Luis " + Guid.NewGuid(), AccessPin = "1234" });

        Assert.Equal(HttpStatusCode.Conflict, (await _client.DeleteAsync($"commission-groups/{groupId}")).StatusCode);
    }

    [Fact]
    public async Task Permission_groups_are_added_updated_imported_and_deleted()
    {
        Guid groupId = await AddAsync("users/permission-groups", new { Designation = "Perm " + Guid.NewGuid() });
        var update = await _client.PutAsJsonAsync($"users/permission-groups/{groupId}", new { NewNotes = "notes" });
        Assert.Equal(HttpStatusCode.OK, update.StatusCode);

        Guid importedId = Guid.NewGuid();
        await PostOkAsync("users/permission-groups/import", new
        {
            PermissionGroups = new[] { new { Id = importedId, Order = 900, Code = "900", Designation = "Imported " + importedId } }
        });

        var groups = await _client.GetFromJsonAsync<EntityResponse[]>("users/permission-groups");
        Assert.Contains(groups!, g => g.Id == importedId);
        Assert.Equal(HttpStatusCode.OK, (await _client.DeleteAsync($"users/permission-groups/{groupId}")).StatusCode);
    }

    [Fact]
    public async Task Permission_items_and_profiles_are_imported_listed_and_deleted()
    {
        Guid groupId = await AddAsync("users/permission-groups", new { Designation = "Items " + Guid.NewGuid() });
        Guid itemId = Guid.NewGuid();
        await PostOkAsync("users/permission-items/import", new
        {
            PermissionItems = new[] { new { Id = itemId, Order = 10, Code = "10", Designation = "Item", PermissionGroupId = groupId, Token = "T" } }
        });
        Guid profileRowId = Guid.NewGuid();
        await PostOkAsync("users/permission-profiles/import", new
        {
            PermissionProfiles = new[] { new { Id = profileRowId, UserProfileId = OwnerProfileId, PermissionItemId = itemId, Granted = true } }
        });

        Assert.Contains(await _client.GetFromJsonAsync<EntityResponse[]>("users/permission-items") ?? [], i => i.Id == itemId);
        Assert.Contains(await _client.GetFromJsonAsync<EntityResponse[]>("users/permission-profiles") ?? [], p => p.Id == profileRowId);

        // The import above already linked this item to the owner profile, so linking it again must
        // give 409.
        var again = await _client.PostAsJsonAsync("users/permissions/profiles", new { PermissionItemId = itemId, UserProfileId = OwnerProfileId });
        Assert.Equal(HttpStatusCode.Conflict, again.StatusCode);

        // The link is deleted by the row id given at import.
        Assert.Equal(HttpStatusCode.OK, (await _client.DeleteAsync($"users/permissions/profiles/{profileRowId}")).StatusCode);
    }

    [Fact]
    public async Task Imported_users_keep_their_id_and_stored_pin()
    {
        Guid userId = Guid.NewGuid();
        // Unlike an added user, an imported user keeps its id, code and AccessPin as sent.
        await PostOkAsync("users/import", new
        {
            Users = new[] { new { Id = userId, Order = 900, Code = "900", ProfileId = OwnerProfileId, Name = "Imported " + userId, AccessPin = "stored-hash" } }
        });

        var user = await _client.GetFromJsonAsync<UserResponse>($"users/{userId}");

        Assert.Equal("stored-hash", user!.AccessPin);
        Assert.Equal("900", user.Code);
    }

    private async Task<Guid> AddAsync(string route, object body)
    {
        var response = await _client.PostAsJsonAsync(route, body);
        Assert.Equal(HttpStatusCode.Created, response.StatusCode);
        // Only the id is read from the created body; other fields are ignored.
        return (await response.Content.ReadFromJsonAsync<EntityResponse>())!.Id;
    }

    private async Task PostOkAsync(string route, object body)
    {
        var response = await _client.PostAsJsonAsync(route, body);
        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
    }

    private sealed record EntityResponse(Guid Id);

    private sealed record CommissionGroupResponse(Guid Id, decimal Commission);

    private sealed record ProfileResponse(Guid Id);

    /// <summary>
    /// The JSON helpers use web defaults, so camelCase fields match these properties regardless of
    /// case.
    /// </summary>
    private sealed record UserResponse(Guid Id, string Name, string Code, string AccessPin, bool PasswordReset, string? Email,
                                       Guid ProfileId, ProfileResponse? Profile);
}
