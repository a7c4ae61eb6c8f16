/*
 * Internal entity contract for create and edit checks, plus hooks that set default values before
 * insert and update.
 */
using System.ServiceModel;

namespace CORE.Domain.Entity.Validation
{
    interface BaseValidation<TEntity>
        where TEntity : class
    {
        void ValidateCreate(TEntity entity);
        void ValidateEdit(TEntity entity);
        void SetValueDefaultToInsert();
        void SetValueDefaultToUpdate();
    }
}
