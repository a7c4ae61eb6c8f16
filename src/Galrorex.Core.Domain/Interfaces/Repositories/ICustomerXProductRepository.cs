/*
 * Repository contract for customer-product links with its own method names, not derived from
 * IBaseRepository. Its validate methods return a CustomerXProduct.
 */
using CORE.Domain.Entities;
using System.Collections.Generic;

namespace CORE.Domain.Interfaces.Repositories
{
    public interface ICustomerXProductRepository
    {
        CustomerXProduct GetCustomerProductById(int idCustomerProduct);
        List<CustomerXProduct> GetCustomerProduct();
        List<CustomerXProduct> GetCustomerProduct(CustomerXProduct CustomerProduct);
        int Create(CustomerXProduct CustomerProduct);
        void Edit(CustomerXProduct CustomerProduct);
        CustomerXProduct ValidateCreate(CustomerXProduct CustomerProduct);
        CustomerXProduct ValidateEdit(CustomerXProduct CustomerProduct);
        /// <summary>
        /// Receives the entity itself, while the matching service's Delete takes an id.
        /// </summary>
        void Delete(CustomerXProduct CustomerProduct);

    }
}
