/*
 * Inativa is 0, so an unset value defaults to inactive. Description holds the display text.
 */
using System.ComponentModel;

namespace GestaoMetas.Models.Definicao.Campanha
{
    public enum SituacaoMetaCampanha
    {
        [Description("Inativa")]
        Inativa = 0,
        [Description("Ativa")] 
        Ativa = 1
    }
}
