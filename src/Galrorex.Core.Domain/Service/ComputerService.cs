/*
 * Service for Computer records. Reads go straight to the injected repository, while Create and
 * Edit first stamp audit fields and run the entity's own check on the repository's validation
 * result before saving.
 */
using System;
using System.Collections.Generic;
using CORE.Domain.Entities;
using CORE.Domain.Interfaces.Repositories;
using CORE.Domain.Interfaces.Services;

namespace CORE.Domain.Service
{
    public class ComputerService : IComputerService
    {
        private readonly IComputerRepository _ComputerRepository;
        public ComputerService(IComputerRepository ComputerRepository)
        {
            _ComputerRepository = ComputerRepository;
        }

        public Computer GetById(int idComputer)
        {
            return _ComputerRepository.GetById(idComputer);
        }

        public List<Computer> Get()
        {
            return _ComputerRepository.Get();
        }

        public List<Computer> Get(Computer Computer)
        {
            return _ComputerRepository.Get(Computer);
        }

        public void Edit(Computer Computer)
        {
            Computer.SetValueDefaultToUpdate();
            Computer.ValidateEdit(_ComputerRepository.ValidateEdit(Computer));
            _ComputerRepository.Edit(Computer);
        }

        /// <summary>
        /// Returns whatever int the repository Create yields; the insert defaults are stamped
        /// before the checks run.
        /// </summary>
        public Int32 Create(Computer Computer)
        {
            Computer.SetValueDefaultToInsert();
            Computer.ValidateCreate(_ComputerRepository.ValidateCreate(Computer));
            return _ComputerRepository.Create(Computer);
        }

        /// <summary>
        /// Deletes only when GetById finds a record whose IdComputer equals id. A null result or a
        /// mismatched id throws a plain Exception instead.
        /// </summary>
        public void Delete(int id)
        {
            var ComputerResult = _ComputerRepository.GetById(id);
            if (ComputerResult != null && ComputerResult.IdComputer == id)
            {
                _ComputerRepository.Delete(ComputerResult);
            }
            else
            {
                throw new Exception("Pendente");
            }
        }
    }
}
