/*
 * At startup, registers the precompiled view engine ahead of any others and maps URLs as
 * controller/action.
 */
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using RazorGenerator.Mvc;

public class global_asax : HttpApplication
{
    protected void Application_Start()
    {
        ViewEngines.Engines.Insert(0, new PrecompiledMvcEngine(typeof(global_asax).Assembly));
        // There are no defaults, so a URL missing either segment matches no route.
        RouteTable.Routes.MapRoute("Default", "{controller}/{action}");
    }
}
