/*
 * Loja repository that adds a boolean delete check to the base contract.
 */
using CORE.Domain.Entities;
using System.ServiceModel;

namespace CORE.Domain.Interfaces.Repositories
{
    public interface ILojaRepository : IBaseRepository<Loja>
    {
        bool ValidateDelete(Loja Entity);
    }
}
