/*
 * Service for ProductType records. Lookups go straight to the repository. Create and Edit stamp
 * audit fields and let the entity check itself against the repository's validation result before
 * saving. Delete looks the record up first.
 */
using System;
using System.Collections.Generic;
using CORE.Domain.Entities;
using CORE.Domain.Interfaces.Repositories;
using CORE.Domain.Interfaces.Services;

namespace CORE.Domain.Service
{
    public class ProductTypeService : IProductTypeService
    {
        private readonly IProductTypeRepository _productTypeRepository;
        public ProductTypeService(IProductTypeRepository productTypeRepository)
        {
            _productTypeRepository = productTypeRepository;
        }

        public ProductType GetById(int idProductType)
        {
            return _productTypeRepository.GetById(idProductType);
        }

        public List<ProductType> Get()
        {
            return _productTypeRepository.Get();
        }

        public List<ProductType> Get(ProductType productType)
        {
            return _productTypeRepository.Get(productType);
        }

        /// <summary>
        /// Nothing is saved if the entity check throws.
        /// </summary>
        public void Edit(ProductType productType)
        {
            productType.SetValueDefaultToUpdate();
            productType.ValidateEdit(_productTypeRepository.ValidateEdit(productType));
            _productTypeRepository.Edit(productType);
        }

        /// <summary>
        /// The insert defaults are stamped before the check, and the repository's int result is
        /// returned unchanged.
        /// </summary>
        public Int32 Create(ProductType productType)
        {
            productType.SetValueDefaultToInsert();
            productType.ValidateCreate(_productTypeRepository.ValidateCreate(productType));
            return _productTypeRepository.Create(productType);
        }

        /// <summary>
        /// Deletion needs a found record whose IdProductType equals id. A null or mismatched result
        /// throws a plain Exception, and nothing is removed.
        /// </summary>
        public void Delete(int id)
        {
            var ProductTypeResult = _productTypeRepository.GetById(id);
            if (ProductTypeResult != null && ProductTypeResult.IdProductType == id)
            {
                _productTypeRepository.Delete(ProductTypeResult);
            }
            else
            {
                throw new Exception("Pendente");
            }
        }
    }
}
