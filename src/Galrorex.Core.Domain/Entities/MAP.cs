/*
 * A named map that groups pages. Its hooks throw FaultException when the record passed in is not
 * null and has the same Name.
 */
using CORE.Domain.Entity.Validation;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ServiceModel;

namespace CORE.Domain.Entities
{
    public class MAP : BaseEntity<MAP>
    {
        [Key]
        public int IdMap { get; set; }

        [Required]
        public string Name { get; set; }

        /// <summary>
        /// A null argument lets the create go ahead.
        /// </summary>
        internal override void ValidateCreate(MAP map)
        {
            if (map != null && map.Name == this.Name)
                throw new FaultException("Já existe um mapa cadastrado com este nome!");
        }

        internal override void ValidateEdit(MAP map)
        {
            if (map != null && map.Name == this.Name)
                throw new FaultException("Já existe um mapa cadastrado com este nome!");
        }
    }
}
