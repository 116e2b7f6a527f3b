/*
 * At startup, maps one route whose defaults send a bare request to BatchController.Batches.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

namespace kendoBatchHeaderTest
{
    public class MvcApplication : System.Web.HttpApplication
    {
        protected void Application_Start()
        {
            RouteTable.Routes.MapRoute("Default", "{controller}/{action}/{id}",
                new { controller = "Batch", action = "Batches", id = UrlParameter.Optional });
        }
    }
}
