/*
 * Adds HandleErrorAttribute to the global MVC filters, so it applies to every MVC action.
 */
using System.Web;
using System.Web.Mvc;

namespace XsocketsMVCBridge
{
    public class FilterConfig
    {
        public static void RegisterGlobalFilters(GlobalFilterCollection filters)
        {
            filters.Add(new HandleErrorAttribute());
        }
    }
}
