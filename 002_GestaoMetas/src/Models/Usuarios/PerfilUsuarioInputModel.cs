/*
 * Input for saving a user profile: a nullable Id, name, status and a Claims list that starts
 * empty.
 */
using System.Collections.Generic;

namespace GestaoMetas.Models.Usuarios
{
    public class PerfilUsuarioInputModel
    {
        public int? Id { get; set; }
        public string Nome { get; set; }
        public SituacaoPerfilUsuario Situacao { get; set; }
        public IEnumerable<ClaimInputModel> Claims { get; set; } = new List<ClaimInputModel>();
    }
}
