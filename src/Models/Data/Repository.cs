/*
 * Generic class implementing IRepository<T>, which the container resolves for each T.
 */
using Quickie.Models.Interfaces;

namespace Quickie.Models.Data
{
    public class Repository<T> : IRepository<T> { }
}
