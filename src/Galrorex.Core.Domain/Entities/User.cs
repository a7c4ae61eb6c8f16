/*
 * User account mapped to the USERS table, with login, contact, document and password fields, an
 * optional profile, and inverse collections for related records. Its checks reject a new or edited
 * user that collides with another one on certain fields, and reject a password change whose
 * supplied password differs from the stored one.
 */
using CORE.Domain.Entity.Validation;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ServiceModel;

namespace CORE.Domain.Entities
{
    [Table("USERS")]
    public class User : BaseEntity<User>
    {
        /// <summary>
        /// Every inverse collection starts empty, so a newly built user can be enumerated or added
        /// to without null checks. The single Profile reference stays null until it is assigned or
        /// loaded.
        /// </summary>
        public User()
            : base()
        {
            this.ProfileXForm = new HashSet<ProfileXForm>();
            this.ProfileXForm1 = new HashSet<ProfileXForm>();
            this.Funcionario = new HashSet<Funcionario>();
            this.Funcionario2 = new HashSet<Funcionario>();
            this.Funcionario3 = new HashSet<Funcionario>();
            this.Loja = new HashSet<Loja>();
            this.Loja2 = new HashSet<Loja>();
            this.Cargo = new HashSet<Cargo>();
            this.Cargo2 = new HashSet<Cargo>();
            this.Profile1 = new HashSet<Profile>();
            this.Profile2 = new HashSet<Profile>();
        }

        /// <summary>
        /// Mapped to a date column type, which holds no time of day.
        /// </summary>
        [Column(TypeName = "date")]
        public DateTime? Birthday { get; set; }
        public virtual ICollection<Funcionario> Funcionario { get; set; }
        public virtual ICollection<Loja> Loja { get; set; }
        public virtual ICollection<Loja> Loja2 { get; set; }
        public virtual ICollection<Cargo> Cargo { get; set; }
        public virtual ICollection<Cargo> Cargo2 { get; set; }
        public virtual ICollection<Funcionario> Funcionario2 { get; set; }
        public virtual ICollection<Funcionario> Funcionario3 { get; set; }

        [StringLength(200)]
        public string Document { get; set; }

        [StringLength(200)]
        public string Email { get; set; }

        [StringLength(1)]
        public string Gender { get; set; }
        /// <summary>
        /// Nullable, so a user may exist with no profile assigned.
        /// </summary>
        public int? IdProfile { get; set; }

        [Key]
        public int IdUser { get; set; }

        [StringLength(200)]
        public string Login { get; set; }

        [Required]
        [StringLength(200)]
        public string Name { get; set; }

        [Required]
        [StringLength(250)]
        public string Password { get; set; }

        [StringLength(20)]
        public string Phone { get; set; }

        public virtual Profile Profile { get; set; }
        public virtual ICollection<Profile> Profile1 { get; set; }
        public virtual ICollection<Profile> Profile2 { get; set; }
        public virtual ICollection<ProfileXForm> ProfileXForm { get; set; }
        public virtual ICollection<ProfileXForm> ProfileXForm1 { get; set; }


        /// <summary>
        /// Throws only when a record is passed and its Password differs from this instance's
        /// Password, using a case-sensitive ordinal comparison. A null argument skips the check.
        /// </summary>
        internal void ValidateChangePassword(User user)
        {
            if (user != null && user.Password != this.Password)
                throw new FaultException("A senha não confere!");
        }

        /// <summary>
        /// The checks run in order: login, then email, then document. The first match throws, so a
        /// record that clashes on login and email reports the login. Two null values compare equal,
        /// so two users without an email clash. Name is not checked on create.
        /// </summary>
        internal override void ValidateCreate(User user)
        {
            if (user != null)
            {
                if (user.Login == this.Login)
                    throw new FaultException("Já existe um usuário cadastrado com este login!");
                if (user.Email == this.Email)
                    throw new FaultException("Já existe um usuário cadastrado com este e-mail!");
                if (user.Document == this.Document)
                    throw new FaultException("Já existe um usuário cadastrado com este número de documento!");
            }
        }

        /// <summary>
        /// Unlike create, edit compares Name and Document but not Login or Email. A name match is
        /// reported before a document match.
        /// </summary>
        internal override void ValidateEdit(User user)
        {
            if (user != null)
            {
                if (user.Name == this.Name)
                    throw new FaultException("Já existe um usuário cadastrado com este nome!");
                if (user.Document == this.Document)
                    throw new FaultException("Já existe um usuário cadastrado com este número de documento!");
            }
        }
    }
}
