/*
 * Input for creating or editing a user account. It carries contact data, email confirmation and
 * lock flags, an optional lock end date, the password with its confirmation and the chosen profile
 * Id.
 */
using System;

namespace GestaoMetas.Models.Usuarios
{
    public class UsuarioInputModel
    {
        public int Id { get; set; }
        public string NomeUsuario { get; set; }
        public string Nome { get; set; }
        public string Telefone { get; set; }
        public string Email { get; set; }
        public bool EmailConfirmado { get; set; }
        public bool SolicitarConfirmacaoEmail { get; set; }
        public bool Bloqueado { get; set; }
        public DateTime? BloqueadoAte { get; set; }
        public string Senha { get; set; }
        public string SenhaConfirmacao { get; set; }
        public int PerfilId { get; set; }
    }
}
