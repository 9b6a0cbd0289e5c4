/*
 * Extension helpers for the point-of-sale tests, which send an empty JSON object when no body is
 * given, plus the ids of the seeded rows those tests use.
 */
using System.Net;
using System.Net.Http.Json;
using System.Text.Json;

namespace GardaRix.Tests.POS;

/// <summary>
/// The calls the point-of-sale tests make, as a client would.
/// </summary>
internal static class PosClient
{
    // Seeded from GardaRix.Persistence.Data (Portuguese, the default language).
    public static readonly Guid OwnerUserId = new("090c5684-52ba-4d7a-8bc3-a00320ef503d");
    /// <summary>
    /// Ids of the seeded place, price type, printer type and article that tables and orders refer
    /// to.
    /// </summary>
    public static readonly Guid CounterPlaceId = new("dd5a3869-db52-42d4-bbed-dec4adfaf62b");
    public static readonly Guid NormalPriceTypeId = new("cf17a218-b687-4b82-a8f4-0905594ac1f5");
    public static readonly Guid ThermalPrinterTypeId = new("e7143ea5-391b-46ef-a28d-4843fd7e21ac");
    public static readonly Guid ArticleId = new("133cc225-517d-4c24-88b0-cd7c08cf5727");

    /// <summary>Posts and returns the new entity's id, asserting 201 Created.</summary>
    public static async Task<Guid> AddAsync(this HttpClient client, string route, object? body = null)
    {
        // A null body is sent as {}, so the request still carries a JSON object.
        HttpResponseMessage response = await client.PostAsJsonAsync(route, body ?? new { });
        // On failure the message shows the route, the numeric status and the response body.
        Assert.True(response.StatusCode == HttpStatusCode.Created, $"{route}: {(int)response.StatusCode} {await response.Content.ReadAsStringAsync()}");
        // Reads the new id from the JSON of the created entity.
        return (await response.Content.ReadFromJsonAsync<JsonElement>()).GetProperty("id").GetGuid();
    }

    public static async Task<HttpStatusCode> PostStatusAsync(this HttpClient client, string route, object? body = null) =>
        (await client.PostAsJsonAsync(route, body ?? new { })).StatusCode;

    public static async Task<HttpStatusCode> PutStatusAsync(this HttpClient client, string route, object? body = null) =>
        (await client.PutAsJsonAsync(route, body ?? new { })).StatusCode;

    public static Task<JsonElement> GetJsonAsync(this HttpClient client, string route) =>
        client.GetFromJsonAsync<JsonElement>(route);

    /// <summary>
    /// Shortcut for reading the id property, used when matching rows in lists.
    /// </summary>
    public static Guid Id(this JsonElement entity) => entity.GetProperty("id").GetGuid();
}
