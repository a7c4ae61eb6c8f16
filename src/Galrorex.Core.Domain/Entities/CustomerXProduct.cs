/*
 * Link entity pairing a customer (typed as Funcionario) with a product. It carries both foreign
 * keys, navigations to the linked records and to the creating and modifying users, and create and
 * edit checks that reject any record handed to them.
 */
using CORE.Domain.Entity.Validation;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ServiceModel;

namespace CORE.Domain.Entities
{
    public class CustomerXProduct : BaseEntity<CustomerXProduct>
    {
        [Key]
        public int IdCustomerXProduct { get; set; }
        public int IdCustomer { get; set; }
        public int IdProduct { get; set; }

        public virtual Funcionario Customer { get; set; }
        public virtual Product Product { get; set; }
        public virtual User UserCreation { get; set; }
        public virtual User UserModification { get; set; }

        /// <summary>
        /// Any non-null argument counts as a duplicate and raises a FaultException, and no fields
        /// are compared, so only null lets the operation continue. ValidateEdit applies the same
        /// rule.
        /// </summary>
        internal override void ValidateCreate(CustomerXProduct customerproduct)
        {
            if (customerproduct != null)
                throw new FaultException("Produto já cadastrado para este cliente!");
        }
        internal override void ValidateEdit(CustomerXProduct customerproduct)
        {
            if (customerproduct != null)
                throw new FaultException("Já existe um produto cadastrado para este cliente!");
        }
    }
}
