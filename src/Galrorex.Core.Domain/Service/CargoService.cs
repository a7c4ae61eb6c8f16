/*
 * Service for Cargo records. Reads go straight to the injected repository. Writes follow a fixed
 * order: stamp audit fields, let the entity check itself against what the repository's matching
 * Validate method returns, then persist.
 */
using CORE.Domain.Entities;
using CORE.Domain.Interfaces.Repositories;
using CORE.Domain.Interfaces.Services;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace CORE.Domain.Service
{
    public class CargoService : ICargoService
    {
        private readonly ICargoRepository _CargoRepository;
        public CargoService(ICargoRepository CargoRepository)
        {
            _CargoRepository = CargoRepository;
        }

        public Cargo GetById(int id)
        {
            return _CargoRepository.GetById(id);
        }

        public List<Cargo> Get()
        {
            return _CargoRepository.Get();
        }

        public List<Cargo> Get(Cargo Cargo)
        {
            return _CargoRepository.Get(Cargo);
        }

        /// <summary>
        /// If the check throws, the object already carries the new DateModified, but the repository
        /// Edit is never reached.
        /// </summary>
        public void Edit(Cargo Cargo)
        {
            Cargo.SetValueDefaultToUpdate();
            Cargo.ValidateEdit(_CargoRepository.ValidateEdit(Cargo));
            _CargoRepository.Edit(Cargo);
        }

        /// <summary>
        /// ValidateDelete receives whatever GetById returned, before any null test. A true result
        /// aborts with a FaultException. Otherwise the record is deleted only when it was found
        /// with the same IdCargo, and a plain Exception is thrown in every other case.
        /// </summary>
        public void Delete(int Id)
        {
            var cargoResult = _CargoRepository.GetById(Id);
            if (_CargoRepository.ValidateDelete(cargoResult))
                throw new FaultException("Não é possível excluir este cargo pois existe funcionário vinculado a ele!");
            else
                if (cargoResult != null && cargoResult.IdCargo == Id)
                _CargoRepository.Delete(cargoResult);
            else
                throw new Exception("Pendente");
        }

        public int Create(Cargo Cargo)
        {
            Cargo.SetValueDefaultToInsert();
            Cargo.ValidateCreate(_CargoRepository.ValidateCreate(Cargo));
            return _CargoRepository.Create(Cargo);
        }
    }
}
