/*
 * A described document owned by one employee through IdFuncionario.
 */
using System.ComponentModel.DataAnnotations;

namespace CORE.Domain.Entities
{
    public class Documento : BaseEntity<Documento>
    {
        #region Propriedades

        [Key()]
        public int IdDocumento { get; set; }

        [Required]
        public string Descricao { get; set; }

        public int IdFuncionario { get; set; }
        public virtual Funcionario Funcionario { get; set; }

        #endregion

        #region Método

        /// <summary>
        /// Both hooks are empty, so a document is never refused as a duplicate at this level.
        /// </summary>
        internal override void ValidateCreate(Documento documento)
        {
            
        }

        internal override void ValidateEdit(Documento documento)
        {
            
        }
        #endregion
    }
}
