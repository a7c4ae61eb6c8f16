/*
 * Screen service contract, which offers lookups and edit only, with no create or delete.
 */
using CORE.Domain.Entities;
using System.Collections.Generic;

namespace CORE.Domain.Interfaces.Services
{
    public interface IFormService
    {
        Form GetById(int Id);
        List<Form> Get();
        List<Form> Get(Form Entity);
        void Edit(Form Entity);
    }
}
