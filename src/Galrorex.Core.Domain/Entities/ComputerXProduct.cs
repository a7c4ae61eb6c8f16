/*
 * Links one computer to one product by their ids. The hooks compare no fields at all: any non-null
 * record passed in counts as a duplicate link.
 */
using CORE.Domain.Entity.Validation;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ServiceModel;

namespace CORE.Domain.Entities
{
    public class ComputerXProduct : BaseEntity<ComputerXProduct>
    {
        [Key]
        public int IdComputerXProduct { get; set; }
        public int IdComputer { get; set; }
        public int IdProduct { get; set; }

        public virtual Computer Computer { get; set; }
        public virtual Product Product { get; set; }

        /// <summary>
        /// Create and edit give different messages for the same condition.
        /// </summary>
        internal override void ValidateCreate(ComputerXProduct computerproduct)
        {
            if (computerproduct != null)
                throw new FaultException("Produto já cadastrado para este computador!");
        }
        internal override void ValidateEdit(ComputerXProduct computerproduct)
        {
            if (computerproduct != null)
                throw new FaultException("Já existe um produto cadastrado para este computador!");
        }
    }
}
