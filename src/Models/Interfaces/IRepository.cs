/*
 * Generic interface with no members, which the container maps to Repository<T>.
 */
namespace Quickie.Models.Interfaces
{
    public interface IRepository<T> { }
}
