using System.ComponentModel.DataAnnotations;

namespace CORE.Domain.Entities
{
    /// <summary>
    /// Entity for a note linked to one Funcionario. Its create and edit checks add no rules, so
    /// only the repository validation applies.
    /// </summary>
    public class Anotacao : BaseEntity<Anotacao>
    {
        /// <summary>
        /// Construtor default, nunca remover pois o serviceModel tem comportamento diferente e não preenche os objetos aninhados automaticamente.
        /// Se remover vai quebrar tipo nulo no errorHandle do PWFModel
        /// </summary>
        public Anotacao() { }

        #region Propriedades

        [Key()]
        public int IdAnotacao { get; set; }

        [Required]
        public string Descricao { get; set; }

        public int IdFuncionario { get; set; }
        public virtual Funcionario Funcionario { get; set; }

        #endregion

        #region Método

        /// <summary>
        /// Kept empty but required, because BaseEntity declares it abstract and the services always
        /// call it.
        /// </summary>
        internal override void ValidateCreate(Anotacao anotacao)
        {
            
        }

        internal override void ValidateEdit(Anotacao anotacao)
        {
            
        }
        #endregion
    }
}
