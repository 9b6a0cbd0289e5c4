/*
 * Exercises the system-information, licensing-country and preference-parameter routes of an API
 * hosted by one ApiFactory shared by the whole class. GetParameterAsync fetches the full parameter
 * list and picks one token. The write tests call it before a change to get the id and after it to
 * read the stored value. The update and import tests change COMPANY_NAME and COMPANY_CITY in that
 * shared API, so any test here reading those tokens sees whichever value was written last.
 */
using System.Net;
using System.Net.Http.Json;
using GardaRix.Tests.Common;

namespace GardaRix.Tests.Settings;

public sealed class SettingsTests(ApiFactory factory) : IClassFixture<ApiFactory>
{
    /// <summary>
    /// xUnit builds a new class instance per test, so each test gets its own client over the shared
    /// factory.
    /// </summary>
    private readonly HttpClient _client = factory.CreateClient();

    [Fact]
    public async Task System_informations_give_the_culture_parameter()
    {
        var informations = await _client.GetFromJsonAsync<SystemInformationsResponse>("system/informations");

        Assert.Equal("pt-PT", informations!.Culture);
    }

    [Fact]
    public async Task Licensing_countries_list_the_countries_by_their_portuguese_names()
    {
        var countries = await _client.GetFromJsonAsync<List<string>>("licensing/countries");

        Assert.Contains("Portugal", countries!);
        Assert.Contains("Moçambique", countries!);
    }

    [Fact]
    public async Task Preference_parameters_are_listed_with_their_seeded_values()
    {
        var parameters = await _client.GetFromJsonAsync<List<PreferenceParameterResponse>>("preferenceparameters");

        Assert.Equal("EUR", parameters!.Single(p => p.Token == "SYSTEM_CURRENCY").Value);
    }

    [Fact]
    public async Task Updating_a_preference_parameter_changes_its_value()
    {
        PreferenceParameterResponse parameter = await GetParameterAsync("COMPANY_NAME");

        // The update body names the field NewValue, not Value.
        HttpResponseMessage response = await _client.PutAsJsonAsync($"preferenceparameters/{parameter.Id}", new { NewValue = "GardaRix Lda" });

        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        Assert.Equal("GardaRix Lda", (await GetParameterAsync("COMPANY_NAME")).Value);
    }

    [Fact]
    public async Task Updating_an_unknown_preference_parameter_is_not_found()
    {
        HttpResponseMessage response = await _client.PutAsJsonAsync($"preferenceparameters/{Guid.NewGuid()}", new { NewValue = "x" });

        Assert.Equal(HttpStatusCode.NotFound, response.StatusCode);
    }

    [Fact]
    public async Task Importing_preference_parameters_sets_the_values_of_the_known_ones()
    {
        PreferenceParameterResponse parameter = await GetParameterAsync("COMPANY_CITY");

        // One known id and one random id are sent; the call must still answer 200, and only the
        // known parameter's new value is checked.
        HttpResponseMessage response = await _client.PostAsJsonAsync("preference-parameters/import", new
        {
            PreferenceParameters = new[] { new { parameter.Id, Value = "Lisboa" }, new { Id = Guid.NewGuid(), Value = "ignored" } }
        });

        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        Assert.Equal("Lisboa", (await GetParameterAsync("COMPANY_CITY")).Value);
    }

    private async Task<PreferenceParameterResponse> GetParameterAsync(string token)
    {
        var parameters = await _client.GetFromJsonAsync<List<PreferenceParameterResponse>>("preferenceparameters");
        // Single throws if the token is missing from the list or appears more than once.
        return parameters!.Single(p => p.Token == token);
    }

    private sealed record SystemInformationsResponse(string Culture);

    private sealed record PreferenceParameterResponse(Guid Id, string Token, string? Value);
}
