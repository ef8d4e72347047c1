using System.ComponentModel;

namespace GestaoMetas.Models
{
    /// <summary>
    /// ATIVO is 0, so an unset value reads as active. Description holds the display text.
    /// </summary>
    public enum SituacaoGamificacao
    {
        [Description("Ativo")]
        ATIVO = 0,
        [Description("Inativo")]
        INATIVO = 1
    }
}
