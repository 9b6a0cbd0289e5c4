/*
 * Imports work session movements into a day opened through the API, on a factory and database that
 * belong to this test alone. The Movement local function builds a one-row import body, so the two
 * posts differ only by id and type. The Opening type is stored and reads back as 0 in the movement
 * list, while the undefined value 99 is refused with 400.
 */
using System.Net;
using GardaRix.Domain.Enums;
using GardaRix.Tests.Common;

namespace GardaRix.Tests.POS;

public sealed class WorkSessionImportTests
{
    [Fact]
    public async Task An_opening_movement_is_imported_and_an_undefined_type_is_refused()
    {
        using var factory = new ApiFactory();
        HttpClient client = factory.CreateClient();
        Guid dayId = await client.AddAsync("worksession/periods/open-day");
        object Movement(Guid id, int type) => new
        {
            WorkSessionMovements = new[]
            {
                new
                {
                    Id = id, PeriodId = dayId, Type = type, Amount = 100m, CreatedAt = DateTime.Now, UpdatedAt = DateTime.Now,
                    UpdatedBy = PosClient.OwnerUserId, UpdatedWhere = Guid.Empty
                }
            }
        };
        Guid openingId = Guid.NewGuid();

        Assert.Equal(HttpStatusCode.OK, await client.PostStatusAsync("worksession/movements/import", Movement(openingId, (int)WorkSessionMovementType.Opening)));
        // This row is otherwise like the accepted one, so the 400 comes from the type alone.
        Assert.Equal(HttpStatusCode.BadRequest, await client.PostStatusAsync("worksession/movements/import", Movement(Guid.NewGuid(), 99)));
        // The imported opening is found by its id, and its type is checked as the integer 0.
        Assert.Contains((await client.GetJsonAsync("worksessions/movements")).EnumerateArray(), m => m.Id() == openingId && m.GetProperty("type").GetInt32() == 0);
    }
}
