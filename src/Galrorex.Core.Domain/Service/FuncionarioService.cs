/*
 * Service for Funcionario records. It uses the employee repository for all reads and writes, and
 * the Cargo repository only during Create.
 */
using CORE.Domain.Entities;
using CORE.Domain.Interfaces.Repositories;
using CORE.Domain.Interfaces.Services;
using System;
using System.Collections.Generic;

namespace CORE.Domain.Service
{
    public class FuncionarioService : IFuncionarioService
    {
        private readonly IFuncionarioRepository _funcionarioRepository;
        private readonly ICargoRepository _cargoRepository;

        public FuncionarioService(IFuncionarioRepository funcionarioRepository, ICargoRepository cargoRepository)
        {
            _funcionarioRepository = funcionarioRepository;
            _cargoRepository = cargoRepository;
        }

        public Funcionario GetById(int id)
        {
            return _funcionarioRepository.GetById(id);
        }

        public List<Funcionario> Get()
        {
            return _funcionarioRepository.Get();
        }

        public List<Funcionario> Get(Funcionario funcionario)
        {
            return _funcionarioRepository.Get(funcionario);
        }

        /// <summary>
        /// Order matters here. Defaults and validation come first. Then the Cargo for IdCargo is
        /// loaded just for SetValueToInsert and cleared again, so the object passed to the
        /// repository Create carries IdCargo but a null Cargo.
        /// </summary>
        public int Create(Funcionario funcionario)
        {
            funcionario.SetValueDefaultToInsert();
            funcionario.ValidateCreate(_funcionarioRepository.ValidateCreate(funcionario));
            funcionario.Cargo = _cargoRepository.GetById(funcionario.IdCargo);
            funcionario.SetValueToInsert();
            funcionario.Cargo = null;
            return _funcionarioRepository.Create(funcionario);
        }

        /// <summary>
        /// Unlike Create, the entity's own SetValueToUpdate runs before validation, and no Cargo is
        /// loaded.
        /// </summary>
        public void Edit(Funcionario funcionario)
        {
            funcionario.SetValueDefaultToUpdate();
            funcionario.SetValueToUpdate();
            funcionario.ValidateEdit(_funcionarioRepository.ValidateEdit(funcionario));
            _funcionarioRepository.Edit(funcionario);
        }

        /// <summary>
        /// A missing record, or one with a different IdFuncionario, throws with a not-found message
        /// instead of deleting.
        /// </summary>
        public void Delete(int id)
        {
            var funcionarioResult = _funcionarioRepository.GetById(id);
            if (funcionarioResult != null && funcionarioResult.IdFuncionario == id)
                _funcionarioRepository.Delete(funcionarioResult);
            else
                throw new Exception("Funcionário não encontrado!");
        }

        /// <summary>
        /// The list comes entirely from the repository for the given idCompany, with no processing
        /// here.
        /// </summary>
        public List<Funcionario> PrazoDeExperienciaProximoDoVencimento(int idCompany)
        {
            return _funcionarioRepository.PrazoDeExperienciaProximoDoVencimento(idCompany);
        }

    }
}
