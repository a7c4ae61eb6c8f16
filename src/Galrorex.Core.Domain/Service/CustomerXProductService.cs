/*
 * Service for CustomerXProduct link records. Its members are explicit interface implementations,
 * callable only through ICustomerXProductService. Lookups pass through to the repository
 * unchanged. Create and Edit stamp audit fields, let the entity check itself against the
 * repository's validation result, and then save.
 */
using System;
using System.Collections.Generic;
using CORE.Domain.Entities;
using CORE.Domain.Interfaces.Repositories;
using CORE.Domain.Interfaces.Services;

namespace CORE.Domain.Service
{
    public class CustomerXProductService : ICustomerXProductService
    {
        private readonly ICustomerXProductRepository _CustomerXProductRepository;
        public CustomerXProductService(ICustomerXProductRepository CustomerXProductRepository)
        {
            _CustomerXProductRepository = CustomerXProductRepository;
        }

        CustomerXProduct ICustomerXProductService.GetCustomerProductById(int idCustomerProduct)
        {
            return _CustomerXProductRepository.GetCustomerProductById(idCustomerProduct);
        }

        List<CustomerXProduct> ICustomerXProductService.GetCustomerProduct()
        {
            return _CustomerXProductRepository.GetCustomerProduct();
        }

        List<CustomerXProduct> ICustomerXProductService.GetCustomerProduct(CustomerXProduct CustomerProduct)
        {
            return _CustomerXProductRepository.GetCustomerProduct(CustomerProduct);
        }

        /// <summary>
        /// The returned Int32 is whatever the repository Create produces; nothing is saved if the
        /// check throws.
        /// </summary>
        Int32 ICustomerXProductService.Create(CustomerXProduct CustomerProduct)
        {
            CustomerProduct.SetValueDefaultToInsert();
            CustomerProduct.ValidateCreate(_CustomerXProductRepository.ValidateCreate(CustomerProduct));
            return _CustomerXProductRepository.Create(CustomerProduct);
        }

        /// <summary>
        /// The update stamp is applied to the passed object before the check, so it stays applied
        /// even if the check throws.
        /// </summary>
        void ICustomerXProductService.Edit(CustomerXProduct CustomerProduct)
        {
            CustomerProduct.SetValueDefaultToUpdate();
            CustomerProduct.ValidateEdit(_CustomerXProductRepository.ValidateEdit(CustomerProduct));
            _CustomerXProductRepository.Edit(CustomerProduct);
        }

        /// <summary>
        /// Deletes only a record that the lookup finds with IdCustomerXProduct equal to id;
        /// otherwise a plain Exception is thrown.
        /// </summary>
        void ICustomerXProductService.Delete(int id)
        {
            var CustomerProductResult = _CustomerXProductRepository.GetCustomerProductById(id);
            if (CustomerProductResult != null && CustomerProductResult.IdCustomerXProduct == id)
            {
                _CustomerXProductRepository.Delete(CustomerProductResult);
            }
            else
            {
                throw new Exception("Pendente");
            }
        }
    }
}
