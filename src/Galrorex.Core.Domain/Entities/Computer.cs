/*
 * A named computer whose hooks refuse a create or an edit when the record passed in is not null
 * and has the same Name.
 */
using CORE.Domain.Entity.Validation;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ServiceModel;

namespace CORE.Domain.Entities
{
    public class Computer : BaseEntity<Computer>
    {
        [Key]
        public int IdComputer { get; set; }

        [Required]
        public string Name { get; set; }

        /// <summary>
        /// A null argument means no clash was found, and the check passes.
        /// </summary>
        internal override void ValidateCreate(Computer computer)
        {
            if (computer != null && computer.Name == this.Name)
                throw new FaultException("Já existe um computador cadastrado com este nome!");
        }

        internal override void ValidateEdit(Computer computer)
        {
            if (computer != null && computer.Name == this.Name)
                throw new FaultException("Já existe um computador cadastrado com este nome!");
        }
    }
}
