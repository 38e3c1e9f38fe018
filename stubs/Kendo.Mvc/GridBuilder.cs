// Stand-in for the Telerik UI for ASP.NET Core grid helper: writes a <div> and the script that makes it a Kendo UI grid
// reading its rows from an MVC action.
using System.Linq.Expressions;
using System.Text.Encodings.Web;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Html;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Rendering;
using Microsoft.AspNetCore.Mvc.Routing;
using Microsoft.AspNetCore.Mvc.ViewFeatures;
using Microsoft.Extensions.DependencyInjection;

namespace Kendo.Mvc.UI;

public static class HtmlHelperExtensions
{
    public static WidgetFactory Kendo(this IHtmlHelper html) => new WidgetFactory(html);
}

public class WidgetFactory(IHtmlHelper html)
{
    public GridBuilder<T> Grid<T>() => new GridBuilder<T>(html);
}

public class GridBuilder<T>(IHtmlHelper html) : IHtmlContent
{
    private readonly JsonObject options = new JsonObject();
    private readonly TagBuilder div = new TagBuilder("div");

    public GridBuilder<T> Name(string name) => Then(() => div.Attributes["id"] = name);

    public GridBuilder<T> Columns(Action<GridColumnFactory<T>> configure) => Then(() => configure(new GridColumnFactory<T>(options["columns"] = new JsonArray())));

    public GridBuilder<T> Pageable() => Then(() => options["pageable"] = true);

    public GridBuilder<T> Sortable() => Then(() => options["sortable"] = true);

    public GridBuilder<T> Scrollable() => Then(() => options["scrollable"] = true);

    public GridBuilder<T> Filterable() => Then(() => options["filterable"] = true);

    public GridBuilder<T> HtmlAttributes(object attributes) => Then(() => div.MergeAttributes(HtmlHelper.AnonymousObjectToHtmlAttributes(attributes)));

    public GridBuilder<T> DataSource(Action<DataSourceBuilder> configure) => Then(() => configure(new DataSourceBuilder(html, options)));

    public void WriteTo(TextWriter writer, HtmlEncoder encoder)
    {
        div.WriteTo(writer, encoder);
        writer.Write("<script>jQuery(function(){jQuery(\"#" + div.Attributes["id"] + "\").kendoGrid(" + options.ToJsonString() + ");});</script>");
    }

    private GridBuilder<T> Then(Action change)
    {
        change();
        return this;
    }
}

public class GridColumnFactory<T>(JsonNode columns)
{
    public GridBoundColumnBuilder Bound<TValue>(Expression<Func<T, TValue>> expression)
    {
        var column = new JsonObject { ["field"] = ((MemberExpression)expression.Body).Member.Name };
        columns.AsArray().Add(column);
        return new GridBoundColumnBuilder(column);
    }
}

public class GridBoundColumnBuilder(JsonObject column)
{
    public void Filterable(bool filterable) => column["filterable"] = filterable;
}

public class DataSourceBuilder(IHtmlHelper html, JsonObject grid)
{
    private readonly JsonNode options = grid["dataSource"] = JsonNode.Parse("""
        {"type": "aspnetmvc-ajax", "serverPaging": true, "serverSorting": true, "serverFiltering": true,
         "schema": {"data": "Data", "total": "Total", "errors": "Errors"}}
        """);

    /// <summary>
    /// Changes nothing in this stub, since the aspnetmvc-ajax type and server paging, sorting and
    /// filtering are already set when the builder is made; in Telerik UI for ASP.NET Core, Ajax()
    /// returns a separate Ajax data source builder.
    /// </summary>
    public DataSourceBuilder Ajax() => this;

    public DataSourceBuilder PageSize(int pageSize)
    {
        options["pageSize"] = pageSize;
        return this;
    }

    public void Read(Action<CrudOperationBuilder> configure) => configure(new CrudOperationBuilder(html, options));
}

public class CrudOperationBuilder(IHtmlHelper html, JsonNode dataSource)
{
    public void Action(string action, string controller)
    {
        var urls = html.ViewContext.HttpContext.RequestServices.GetRequiredService<IUrlHelperFactory>();
        var url = urls.GetUrlHelper(html.ViewContext).Action(action, controller);
        dataSource["transport"] = new JsonObject { ["read"] = new JsonObject { ["url"] = url } };
    }
}
