/*
 * Repository contract for computer-product links. It mirrors the base repository's shape without
 * inheriting from it.
 */
using CORE.Domain.Entities;
using System.Collections.Generic;

namespace CORE.Domain.Interfaces.Repositories
{
    public interface IComputerXProductRepository
    {
        ComputerXProduct GetComputerProductById(int idComputerProduct);
        List<ComputerXProduct> GetComputerProduct();
        List<ComputerXProduct> GetComputerProduct(ComputerXProduct ComputerProduct);
        int Create(ComputerXProduct ComputerProduct);
        void Edit(ComputerXProduct ComputerProduct);
        ComputerXProduct ValidateCreate(ComputerXProduct ComputerProduct);
        ComputerXProduct ValidateEdit(ComputerXProduct ComputerProduct);
        /// <summary>
        /// Takes a whole collection, whereas the other link repositories delete a single record.
        /// </summary>
        void Delete(ICollection<ComputerXProduct> ComputerProduct);

    }
}
