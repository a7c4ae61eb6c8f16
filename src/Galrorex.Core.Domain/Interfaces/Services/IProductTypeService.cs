/*
 * Product type service with only the base service operations.
 */
using CORE.Domain.Entities;

namespace CORE.Domain.Interfaces.Services
{
    public interface IProductTypeService : IBaseService<ProductType>
    {
    }
}
