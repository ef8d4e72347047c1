/*
 * Converts user data between shapes. A token user becomes a slim view model holding only id and
 * name. A user view model becomes the input model for saving. A profile plus a separately passed
 * claim list become a profile input model.
 */
using System.Collections.Generic;
using System.Linq;
using GestaoMetas.Models.API.View;
using GestaoMetas.Models.Usuarios;

namespace GestaoMetas.Models.API.Mappings
{
    public static class UsuarioMapping
    {
        public static UsuarioViewModel ParaViewModel(this UsuarioTokenViewModel usuarioToken)
        {
            return new UsuarioViewModel
            {
                Id = usuarioToken.Id,
                Nome = usuarioToken.Nome
            };
        }

        public static UsuarioInputModel ParaInputModel(this UsuarioViewModel usuario)
        {
            // Senha fills both Senha and SenhaConfirmacao, so the pair always matches. A user with
            // no Perfil gets PerfilId 0.
            return new UsuarioInputModel
            {
                Id = usuario.Id,
                NomeUsuario = usuario.NomeUsuario,
                Nome = usuario.Nome,
                Telefone = usuario.Telefone,
                Email = usuario.Email,
                EmailConfirmado = usuario.EmailConfirmado,
                Bloqueado = usuario.Bloqueado,
                BloqueadoAte = usuario.BloqueadoAte,
                Senha = usuario.Senha,
                SenhaConfirmacao = usuario.Senha,
                PerfilId = usuario.Perfil?.Id ?? 0
            };
        }

        public static PerfilUsuarioInputModel ParaInputModel(this PerfilUsuarioViewModel perfil, List<ClaimViewModel> claims)
        {
            // Claims come from the argument, not from the profile. Each one is copied as a new
            // type and value pair.
            return new PerfilUsuarioInputModel
            {
                Id = perfil.Id,
                Nome = perfil.Nome,
                Situacao = perfil.Situacao,
                Claims = claims.Select(c => new ClaimInputModel { Type = c.Type, Value = c.Value }).ToList()
            };
        }
    }
}
