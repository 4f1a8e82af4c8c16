/*
 * Builds the shared StructureMap container. BootstrappStructureMap must run before Container is
 * read, because the field stays null until then.
 */
using Quickie.Models.Data;
using Quickie.Models.Interfaces;
using StructureMap;

namespace Quickie.Models.IoC
{
    public static class ContainerBootstrapper
    {
        public static Container Container;

        public static void BootstrappStructureMap()
        {
            Container = new Container(x => x.For(typeof(IRepository<>)).Use(typeof(Repository<>)));
        }
    }
}
