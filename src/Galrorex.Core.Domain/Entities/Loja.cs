/*
 * A store with a unique name. Its hooks throw FaultException when the record passed in is not null
 * and its Nome equals this one's.
 */
using CORE.Domain.Entity.Validation;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ServiceModel;

namespace CORE.Domain.Entities
{
    public class Loja : BaseEntity<Loja>
    {
        [Key]
        public int IdLoja { get; set; }

        [Required]
        public string Nome { get; set; }

        /// <summary>
        /// Null means no other store with this name was found.
        /// </summary>
        internal override void ValidateCreate(Loja loja)
        {
            if (loja != null && loja.Nome == this.Nome)
                throw new FaultException("Já existe uma loja cadastrada com este nome!");
        }

        internal override void ValidateEdit(Loja loja)
        {
            if (loja != null && loja.Nome == this.Nome)
                throw new FaultException("Já existe uma loja cadastrada com este nome!");
        }
    }
}
