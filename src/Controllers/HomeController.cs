/*
 * Serves two grid pages and their read actions, which load a CSV from App_Data in the content
 * root, map each line to a model and return the rows filtered, sorted and paged as the posted
 * DataSourceRequest asks.
 */
using Kendo.Mvc.Extensions;
using Kendo.Mvc.UI;
using Microsoft.AspNetCore.Mvc;
using TelerikAspNetCoreApp64.Models;

namespace TelerikAspNetCoreApp64.Controllers;

public class HomeController(IWebHostEnvironment environment) : Controller
{
    public IActionResult Countries() => View();

    public IActionResult States() => View();

    public IActionResult Countries_Read(DataSourceRequest request)
    {
        var countries = ReadRows("countries.csv").Select(row => new Country { CountryID = int.Parse(row[0]), CountryName = row[1] });
        return Json(countries.ToDataSourceResult(request));
    }

    public IActionResult States_Read(DataSourceRequest request)
    {
        var states = ReadRows("states.csv").Select(row => new State { StateID = int.Parse(row[0]), StateName = row[1] });
        return Json(states.ToDataSourceResult(request));
    }

    private IEnumerable<string[]> ReadRows(string file)
    {
        // Splitting into at most two parts keeps any later commas in the name.
        return System.IO.File.ReadLines(Path.Combine(environment.ContentRootPath, "App_Data", file)).Select(line => line.Split(',', 2));
    }
}
