/*
 * User profile for display, with its name, status and claim list; Claims starts as an empty list
 * rather than null.
 */
using GestaoMetas.Models.API.View;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace GestaoMetas.Models.Usuarios
{
    public class PerfilUsuarioViewModel
    {
        public int Id { get; set; }
        public string Nome { get; set; }
        [Display(Name = "Situação")]
        public SituacaoPerfilUsuario Situacao { get; set; }

        [Display(Order = -1)]
        public List<ClaimViewModel> Claims { get; set; } = new List<ClaimViewModel>();
        /// <summary>
        /// Returns Nome so a profile shown in a list or combo box displays its name; the result is
        /// null when Nome is unset.
        /// </summary>
        public override string ToString()
        {
            return Nome;
        }
    }
}
