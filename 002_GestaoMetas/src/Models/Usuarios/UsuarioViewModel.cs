/*
 * User account as shown in the UI, with Display attributes setting captions and Order values and a
 * DevExpress SimpleEditMask formatting the phone number. Perfil and Permissoes start as empty
 * instances, so they can be read before data is loaded.
 */
using DevExpress.DataAnnotations;
using GestaoMetas.Models.API.View;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace GestaoMetas.Models.Usuarios
{
    public class UsuarioViewModel
    {
        public int Id { get; set; }
        [Display(Name = "Nome de Usuário", Order = 3)]
        public string NomeUsuario { get; set; }
        [Display(Order = 1)]
        public string Nome { get; set; }
        /// <summary>
        /// The mask fits a two-digit area code plus a nine-digit number; UseMaskAsDisplayFormat
        /// applies it when the value is shown, not only while it is being edited.
        /// </summary>
        [SimpleEditMask("(00) 00000 0000", UseMaskAsDisplayFormat = true)]
        public string Telefone { get; set; }
        [Display(Name = "E-Mail")]
        public string Email { get; set; }
        [Display(Order = -1)]
        public bool EmailConfirmado { get; set; }
        public bool Bloqueado { get; set; }
        /// <summary>
        /// Unlike UsuarioInputModel, this DateTime is not nullable, so a user with no lock end
        /// carries DateTime.MinValue unless a value is set.
        /// </summary>
        [Display(Name = "Bloqueado Até")]
        [DataType(DataType.DateTime)]
        public DateTime BloqueadoAte { get; set; }
        [Display(Order = -1)]
        public string Senha { get; set; }
        [Display(Order = -1)]
        public UsuarioTokenViewModel UsuarioToken { get; set; }
        [Display(Order = -1)]
        public AssinaturaViewModel Assinatura { get; set; }

        [Display(Order = 2)]
        public PerfilUsuarioViewModel Perfil { get; set; } = new PerfilUsuarioViewModel();
        [Display(Order = -2)]
        public List<PermissaoViewModel> Permissoes { get; set; } = new List<PermissaoViewModel>();
    }
}
