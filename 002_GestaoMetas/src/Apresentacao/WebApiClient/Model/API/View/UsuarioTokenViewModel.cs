using System.Collections.Generic;

namespace GestaoMetas.Models.API.View
{
    public class UsuarioTokenViewModel
    {
        public string BearerToken { get; set; }

        public List<ClaimViewModel> Claims { get; set; } = new List<ClaimViewModel>();
    }
}
