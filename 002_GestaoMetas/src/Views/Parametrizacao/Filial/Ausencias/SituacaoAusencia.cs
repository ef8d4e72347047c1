/*
 * Lists three absence states, each tagged with a Description attribute that holds its display
 * text. DEFINIR is declared first, so it is the enum's default value, 0.
 */
using System.ComponentModel;

namespace GestaoMetas.Views.Parametrizacao.Filial.Ausencias
{
    public enum SituacaoAusencia
    {
        [Description("Definir")]
        DEFINIR,
        [Description("Ausente")]
        AUSENTE,
        [Description("Trabalhando")]
        TRABALHANDO
    }
}
