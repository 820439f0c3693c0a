/*
 * Configures the MVC app at startup by registering global filters and one default URL route.
 */
using System.Web.Mvc;
using System.Web.Routing;

namespace IxbeDex
{
    public class MvcApplication : System.Web.HttpApplication
    {
        protected void Application_Start()
        {
            FilterConfig.RegisterGlobalFilters(GlobalFilters.Filters);
            // A bare URL resolves to Home/Index, and the id segment may be omitted.
            RouteTable.Routes.MapRoute("Default", "{controller}/{action}/{id}",
                new { controller = "Home", action = "Index", id = UrlParameter.Optional });
        }
    }
}
