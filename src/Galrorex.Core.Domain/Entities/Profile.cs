/*
 * Access profile mapped to the PROFILE table. It holds its per-form permission rows, the users
 * assigned to it and its audit users, and raises a fault on create or edit when another record has
 * the same name.
 */
using CORE.Domain.Entity.Validation;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ServiceModel;

namespace CORE.Domain.Entities
{
    [Table("PROFILE")]
    public class Profile : BaseEntity<Profile>
    {
        /// <summary>
        /// Both collections start empty rather than null, so a new profile can be enumerated or
        /// added to without a null check.
        /// </summary>
        public Profile()
        {
            this.ProfileXForm = new HashSet<ProfileXForm>();
            this.Users = new HashSet<User>();
        }

        [Key]
        public int IdProfile { get; set; }

        [StringLength(200)]
        [Required]
        public string Name { get; set; }

        public virtual ICollection<ProfileXForm> ProfileXForm { get; set; }
        public virtual User USERCreate { get; set; }
        public virtual User USERModification { get; set; }
        public virtual ICollection<User> Users { get; set; }

        /// <summary>
        /// On both create and edit, a passed record whose Name equals this Name raises a
        /// FaultException, and null passes. The comparison is case-sensitive.
        /// </summary>
        internal override void ValidateCreate(Profile profile)
        {
            if (profile != null && profile.Name == this.Name)
                throw new FaultException("Já existe um perfil cadastrado com este nome!");
        }

        internal override void ValidateEdit(Profile profile)
        {
            if (profile != null && profile.Name == this.Name)
                throw new FaultException("Já existe um perfil cadastrado com este nome!");
        }
    }
}
