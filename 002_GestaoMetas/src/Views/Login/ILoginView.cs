/*
 * Modal sign-in form. Its key-down events carry WinForms KeyEventArgs, so handlers can react to
 * specific keys, and DadosAcesso can be both read and written.
 */
using System;
using System.Windows.Forms;
using GestaoMetas.Models.Usuarios;

namespace GestaoMetas.Views.Login
{
    public interface ILoginView : IViewDialogBase
    {
        event KeyEventHandler UsuarioKeyDownEvent;
        event KeyEventHandler SenhaKeyDownEvent;
        event EventHandler EntrarClickEvent;

        DadosAcesso DadosAcesso { get; set; }
        string TextoBotao { get; set; }
        void DefinirFocoParaUsuario();
        void DefinirFocoParaSenha();
        void AguardandoResposta(bool estaAguardandoResposta);
    }
}
