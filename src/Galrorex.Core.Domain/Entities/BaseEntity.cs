/*
 * Abstract base for entities that each declare their own create and edit checks and carry shared
 * audit fields. Services call SetValueDefaultToInsert or SetValueDefaultToUpdate on an entity
 * before saving it, to stamp those fields.
 */
using System;

namespace CORE.Domain.Entities
{
    public abstract class BaseEntity<T> where T : class
    {
        internal abstract void ValidateCreate(T entity);

        internal abstract void ValidateEdit(T entity);

        /// <summary>
        /// Read-only and fixed at 1 for every entity.
        /// </summary>
        public int IdCompany { get { return 1; } }
        public DateTime CreateDate { get; set; }
        public int? CreateUser { get; set; }
        public DateTime? DateModified { get; set; }
        public bool? FlActive { get; set; }
        public int? UserModified { get; set; }
        internal virtual void SetValueDefaultToInsert()
        {
            CreateDate = DateTime.Now;
            FlActive = true;
            DateModified = null;
            UserModified = null;
        }
        internal virtual void SetValueDefaultToUpdate()
        {
            DateModified = DateTime.Now;
        }
    }
}
