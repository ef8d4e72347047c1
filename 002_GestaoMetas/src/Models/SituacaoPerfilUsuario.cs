using System.ComponentModel;

namespace GestaoMetas.Models
{
    /// <summary>
    /// ATIVO is 0 and INATIVO is 1, so the default value is active.
    /// </summary>
    public enum SituacaoPerfilUsuario
    {
        [Description("Ativo")]
        ATIVO = 0,
        [Description("Inativo")]
        INATIVO = 1
    }
}
