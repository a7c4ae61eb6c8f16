/*
 * Cargo repository that adds a yes/no delete check to the base contract.
 */
using CORE.Domain.Entities;
using System.ServiceModel;

namespace CORE.Domain.Interfaces.Repositories
{
    public interface ICargoRepository : IBaseRepository<Cargo>
    {
        bool ValidateDelete(Cargo Cargo);
    }
}
