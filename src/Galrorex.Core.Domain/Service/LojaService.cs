/*
 * Service for Loja records. Reads pass to the repository. Writes stamp audit fields and run an
 * entity check on a repository validation result before saving. Delete refuses a store when the
 * repository's ValidateDelete returns true.
 */
using CORE.Domain.Entities;
using CORE.Domain.Interfaces.Repositories;
using CORE.Domain.Interfaces.Services;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace CORE.Domain.Service
{
    public class LojaService : ILojaService
    {
        private readonly ILojaRepository _LojaRepository;
        public LojaService(ILojaRepository LojaRepository)
        {
            _LojaRepository = LojaRepository;
        }

        public Loja GetById(int id)
        {
            return _LojaRepository.GetById(id);
        }

        public List<Loja> Get()
        {
            return _LojaRepository.Get();
        }

        public List<Loja> Get(Loja Loja)
        {
            return _LojaRepository.Get(Loja);
        }

        public void Edit(Loja Loja)
        {
            Loja.SetValueDefaultToUpdate();
            Loja.ValidateEdit(_LojaRepository.ValidateEdit(Loja));
            _LojaRepository.Edit(Loja);
        }

        public Int32 Create(Loja Loja)
        {
            Loja.SetValueDefaultToInsert();
            Loja.ValidateEdit(_LojaRepository.ValidateCreate(Loja));
            return _LojaRepository.Create(Loja);
        }

        /// <summary>
        /// ValidateDelete gets the GetById result before any null test. A true result throws a
        /// FaultException, which WCF carries to the client as a fault. Otherwise deletion needs a
        /// found record with IdLoja equal to Id, and any other case throws a plain Exception.
        /// </summary>
        public void Delete(int Id)
        {
            var lojaResult = _LojaRepository.GetById(Id);
            if (_LojaRepository.ValidateDelete(lojaResult))
                throw new FaultException("Não é possível excluir esta loja pois existe funcionário vinculado a ela!");
            else
                if (lojaResult != null && lojaResult.IdLoja == Id)
                    _LojaRepository.Delete(lojaResult);
                else
                    throw new Exception("Pendente");
        }
    }
}
