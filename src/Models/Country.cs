/*
 * Row model for countries.csv: a numeric id and a name.
 */
namespace TelerikAspNetCoreApp64.Models;

public class Country
{
    public int CountryID { get; set; }

    public string CountryName { get; set; }
}
