/*
 * Starts an MVC app serving static files and a controller/action/id route; the assembly attributes
 * register the two precompiled Home views and the part factory that loads them.
 */
using Microsoft.AspNetCore.Mvc.ApplicationParts;
using Microsoft.AspNetCore.Razor.Hosting;

[assembly: RazorCompiledItem(typeof(AspNetCore.Views_Home_Countries), "mvc.1.0.view", "/Views/Home/Countries.cshtml")]
[assembly: RazorCompiledItem(typeof(AspNetCore.Views_Home_States), "mvc.1.0.view", "/Views/Home/States.cshtml")]
[assembly: ProvideApplicationPartFactory("Microsoft.AspNetCore.Mvc.ApplicationParts.ConsolidatedAssemblyApplicationPartFactory, Microsoft.AspNetCore.Mvc.Razor")]

namespace TelerikAspNetCoreApp64;

public class Program
{
    public static void Main(string[] args)
    {
        var builder = WebApplication.CreateBuilder(args);
        builder.Services.AddControllersWithViews()
            .AddJsonOptions(options => options.JsonSerializerOptions.PropertyNamingPolicy = null);
        var app = builder.Build();
        app.UseDefaultFiles();
        app.UseStaticFiles();
        app.MapControllerRoute("default", "{controller=Home}/{action=Index}/{id?}");
        app.Run();
    }
}
