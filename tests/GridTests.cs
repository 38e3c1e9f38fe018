/*
 * Runs the whole app in memory through WebApplicationFactory and checks both grid pages and their
 * read actions. The page test looks for the rendered div and grid script, while the other tests
 * post form-encoded grid requests through Read and check the returned Total and names.
 */
using System.Text;
using System.Text.Json;
using Microsoft.AspNetCore.Mvc.Testing;
using Xunit;

namespace TelerikAspNetCoreApp64.Tests;

public class GridTests(WebApplicationFactory<Program> factory) : IClassFixture<WebApplicationFactory<Program>>
{
    private readonly HttpClient client = factory.CreateClient();

    [Theory]
    [InlineData("Countries", "country-grid", "CountryID")]
    [InlineData("States", "state-grid", "StateID")]
    public async Task PageRendersGridReadingFromItsAction(string page, string grid, string idField)
    {
        var html = await client.GetStringAsync("/Home/" + page);

        Assert.Contains("<div id=\"" + grid + "\" style=\"height:550px;\"></div><script>jQuery(function(){jQuery(\"#" + grid
            + "\").kendoGrid({\"columns\":[{\"field\":\"" + idField + "\",\"filterable\":false}", html);
        Assert.Contains("\"pageSize\":20,\"transport\":{\"read\":{\"url\":\"/Home/" + page + "_Read\"}}", html);
    }

    [Fact]
    public async Task CountriesSortDescendingSecondPage()
    {
        // Sorts by name descending, then by id; with 30 rows and 20 per page, page 2 holds rows 21
        // to 30, the last ten names.
        var (total, names) = await Read("Countries", "sort=CountryName-desc~CountryID-asc&page=2&pageSize=20&group=&filter=");

        Assert.Equal(30, total);
        Assert.Equal(["Denmark", "Cote d'Ivoire", "China", "Chile", "Canada", "Brazil", "Belgium", "Austria", "Australia", "Argentina"], names);
    }

    [Fact]
    public async Task CountriesFilterWithOrGroupQuotedValuesAndValuelessOperator()
    {
        // Quoted values keep ~ and ( inside them and read '' as one quote, and isnotnullorempty
        // still consumes the value token undefined. Terms combine left to right, so the three or
        // terms match Cote d'Ivoire, Chile and China before neq removes China.
        var (total, names) = await Read("Countries", "page=1&pageSize=20&filter=(CountryName~contains~'D''IV'~or~CountryName~startswith~'ch'"
            + "~or~CountryName~eq~'x~(y')~and~CountryName~neq~'china'~and~CountryName~isnotnullorempty~undefined");

        Assert.Equal(2, total);
        Assert.Equal(["Chile", "Cote d'Ivoire"], names);
    }

    [Fact]
    public async Task StatesWithoutFieldsReturnsEveryRow()
    {
        // An empty form binds PageSize 0, which skips paging, so all 50 rows come back.
        var (total, names) = await Read("States", "");

        Assert.Equal(50, total);
        Assert.Equal(50, names.Length);
    }

    private async Task<(int Total, string[] Names)> Read(string grid, string form)
    {
        var content = new StringContent(form, Encoding.UTF8, "application/x-www-form-urlencoded");
        var response = await client.PostAsync("/Home/" + grid + "_Read", content);
        var json = JsonDocument.Parse(await response.EnsureSuccessStatusCode().Content.ReadAsStringAsync()).RootElement;
        // Takes the last property of each row, which is the name for both models.
        var names = json.GetProperty("Data").EnumerateArray().Select(row => row.EnumerateObject().Last().Value.GetString());
        return (json.GetProperty("Total").GetInt32(), names.ToArray());
    }
}
