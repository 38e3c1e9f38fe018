#pragma warning disable 1591

namespace AspNetCore
{
    #line hidden
    using System;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
#line 1 "/Users/evbelix/Source/pellavio/Telerik.AspNetCore/TelerikAspNetCoreApp64/Views/_ViewImports.cshtml"
using Microsoft.AspNetCore.Identity

#line default
#line hidden
;
    using Microsoft.AspNetCore.Http;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Razor;
    using Kendo.Mvc.UI;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
#line 2 "/Users/evbelix/Source/pellavio/Telerik.AspNetCore/TelerikAspNetCoreApp64/Views/_ViewImports.cshtml"
using System

#line default
#line hidden
;
#line 3 "/Users/evbelix/Source/pellavio/Telerik.AspNetCore/TelerikAspNetCoreApp64/Views/_ViewImports.cshtml"
using System.Collections.Generic

#line default
#line hidden
;
#line 4 "/Users/evbelix/Source/pellavio/Telerik.AspNetCore/TelerikAspNetCoreApp64/Views/_ViewImports.cshtml"
using System.Linq

#line default
#line hidden
;
#line 5 "/Users/evbelix/Source/pellavio/Telerik.AspNetCore/TelerikAspNetCoreApp64/Views/_ViewImports.cshtml"
using System.Threading.Tasks

#line default
#line hidden
;
#line 6 "/Users/evbelix/Source/pellavio/Telerik.AspNetCore/TelerikAspNetCoreApp64/Views/_ViewImports.cshtml"
using Kendo.Mvc.UI

#line default
#line hidden
;
#line 7 "/Users/evbelix/Source/pellavio/Telerik.AspNetCore/TelerikAspNetCoreApp64/Views/_ViewImports.cshtml"
using TelerikAspNetCoreApp64

#line default
#line hidden
;
#line 8 "/Users/evbelix/Source/pellavio/Telerik.AspNetCore/TelerikAspNetCoreApp64/Views/_ViewImports.cshtml"
using TelerikAspNetCoreApp64.Models

#line default
#line hidden
;
#line 9 "/Users/evbelix/Source/pellavio/Telerik.AspNetCore/TelerikAspNetCoreApp64/Views/_ViewImports.cshtml"
using TelerikAspNetCoreApp64.Models.ViewModels

#line default
#line hidden
;
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"cba51f0cf553918dd74a895ed2ee7353a46b865d", @"/Views/Home/States.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"fc251789ffa4894ce6d33880fe2914381a758372", @"/Views/_ViewImports.cshtml")]
    public class Views_Home_States : Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    {
        #pragma warning disable 1998
        public override async Task ExecuteAsync()
        {
#line 3 "/Users/evbelix/Source/pellavio/Telerik.AspNetCore/TelerikAspNetCoreApp64/Views/Home/States.cshtml"
  
    Layout = null;

#line default
#line hidden
            WriteLiteral("\r\n");
            Write((
#line 7 "/Users/evbelix/Source/pellavio/Telerik.AspNetCore/TelerikAspNetCoreApp64/Views/Home/States.cshtml"
 Html.Kendo().Grid<State>()
    .Name("state-grid")
    .Columns(columns =>
    {
        columns.Bound(p => p.StateID).Filterable(false);
        columns.Bound(p => p.StateName);        
    })
    .Pageable()
    .Sortable()
    .Scrollable()
    .Filterable()
    .HtmlAttributes(new { style = "height:550px;" })
    .DataSource(dataSource => dataSource
        .Ajax()
        .PageSize(20)
        .Read(read => read.Action("States_Read", "Home"))
    )

#line default
#line hidden
            ));
        }
        #pragma warning restore 1998
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IJsonHelper Json { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IHtmlHelper<dynamic> Html { get; private set; }
    }
}
#pragma warning restore 1591
