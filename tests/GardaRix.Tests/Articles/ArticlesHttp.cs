using System.Net;
using System.Net.Http.Json;
using System.Text.Json;

namespace GardaRix.Tests.Articles;

/// <summary>
/// The seeded rows (Portuguese seed data) and the calls the article tests repeat.
/// </summary>
internal static class ArticlesHttp
{
    public static readonly Guid DrinksFamilyId = new("756b9320-d7e1-4317-8eb1-2d9b5b7f4474");
    public static readonly Guid SoftDrinksSubfamilyId = new("e8abd521-775c-4545-a445-7ea3c5ec05f1");
    public static readonly Guid SevenUpArticleId = new("133cc225-517d-4c24-88b0-cd7c08cf5727");
    public static readonly Guid ProductsClassId = new("6924945d-f99e-476b-9c4d-78fb9e2b30a3");
    public static readonly Guid NormalTypeId = new("edf4841e-e451-4c7b-9bd0-ee02860ba937");
    public static readonly Guid UnitId = new("4c81aa20-98ec-4497-b740-165cdb5fa395");
    public static readonly Guid NormalSizeId = new("18f564aa-7da5-4a1c-9091-8014638b818c");
    public static readonly Guid NormalPriceTypeId = new("cf17a218-b687-4b82-a8f4-0905594ac1f5");
    public static readonly Guid VatRateId = new("cee00590-7317-41b8-af46-66560401096b");
    public static readonly Guid FinalConsumerId = new("0cf40622-578b-417d-b50f-e945fefb5d68");

    /// <summary>Posts the body, expects 201 and gives back the new id.</summary>
    public static async Task<Guid> AddAsync(this HttpClient client, string route, object body)
    {
        HttpResponseMessage response = await client.PostAsJsonAsync(route, body);
        Assert.Equal(HttpStatusCode.Created, response.StatusCode);
        return (await response.Content.ReadFromJsonAsync<JsonElement>()).GetProperty("id").GetGuid();
    }

    public static async Task<JsonElement> GetJsonAsync(this HttpClient client, string route) =>
        await client.GetFromJsonAsync<JsonElement>(route);

    /// <summary>An article imported with the seeded class, subfamily, type, units and VAT rate.</summary>
    public static async Task<Guid> ImportArticleAsync(this HttpClient client, string code, string designation, bool uniqueArticle = false)
    {
        Guid id = Guid.NewGuid();
        HttpResponseMessage response = await client.PostAsJsonAsync("articles/import", new
        {
            Articles = new[]
            {
                new
                {
                    Id = id, Order = 9000u, Code = code, Designation = designation,
                    ClassId = ProductsClassId, SubfamilyId = SoftDrinksSubfamilyId, TypeId = NormalTypeId,
                    MeasurementUnitId = UnitId, SizeUnitId = NormalSizeId, VatDirectSellingId = VatRateId,
                    Barcode = $"560{code}", UniqueArticle = uniqueArticle,
                    Button = new { Label = designation },
                    Price1 = new { Value = 2.5m }, Price2 = new { Value = 0m }, Price3 = new { Value = 0m },
                    Price4 = new { Value = 0m }, Price5 = new { Value = 0m }
                }
            }
        });
        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        return id;
    }
}
