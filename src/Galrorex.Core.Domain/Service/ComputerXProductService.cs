/*
 * Service for ComputerXProduct link records. Its members are explicit interface implementations,
 * so they are reachable only through an IComputerXProductService reference. Reads pass straight to
 * the repository. Create and Edit stamp audit fields, run the entity's check against the
 * repository's validation result, then save. Delete looks the record up first.
 */
using System;
using System.Collections.Generic;
using CORE.Domain.Entities;
using CORE.Domain.Interfaces.Repositories;
using CORE.Domain.Interfaces.Services;

namespace CORE.Domain.Service
{
    public class ComputerXProductService : IComputerXProductService
    {
        private readonly IComputerXProductRepository _ComputerXProductRepository;
        public ComputerXProductService(IComputerXProductRepository ComputerXProductRepository)
        {
            _ComputerXProductRepository = ComputerXProductRepository;
        }

        ComputerXProduct IComputerXProductService.GetComputerProductById(int idComputerProduct)
        {
            return _ComputerXProductRepository.GetComputerProductById(idComputerProduct);
        }

        List<ComputerXProduct> IComputerXProductService.GetComputerProduct()
        {
            return _ComputerXProductRepository.GetComputerProduct();
        }

        List<ComputerXProduct> IComputerXProductService.GetComputerProduct(ComputerXProduct ComputerProduct)
        {
            return _ComputerXProductRepository.GetComputerProduct(ComputerProduct);
        }

        /// <summary>
        /// Audit defaults are set before validation, so the entity check sees the stamped insert
        /// values.
        /// </summary>
        Int32 IComputerXProductService.Create(ComputerXProduct ComputerProduct)
        {
            ComputerProduct.SetValueDefaultToInsert();
            ComputerProduct.ValidateCreate(_ComputerXProductRepository.ValidateCreate(ComputerProduct));
            return _ComputerXProductRepository.Create(ComputerProduct);
        }

        void IComputerXProductService.Edit(ComputerXProduct ComputerProduct)
        {
            ComputerProduct.SetValueDefaultToUpdate();
            ComputerProduct.ValidateEdit(_ComputerXProductRepository.ValidateEdit(ComputerProduct));
            _ComputerXProductRepository.Edit(ComputerProduct);
        }

        /// <summary>
        /// A null lookup or an IdComputerXProduct different from id throws instead of deleting.
        /// </summary>
        void IComputerXProductService.Delete(int id)
        {
            var ComputerProductResult = _ComputerXProductRepository.GetComputerProductById(id);
            if (ComputerProductResult != null && ComputerProductResult.IdComputerXProduct == id)
            {
                // The repository Delete takes a list, so the single found record is wrapped in a
                // one-element list.
                _ComputerXProductRepository.Delete(new List<ComputerXProduct> { ComputerProductResult });
            }
            else
            {
                throw new Exception("Pendente");
            }
        }
    }
}
