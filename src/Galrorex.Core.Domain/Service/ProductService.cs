/*
 * Service for Product records. It also holds the ComputerXProduct repository, so that Delete can
 * remove a product's computer links before removing the product itself.
 */
using System;
using System.Collections.Generic;
using CORE.Domain.Entities;
using CORE.Domain.Interfaces.Repositories;
using CORE.Domain.Interfaces.Services;

namespace CORE.Domain.Service
{
    public class ProductService : IProductService
    {
        private readonly IProductRepository _ProductRepository;
        private readonly IComputerXProductRepository _ComputerXProductRepository;
        public ProductService(IProductRepository ProductRepository, IComputerXProductRepository ComputerXProductRepository)
        {
            _ProductRepository = ProductRepository;
            _ComputerXProductRepository = ComputerXProductRepository;
        }

        public Product GetById(int idProduct)
        {
            return _ProductRepository.GetById(idProduct);
        }

        public List<Product> Get()
        {
            return _ProductRepository.Get();
        }

        public List<Product> Get(Product Product)
        {
            return _ProductRepository.Get(Product);
        }

        /// <summary>
        /// Edit and Create follow the shared flow: stamp audit fields, check against the
        /// repository's validation result, then save.
        /// </summary>
        public void Edit(Product Product)
        {
            Product.SetValueDefaultToUpdate();
            Product.ValidateEdit(_ProductRepository.ValidateEdit(Product));
            _ProductRepository.Edit(Product);
        }

        public Int32 Create(Product Product)
        {
            Product.SetValueDefaultToInsert();
            Product.ValidateCreate(_ProductRepository.ValidateCreate(Product));
            return _ProductRepository.Create(Product);
        }

        /// <summary>
        /// Deletes only when the lookup returns a record whose IdProduct equals id; any other case
        /// throws a plain Exception.
        /// </summary>
        public void Delete(int id)
        {
            var ProductResult = _ProductRepository.GetById(id);
            if (ProductResult != null && ProductResult.IdProduct == id)
            {
                // Links are removed first, and only when the loaded product's ComputerXProduct
                // list is non-null. The whole list goes to one repository Delete call, then the
                // product is deleted.
                if (ProductResult.ComputerXProduct != null)
                {
                    _ComputerXProductRepository.Delete(ProductResult.ComputerXProduct);
                }
                
                _ProductRepository.Delete(ProductResult);
            }
            else
            {
                throw new Exception("Pendente");
            }
        }
    }
}
