/*
 * Generic service contract matching the base repository's reads, create and edit. It deletes by id
 * and exposes no validate methods.
 */
using CORE.Domain.Entity;
using System.Collections.Generic;

namespace CORE.Domain.Interfaces.Services
{
    public interface IBaseService<T> where T : class
    {
        T GetById(int Id);
        List<T> Get();
        List<T> Get(T Entity);
        int Create(T Entity);
        void Edit(T Entity);
        void Delete(int Id);
    }
}
