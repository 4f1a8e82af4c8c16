/*
 * Resolves each requested controller type from the shared StructureMap container.
 * ContainerBootstrapper must have run first, or Container is null.
 */
using System;
using System.Web.Mvc;
using System.Web.Routing;

namespace Quickie.Models.IoC
{
    public class ControllerFactory : DefaultControllerFactory
    {
        protected override IController GetControllerInstance(RequestContext requestContext, Type controllerType)
        {
            return (IController)ContainerBootstrapper.Container.GetInstance(controllerType);
        }
    }
}
