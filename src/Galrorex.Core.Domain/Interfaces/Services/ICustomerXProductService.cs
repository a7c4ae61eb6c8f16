/*
 * Service contract for customer-product links that matches its repository's reads, create and edit
 * but has no validate methods. Delete takes an id instead of the entity.
 */
using CORE.Domain.Entities;
using System.Collections.Generic;

namespace CORE.Domain.Interfaces.Services
{
    public interface ICustomerXProductService
    {
        CustomerXProduct GetCustomerProductById(int idCustomerProduct);
        List<CustomerXProduct> GetCustomerProduct();
        List<CustomerXProduct> GetCustomerProduct(CustomerXProduct CustomerProduct);
        int Create(CustomerXProduct CustomerProduct);
        void Edit(CustomerXProduct CustomerProduct);
        void Delete(int id);
    }
}
