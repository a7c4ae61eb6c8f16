/*
 * Two generic data-access contracts. One uses expression filters with paging and include paths.
 * The other is id-based, with Create returning an int and validate methods that return an entity.
 */
using CORE.Domain.Entity;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace CORE.Domain.Interfaces.Repositories
{
    public interface IBaseRepository_old<T> where T : class
    {
        void Add(T obj);
        IEnumerable<T> Get();
        IEnumerable<T> Get(Expression<Func<T, bool>> expression, params string[] includes);
        IEnumerable<T> Get(Expression<Func<T, bool>> expression, int currentPage, int totalByPage);
        T Find(params object[] keys);
        void Remove(T obj);
        void Update(T obj);
    }

    public interface IBaseRepository<T> where T : class
    {
        T GetById(int Id);
        List<T> Get();
        List<T> Get(T Entity);
        int Create(T Entity);
        void Edit(T Entity);
        void Delete(T Entity);
        /// <summary>
        /// Returns a T. The entity validators in this code treat any non-null argument as a
        /// conflict.
        /// </summary>
        T ValidateCreate(T Entity);
        T ValidateEdit(T Entity);
    }
}
