// Stand-in for the Telerik UI for ASP.NET Core data source request (bound from the grid's form fields) and result.
using System.Collections;

namespace Kendo.Mvc.UI;

public class DataSourceRequest
{
    public int Page { get; set; }

    public int PageSize { get; set; }

    public string Sort { get; set; }

    public string Filter { get; set; }
}

public class DataSourceResult
{
    public IEnumerable Data { get; set; }

    public int Total { get; set; }
}
