/*
 * Service for Documento records. It passes reads to the repository and stamps audit fields on
 * writes. It has no Delete.
 */
using CORE.Domain.Entities;
using CORE.Domain.Interfaces.Repositories;
using CORE.Domain.Interfaces.Services;
using System;
using System.Collections.Generic;

namespace CORE.Domain.Service
{
    public class DocumentoService : IDocumentoService
    {
        private readonly IDocumentoRepository _DocumentoRepository;
        public DocumentoService(IDocumentoRepository DocumentoRepository)
        {
            _DocumentoRepository = DocumentoRepository;
        }

        public Documento GetById(int id)
        {
            return _DocumentoRepository.GetById(id);
        }

        public List<Documento> Get()
        {
            return _DocumentoRepository.Get();
        }

        public List<Documento> Get(Documento Documento)
        {
            return _DocumentoRepository.Get(Documento);
        }

        /// <summary>
        /// No validation step runs here: after the update stamp the object goes straight to the
        /// repository.
        /// </summary>
        public void Edit(Documento Documento)
        {
            Documento.SetValueDefaultToUpdate();
            _DocumentoRepository.Edit(Documento);
        }

        /// <summary>
        /// Create likewise skips validation, stamping the insert defaults and saving right away.
        /// </summary>
        public Int32 Create(Documento Documento)
        {
            Documento.SetValueDefaultToInsert();
            return _DocumentoRepository.Create(Documento);
        }
    }
}
