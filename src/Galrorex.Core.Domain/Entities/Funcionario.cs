/*
 * An employee tied to one role and one store. The role's probation length sets the probation end
 * date when the employee is inserted. Both hooks refuse when the record passed in is not null and
 * has the same Nome.
 */
using CORE.Domain.Entity.Validation;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ServiceModel;

namespace CORE.Domain.Entities
{
    public class Funcionario : BaseEntity<Funcionario>
    {
        [Key]
        public int IdFuncionario { get; set; }

        [Required]
        public string Nome { get; set; }

        public int IdCargo { get; set; }
        public virtual Cargo Cargo { get; set; }

        public int IdLoja { get; set; }
        public virtual Loja Loja { get; set; }

        public DateTime DataAdmissao { get; set; }
        public DateTime? DataFimExperiencia { get; set; }

        /// <summary>
        /// Cargo must be loaded first, or this throws. For example, an admission date plus a
        /// PrazoExperiencia of 90 gives the date 90 days later.
        /// </summary>
        internal void SetValueToInsert()
        {
            DataFimExperiencia = DataAdmissao.AddDays(Cargo.PrazoExperiencia);
        }

        /// <summary>
        /// Clears the role object and leaves IdCargo as the only link to the role. The edit path
        /// sends the record in this form.
        /// </summary>
        internal void SetValueToUpdate()
        {
            Cargo = null;
        }

        internal override void ValidateCreate(Funcionario funcionario)
        {
            if (funcionario != null && funcionario.Nome == this.Nome)
                throw new FaultException("Já existe um funcionário cadastrado com este nome!");
        }

        internal override void ValidateEdit(Funcionario funcionario)
        {
            if (funcionario != null && funcionario.Nome == this.Nome)
                throw new FaultException("Já existe um funcionário cadastrado com este nome!");
        }
    }
}
