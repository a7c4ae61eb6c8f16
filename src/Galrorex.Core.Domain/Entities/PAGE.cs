/*
 * A named page that belongs to one map through IdMap. Its hooks throw FaultException when the
 * record passed in is not null and its Name equals this one's.
 */
using CORE.Domain.Entity.Validation;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ServiceModel;

namespace CORE.Domain.Entities
{
    public class PAGE : BaseEntity<PAGE>
    {
        [Key]
        public int IdPage { get; set; }

        [Required]
        public string Name { get; set; }

        public int IdMap { get; set; }
        public virtual MAP MAP { get; set; }

        /// <summary>
        /// The comparison is on Name only, so a page on a different map with the same name still
        /// counts as a clash.
        /// </summary>
        internal override void ValidateCreate(PAGE page)
        {
            if (page != null && page.Name == this.Name)
                throw new FaultException("Já existe uma página cadastrada com este nome!");
        }

        internal override void ValidateEdit(PAGE page)
        {
            if (page != null && page.Name == this.Name)
                throw new FaultException("Já existe uma página cadastrada com este nome!");
        }
    }
}
