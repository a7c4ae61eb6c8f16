/*
 * A screen with a unique name. Both hooks throw FaultException when the record passed in is not
 * null and its Name equals this one's.
 */
using CORE.Domain.Entity.Validation;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ServiceModel;

namespace CORE.Domain.Entities
{
    public class Form : BaseEntity<Form>
    {
        [Key]
        public int IdForm { get; set; }

        [Required]
        public string Name { get; set; }

        /// <summary>
        /// Null means the repository found no other screen with this name.
        /// </summary>
        internal override void ValidateCreate(Form form)
        {
            if (form != null && form.Name == this.Name)
                throw new FaultException("Já existe uma tela cadastrada com este nome!");
        }

        internal override void ValidateEdit(Form form)
        {
            if (form != null && form.Name == this.Name)
                throw new FaultException("Já existe uma tela cadastrada com este nome!");
        }
    }
}
