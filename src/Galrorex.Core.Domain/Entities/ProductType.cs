/*
 * Product type entity with a required name and description, each with a length limit. The same
 * duplicate-name check runs on both create and edit.
 */
using CORE.Domain.Entity.Validation;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ServiceModel;

namespace CORE.Domain.Entities
{
    public class ProductType : BaseEntity<ProductType>
    {
        public ProductType() : base()
        {
        }

        [Key]
        public int IdProductType { get; set; }

        [Required]
        [StringLength(200)]
        public string Name { get; set; }

        [Required]
        [StringLength(100)]
        public string Descricao { get; set; }

        /// <summary>
        /// Throws when the given record's Name exactly matches this one's, case included. A null
        /// argument or a different name passes. ValidateEdit repeats the same rule.
        /// </summary>
        internal override void ValidateCreate(ProductType productType)
        {
            if (productType != null && productType.Name == this.Name)
                throw new FaultException("Já existe um tipo de produto cadastrado com este nome!");
        }
        internal override void ValidateEdit(ProductType productType)
        {
            if (productType != null && productType.Name == this.Name)
                throw new FaultException("Já existe um tipo de produto cadastrado com este nome!");
        }
         
    }
}
