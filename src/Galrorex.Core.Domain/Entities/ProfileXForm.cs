/*
 * Permission row tying one profile to one form, with nullable flags for search, create, delete and
 * update. Its create and edit checks treat any record handed to them as an existing grant for that
 * pair and raise a fault.
 */
using CORE.Domain.Entity.Validation;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ServiceModel;

namespace CORE.Domain.Entities
{
    public class ProfileXForm : BaseEntity<ProfileXForm>
    {
        [Key]
        public int IdProfileXForm { get; set; }
        public int IdProfile { get; set; }
        public int IdForm { get; set; }
        /// <summary>
        /// Each flag is nullable, so a right can be left unset, which is distinct from an explicit
        /// false.
        /// </summary>
        public bool? FlSearch { get; set; }
        public bool? FlCreate { get; set; }
        public bool? FlDelete { get; set; }
        public bool? FlUpdate { get; set; }


        public virtual Form Form { get; set; }
        public virtual Profile Profile { get; set; }
        public virtual User UserCreation { get; set; }
        public virtual User UserModification { get; set; }

        /// <summary>
        /// Any non-null argument throws, and only null lets creation proceed. ValidateEdit behaves
        /// the same way.
        /// </summary>
        internal override void ValidateCreate(ProfileXForm profileForm)
        {
            if (profileForm != null)
                throw new FaultException("Já existe um acesso cadastrado para este perfil e tela!");
        }
        internal override void ValidateEdit(ProfileXForm profileForm)
        {
            if (profileForm != null)
                throw new FaultException("Já existe um acesso cadastrado para este perfil e tela!");
        }
    }
}
