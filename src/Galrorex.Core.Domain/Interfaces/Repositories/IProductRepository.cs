/*
 * Product repository with only the base repository operations.
 */
using CORE.Domain.Entities;

namespace CORE.Domain.Interfaces.Repositories
{
    public interface IProductRepository : IBaseRepository<Product>
    {
    }
}
