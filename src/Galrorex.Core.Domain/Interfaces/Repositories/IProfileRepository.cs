/*
 * Profile repository that adds a boolean delete check to the base contract.
 */
using CORE.Domain.Entities;
using System.ServiceModel;

namespace CORE.Domain.Interfaces.Repositories
{
    public interface IProfileRepository : IBaseRepository<Profile>
    {
        bool ValidateDelete(Profile Entity);
    }
}
