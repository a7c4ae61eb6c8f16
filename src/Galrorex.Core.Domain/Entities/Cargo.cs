/*
 * A job role with a name and a probation length in days, which Funcionario adds to the admission
 * date. Its hooks take the record a repository found and refuse it when the names are equal.
 */
using CORE.Domain.Entity.Validation;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ServiceModel;

namespace CORE.Domain.Entities
{
    /// <summary>
    /// Each hook does nothing for a null argument and throws FaultException when the other record
    /// has the same Nome as this one.
    /// </summary>
    public class Cargo : BaseEntity<Cargo>
    {
        [Key]
        public int IdCargo { get; set; }

        [Required]
        public string Nome { get; set; }

        public int PrazoExperiencia { get; set; }

        internal override void ValidateCreate(Cargo cargo)
        {
            if (cargo != null && cargo.Nome == this.Nome)
                throw new FaultException("Já existe um cargo cadastrado com este nome!");
        }

        internal override void ValidateEdit(Cargo cargo)
        {
            if (cargo != null && cargo.Nome == this.Nome)
                throw new FaultException("Já existe um cargo cadastrado com este nome!");
        }
    }
}
