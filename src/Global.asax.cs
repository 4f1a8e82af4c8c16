/*
 * Configures the application once at startup: registers areas and the default route, bootstraps
 * StructureMap, installs a custom controller factory, and makes FluentValidation's binder, which
 * locates validators through attributes, the default model binder.
 */
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using StructureMap;
using Quickie.Models.IoC;
using FluentValidation.Mvc;
using FluentValidation.Attributes;


namespace Quickie
{
    public partial class MvcApplication : System.Web.HttpApplication
    {
        protected void Application_Start()
        {
            AreaRegistration.RegisterAllAreas();

            RegisterRoutes(RouteTable.Routes);
            ContainerBootstrapper.BootstrappStructureMap();
            ControllerBuilder.Current.SetControllerFactory(new ControllerFactory());

            ModelBinders.Binders.DefaultBinder =
                new FluentValidationModelBinder(
                    new AttributedValidatorFactory());
        }

        public static void RegisterRoutes(RouteCollection routes)
        {
            // Example: Products/Edit/5 gives controller Products, action Edit and id 5; omitted
            // segments default to action Index and an empty id.
            routes.MapRoute("Default", "{controller}/{action}/{id}", new { action = "Index", id = "" });
        }
    }
}
