/*
 * Extension helpers that send one request and keep only its status code, plus a reader of
 * designations from a JSON array; the static GUIDs name seeded rows.
 */
using System.Net;
using System.Net.Http.Json;
using System.Text.Json;

namespace GardaRix.Tests.Finance;

/// <summary>
/// Seeded rows (Portuguese seed data, country pt) and the calls the finance tests repeat (AddAsync and
/// GetJsonAsync come from ArticlesHttp).
/// </summary>
internal static class FinanceHttp
{
    /// <summary>
    /// Ids of rows created by the seed data; tests point foreign keys at them and compare results
    /// against them.
    /// </summary>
    public static readonly Guid PortugalId = new("e7e8c325-a0d4-4908-b148-508ed750676a");
    public static readonly Guid AngolaId = new("9655510a-ff58-461e-9719-c037058f10ed");
    public static readonly Guid NormalCustomerTypeId = new("a4b3811f-9851-430d-810e-f8be7ac3f392");
    public static readonly Guid InvoiceTypeId = new("7af04618-74a6-42a3-aaba-454b7076f5a6");

    /// <summary>
    /// The response body is dropped; callers that need content use GetJsonAsync instead.
    /// </summary>
    public static async Task<HttpStatusCode> PutStatusAsync(this HttpClient client, string route, object body) =>
        (await client.PutAsJsonAsync(route, body)).StatusCode;

    public static async Task<HttpStatusCode> PostStatusAsync(this HttpClient client, string route, object body) =>
        (await client.PostAsJsonAsync(route, body)).StatusCode;

    public static async Task<HttpStatusCode> GetStatusAsync(this HttpClient client, string route) =>
        (await client.GetAsync(route)).StatusCode;

    public static async Task<HttpStatusCode> DeleteStatusAsync(this HttpClient client, string route) =>
        (await client.DeleteAsync(route)).StatusCode;

    /// <summary>
    /// Expects a JSON array whose items each have a designation property: EnumerateArray throws
    /// InvalidOperationException on a non-array, and GetProperty throws KeyNotFoundException on an
    /// item without the property.
    /// </summary>
    public static IEnumerable<string?> Designations(this JsonElement list) =>
        list.EnumerateArray().Select(item => item.GetProperty("designation").GetString());
}
