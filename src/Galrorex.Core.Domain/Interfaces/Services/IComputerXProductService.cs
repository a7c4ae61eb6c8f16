/*
 * Service contract for computer-product links, with no validate methods exposed.
 */
using CORE.Domain.Entities;
using System.Collections.Generic;

namespace CORE.Domain.Interfaces.Services
{
    public interface IComputerXProductService
    {
        ComputerXProduct GetComputerProductById(int idComputerProduct);
        List<ComputerXProduct> GetComputerProduct();
        List<ComputerXProduct> GetComputerProduct(ComputerXProduct ComputerProduct);
        int Create(ComputerXProduct ComputerProduct);
        void Edit(ComputerXProduct ComputerProduct);
        /// <summary>
        /// Takes a single id, whereas the repository's Delete takes a collection.
        /// </summary>
        void Delete(int id);
    }
}
