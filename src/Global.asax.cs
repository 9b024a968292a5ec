/*
 * Sets up the web application at startup: it registers Web API routes and global MVC filters, maps
 * a default MVC route, installs a controller factory and starts the XSockets servers. The factory
 * builds each controller through the default factory, then sets its ValidateRequest from the
 * "validateRequest" app setting when that parses as a Boolean.
 */
using System;
using System.Configuration;
using XsocketsMVCBridge.App_Start;
using System.Web.Http;
using System.Web.Mvc;
using System.Web.Routing;    
using XsocketsMVCBridge;

public class AppControllerFactoryOverride : DefaultControllerFactory  
{  
    protected override System.Web.Mvc.IController GetControllerInstance(RequestContext requestContext, Type controllerType)  
    {  
        var controller = base.GetControllerInstance(requestContext, controllerType);  
        // Read on each controller creation; a missing or non-Boolean value leaves the controller's
        // own ValidateRequest unchanged.
        string setting = ConfigurationManager.AppSettings["validateRequest"];  
        bool validate;  
        if (setting != null && bool.TryParse(setting, out validate))           // If the AppSetting exists, use the Boolean result.  
        {  
            ((ControllerBase)controller).ValidateRequest = validate;  
        }  
        return controller;  
    }  
}

public class MvcApplication : System.Web.HttpApplication
{
    protected void Application_Start()
    {
        // Registered before the MVC route, so "api/..." URLs match the Web API route first.
        WebApiConfig.Register(GlobalConfiguration.Configuration);
        FilterConfig.RegisterGlobalFilters(GlobalFilters.Filters);
        // No default controller is given, so a URL must name the controller.
        RouteTable.Routes.MapRoute("Default", "{controller}/{action}/{id}",
            new { action = "Index", id = UrlParameter.Optional });
        ControllerBuilder.Current.SetControllerFactory(new AppControllerFactoryOverride());
        XSocketsWebBootstrapper.Start();
    }
}
