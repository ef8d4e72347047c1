using System.ComponentModel;

namespace GestaoMetas.Models
{
    /// <summary>
    /// ATIVO is 0, unlike SituacaoMetaCampanha, where 0 means inactive.
    /// </summary>
    public enum SituacaoObjetivo
    {
        [Description("Ativo")]
        ATIVO = 0,
        [Description("Inativo")]
        INATIVO = 1
    }
}
