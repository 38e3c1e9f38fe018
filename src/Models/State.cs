/*
 * Row model for states.csv: a numeric id and a name.
 */
namespace TelerikAspNetCoreApp64.Models;

public class State
{
    public int StateID { get; set; }

    public string StateName { get; set; }
}
