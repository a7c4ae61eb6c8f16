/*
 * Product entity with a required name of up to 200 characters, a required description, an optional
 * product type and a customer key. Its create and edit checks compare this product's name against
 * another record and raise a fault on a match.
 */
using CORE.Domain.Entity.Validation;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ServiceModel;

namespace CORE.Domain.Entities
{
    public class Product : BaseEntity<Product>
    {

        public Product() : base()
        {

        }

        [Key]
        public int IdProduct { get; set; }

        [Required]
        [StringLength(200)]
        public string Name { get; set; }

        [Required]
        public string Descricao { get; set; }

        /// <summary>
        /// Nullable, so a product may have no type. IdCustomer is not nullable and defaults to 0
        /// until it is set.
        /// </summary>
        public int? IdProductType { get; set; }
        public int IdCustomer { get; set; }

        public virtual ProductType ProductType { get; set; }

        public virtual Funcionario Customer { get; set; }
        public virtual ICollection<ComputerXProduct> ComputerXProduct { get; set; }


        /// <summary>
        /// Throws only when a record is passed and its Name equals this Name. String == is ordinal
        /// and case-sensitive, so "Mouse" and "mouse" do not clash, while two null names do count
        /// as equal.
        /// </summary>
        internal override void ValidateCreate(Product product)
        {
            if (product != null && product.Name == this.Name)
                throw new FaultException("Já existe um produto cadastrado com este nome para este cliente!");
        }
        internal override void ValidateEdit(Product product)
        {
            if (product != null && product.Name == this.Name)
                throw new FaultException("Já existe um produto cadastrado com este nome para este cliente!");
        }
    }
}
