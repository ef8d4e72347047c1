/*
 * Holds a user's id, name, bearer token and claims. The claim list starts empty rather than null.
 */
using System.Collections.Generic;

namespace GestaoMetas.Models.API.View
{
    public class UsuarioTokenViewModel
    {
        public int Id { get; set; }

        public string Nome { get; set; }

        public string BearerToken { get; set; }

        public List<ClaimViewModel> Claims { get; set; } = new List<ClaimViewModel>();
    }
}
