/*
 * Exercises the business day and terminal session lifecycle over HTTP, each test on a new
 * ApiFactory and so on a database of its own. Day-wide calls go through the plain client: opening
 * and closing the day, and the state and list queries. Session and drawer calls go through a
 * client authenticated as the owner on one terminal, and they carry no terminal id in their route
 * or body. The code needs this order: a terminal, an open day, then a session. The day closes only
 * once no session is open.
 */
using System.Net;
using System.Net.Http.Json;
using System.Text.Json;
using GardaRix.Domain.Enums;
using GardaRix.Tests.Common;

namespace GardaRix.Tests.POS;

/// <summary>
/// The business day and the terminal sessions in it. Each test has its own database: there is one open day
/// per system.
/// </summary>
public sealed class WorkSessionTests
{
    [Fact]
    public async Task A_day_and_a_terminal_session_are_opened_the_drawer_moved_and_both_closed()
    {
        using var factory = new ApiFactory();
        HttpClient client = factory.CreateClient();
        Guid terminalId = await client.AddAsync("terminals/create");
        // This client is tied to the new terminal. The session and drawer calls below are made
        // through it.
        HttpClient terminal = factory.CreateAuthenticatedClient(PosClient.OwnerUserId, terminalId);

        Guid dayId = await client.AddAsync("worksession/periods/open-day");
        Assert.True(await client.GetFromJsonAsync<bool>("worksessions/periods/day-is-open"));
        await terminal.AddAsync("worksessions/periods/open-session", new { Amount = 100m });
        Assert.True(await client.GetFromJsonAsync<bool>($"worksessions/periods/terminal-is-open?TerminalId={terminalId}"));

        await terminal.AddAsync("worksessions/movements/cash-drawer-in", new { Amount = 50m, Notes = "change" });
        await terminal.AddAsync("worksessions/movements/cash-drawer-out", new { Amount = 30m });
        // 100 opened + 50 in − 30 out = 120 expected in the drawer.
        Assert.Equal(120m, await client.GetFromJsonAsync<decimal>($"worksessions/movements/total-cash-in-drawer/{terminalId}"));

        // The day can't close while a session is open. The session closes on a count of 115: 5 short.
        Assert.Equal(HttpStatusCode.BadRequest, await client.PutStatusAsync("worksession/periods/close-day"));
        Assert.Equal(HttpStatusCode.OK, await terminal.PutStatusAsync("worksessions/periods/close-session", new { Amount = 115m }));
        // After closing, the drawer total is the counted 115, not the computed 120.
        Assert.Equal(115m, await client.GetFromJsonAsync<decimal>($"worksessions/movements/total-cash-in-drawer/{terminalId}"));
        Assert.False(await client.GetFromJsonAsync<bool>($"worksessions/periods/terminal-is-open?TerminalId={terminalId}"));

        Assert.Equal(HttpStatusCode.OK, await client.PutStatusAsync("worksession/periods/close-day"));
        Assert.False(await client.GetFromJsonAsync<bool>("worksessions/periods/day-is-open"));
        // lastday returns the day that was just closed, matched by id.
        Assert.Equal(dayId, (await client.GetJsonAsync("worksessions/periods/lastday")).Id());

        JsonElement movements = await client.GetJsonAsync("worksessions/movements");
        // The six amounts are compared in ascending order. The −30 is the drawer-out, stored as a
        // negative amount, and the −5 is the gap between the expected 120 and the counted 115.
        Assert.Equal([-30m, -5m, 50m, 100m, 100m, 115m], movements.EnumerateArray().Select(m => m.GetProperty("amount").GetDecimal()).Order());
        // Only the day and the one session were opened in this database, so the closed-status
        // filter finds both of them.
        Assert.Equal(2, (await client.GetJsonAsync($"worksessions/periods?Status={(int)WorkSessionPeriodStatus.Closed}")).GetArrayLength());
    }

    [Fact]
    public async Task A_session_needs_an_open_day_and_a_terminal_gets_only_one()
    {
        using var factory = new ApiFactory();
        HttpClient client = factory.CreateClient();
        HttpClient terminal = factory.CreateAuthenticatedClient(PosClient.OwnerUserId, await client.AddAsync("terminals/create"));

        // No day is open yet, so opening a session is refused.
        Assert.Equal(HttpStatusCode.BadRequest, await terminal.PostStatusAsync("worksessions/periods/open-session"));

        await client.AddAsync("worksession/periods/open-day");
        // A second day can't open while one is already open.
        Assert.Equal(HttpStatusCode.BadRequest, await client.PostStatusAsync("worksession/periods/open-day"));
        // The session opens with no body, so without an opening amount. A second open on the same
        // terminal is then refused.
        await terminal.AddAsync("worksessions/periods/open-session");
        Assert.Equal(HttpStatusCode.BadRequest, await terminal.PostStatusAsync("worksessions/periods/open-session"));
    }

    [Fact]
    public async Task The_drawer_gives_out_no_more_than_it_holds_and_only_with_a_token()
    {
        using var factory = new ApiFactory();
        HttpClient client = factory.CreateClient();
        Guid terminalId = await client.AddAsync("terminals/create");
        HttpClient terminal = factory.CreateAuthenticatedClient(PosClient.OwnerUserId, terminalId);
        await client.AddAsync("worksession/periods/open-day");
        await terminal.AddAsync("worksessions/periods/open-session", new { Amount = 20m });

        // 20 opened and 25 asked for is more than the drawer holds, so the request gets 400.
        Assert.Equal(HttpStatusCode.BadRequest, await terminal.PostStatusAsync("worksessions/movements/cash-drawer-out", new { Amount = 25m }));
        // The plain client has no terminal identity and gets 401 on a drawer movement.
        Assert.Equal(HttpStatusCode.Unauthorized, await client.PostStatusAsync("worksessions/movements/cash-drawer-in", new { Amount = 5m }));
        // An unknown terminal id gives 404, not a zero total.
        Assert.Equal(HttpStatusCode.NotFound, (await client.GetAsync($"worksessions/movements/total-cash-in-drawer/{Guid.NewGuid()}")).StatusCode);
    }

    [Fact]
    public async Task Closing_all_sessions_closes_every_terminal_and_leaves_the_day_open()
    {
        using var factory = new ApiFactory();
        HttpClient client = factory.CreateClient();
        await client.AddAsync("worksession/periods/open-day");
        // The day opens before the terminals exist. The sessions only need it to be open when they
        // start.
        Guid[] terminalIds = [await client.AddAsync("terminals/create"), await client.AddAsync("terminals/create")];
        foreach (Guid terminalId in terminalIds)
        {
            await factory.CreateAuthenticatedClient(PosClient.OwnerUserId, terminalId).AddAsync("worksessions/periods/open-session", new { Amount = 10m });
        }

        // One call closes the sessions of both terminals, and the day stays open.
        Assert.Equal(HttpStatusCode.OK, await client.PutStatusAsync("worksessions/periods/close-all-sessions"));

        foreach (Guid terminalId in terminalIds)
        {
            Assert.False(await client.GetFromJsonAsync<bool>($"worksessions/periods/terminal-is-open?TerminalId={terminalId}"));
        }
        Assert.True(await client.GetFromJsonAsync<bool>("worksessions/periods/day-is-open"));
    }

    [Fact]
    public async Task Periods_and_movements_are_imported()
    {
        using var factory = new ApiFactory();
        HttpClient client = factory.CreateClient();
        Guid dayId = Guid.NewGuid(), movementId = Guid.NewGuid();
        // A fixed time keeps the imported period and movement independent of the clock.
        DateTime at = new(2025, 1, 2, 9, 0, 0);
        var audit = new { CreatedAt = at, UpdatedAt = at, UpdatedBy = Guid.Empty, UpdatedWhere = Guid.Empty };

        Assert.Equal(HttpStatusCode.OK, await client.PostStatusAsync("worksession/periods/import", new
        {
            WorkSessionPeriods = new[] { new { Id = dayId, Type = 0, Status = 1, Designation = "Day", StartDate = at, EndDate = at.AddHours(8), audit.CreatedAt, audit.UpdatedAt, audit.UpdatedBy, audit.UpdatedWhere } }
        }));
        // The period was imported first, so this movement's PeriodId names a period that is
        // already stored.
        Assert.Equal(HttpStatusCode.OK, await client.PostStatusAsync("worksession/movements/import", new
        {
            WorkSessionMovements = new[] { new { Id = movementId, PeriodId = dayId, Amount = 12.5m, Type = (int)WorkSessionMovementType.CashDrawerIn, audit.CreatedAt, audit.UpdatedAt, audit.UpdatedBy, audit.UpdatedWhere } }
        }));

        // Type=0 filters the period list by the type the day was imported with.
        Assert.Contains((await client.GetJsonAsync("worksessions/periods?Type=0")).EnumerateArray(), p => p.Id() == dayId);
        Assert.Contains((await client.GetJsonAsync("worksessions/movements")).EnumerateArray(), m => m.Id() == movementId);
    }
}
