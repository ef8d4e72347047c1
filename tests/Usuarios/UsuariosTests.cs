/*
 * Drives the user-management screen through its real UI against an ApiMetas fixture, which xUnit
 * shares across every test in this class. Each test opens the users dialog inside its own Programa
 * and either fills in fields or focuses a grid row, then clicks a button and waits for the grid to
 * change. Edit dialogs are scripted by registering a QuandoAbrir handler before clicking the
 * button that opens them. Results are checked through grid rows, the messages collected by Robo, a
 * login from a second Programa, or the user list the service returns through Logins.
 */
using GestaoMetas.Models.Queries;
using GestaoMetas.Models.Usuarios;
using GestaoMetas.Presenters.Usuarios;
using GestaoMetas.Services.ControleUsuarios;
using GestaoMetas.Tests.Infra;
using GestaoMetas.Views.Usuarios;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Winforms.CustomControls;
using Xunit;

namespace GestaoMetas.Tests.Usuarios
{
    public class UsuariosTests : IClassFixture<ApiMetas>
    {
        private readonly ApiMetas _api;

        public UsuariosTests(ApiMetas api)
        {
            _api = api;
        }

        private static void Preencher(EditarUsuariosView view, string nome, string login, string senha, string confirmacao, int perfilId)
        {
            Ui.Controle<TextEditCustom>(view, "NomeTextEditCustom").Text = nome;
            Ui.Controle<TextEditCustom>(view, "NomeUsuarioTextEditCustom").Text = login;
            Ui.Controle<TextEditCustom>(view, "EmailTextEditCustom").Text = login + "@exemplo.com.br";
            Ui.Controle<CelularEditCustom>(view, "TelefoneCelularEditCustom").Text = "11988887777";
            Ui.Controle<SenhaEditCustom>(view, "SenhaEditCustom").Text = senha;
            Ui.Controle<SenhaEditCustom>(view, "ConfirmacaoSenhaEditCustom").Text = confirmacao;
            // A perfilId of zero or less leaves the profile lookup with a null value, and the
            // refused case that passes 0 relies on this to get the missing-profile message.
            Ui.Controle<LookUpEditCustom>(view, "PerfilLookUpEditCustom").EditValue = perfilId > 0 ? (object)perfilId : null;
        }

        [Fact]
        public void NovoUsuarioEntraComASenhaDada()
        {
            Ui.Executar(() =>
            {
                using (var programa = new Programa(_api))
                {
                    var tela = Dialogo.Abrir<UsuariosPresenter>(programa);
                    var grade = Dialogo.Grade(tela);
                    // The handler must be registered before "Novo" is clicked, so it is in place
                    // when that click opens the dialog.
                    Dialogo.QuandoAbrir<EditarUsuariosView>(view =>
                    {
                        Preencher(view, "Nova Pessoa", "nova", "segredo", "segredo", 2);
                        Dialogo.Clicar(view, "Salvar");
                    });
                    Dialogo.Clicar(tela, "Novo");

                    // Single fails the test if the new login appears more than once in the grid.
                    // The Vendas profile expected below is the one picked by perfilId 2.
                    Ui.Esperar(() => Dialogo.Linhas<UsuarioViewModel>(grade).Any(u => u.NomeUsuario == "nova"));
                    var nova = Dialogo.Linhas<UsuarioViewModel>(grade).Single(u => u.NomeUsuario == "nova");
                    Assert.Equal(new[] { "Nova Pessoa", "nova@exemplo.com.br", "11988887777", "Vendas" }, new[] { nova.Nome, nova.Email, nova.Telefone, nova.Perfil.Nome });
                    // An empty message list shows that saving raised no confirmation, warning or
                    // error.
                    Assert.Empty(programa.Robo.Mensagens);
                }

                // A second Programa logs in with the new credentials. If the login fails, its Robo
                // messages are joined with " / " to form the failure text.
                using (var outro = new Programa(_api))
                {
                    Assert.True(outro.Entrar("nova", "segredo"), string.Join(" / ", outro.Robo.Mensagens));
                }
            });
        }

        // Edited without typing a password, the user keeps it: the login is refused for the block, not for the password.
        [Fact]
        public void UsuarioBloqueadoNaoEntra()
        {
            Ui.Executar(() =>
            {
                using (var programa = new Programa(_api))
                {
                    var tela = Dialogo.Abrir<UsuariosPresenter>(programa);
                    var grade = Dialogo.Grade(tela);
                    // Focusing the supervisor row makes "Editar" open that user. The password
                    // fields are left untouched.
                    Dialogo.Focar<UsuarioViewModel>(grade, u => u.NomeUsuario == "supervisor");
                    Dialogo.QuandoAbrir<EditarUsuariosView>(view =>
                    {
                        Ui.Controle<TextEditCustom>(view, "NomeTextEditCustom").Text = "Sérgio Bloqueado";
                        Ui.Controle<CheckBox>(view, "BloqueadoCheckBox").Checked = true;
                        Dialogo.Clicar(view, "Salvar");
                    });
                    Dialogo.Clicar(tela, "Editar");

                    Ui.Esperar(() => Dialogo.Linhas<UsuarioViewModel>(grade).Any(u => u.Nome == "Sérgio Bloqueado" && u.Bloqueado));
                }

                using (var outro = new Programa(_api))
                {
                    Assert.False(outro.Entrar("supervisor", "supervisor"));
                    Assert.Contains(outro.Robo.Mensagens, m => m.Contains("Usuário bloqueado."));
                }
            });
        }

        /// <summary>
        /// Vendas is confirmed and removed. Supervisor gets the answer No and stays. Admin is
        /// confirmed, but the removal is refused with an error.
        /// </summary>
        [Theory]
        [InlineData("vendas", DialogResult.Yes, true, null)]
        [InlineData("supervisor", DialogResult.No, false, null)]
        [InlineData("admin", DialogResult.Yes, false, "Não foi possível remover o usuário!")]
        public void Remover(string login, DialogResult resposta, bool removido, string erro)
        {
            Ui.Executar(() =>
            {
                using (var programa = new Programa(_api))
                {
                    var tela = Dialogo.Abrir<UsuariosPresenter>(programa);
                    var grade = Dialogo.Grade(tela);
                    Dialogo.Focar<UsuarioViewModel>(grade, u => u.NomeUsuario == login);
                    // Sets the answer Robo gives to the confirmation question that "Remover" asks.
                    programa.Robo.Resposta = resposta;

                    Dialogo.Clicar(tela, "Remover");
                    // Expects 1 message (the confirmation alone) when there is no error, and 3
                    // when there is one. It also waits until the login's presence in the grid is
                    // the opposite of removido; for vendas, that means until the row is gone.
                    Ui.Esperar(() => programa.Robo.Mensagens.Count == (erro == null ? 1 : 3)
                                     && Dialogo.Linhas<UsuarioViewModel>(grade).Any(u => u.NomeUsuario == login) != removido);

                    Assert.Contains("Deseja remover o usuário selecionado?", programa.Robo.Mensagens[0]);
                    // When there is no error, the expected text is "", which every string
                    // contains, so this check passes for any last message.
                    Assert.Contains(erro ?? "", programa.Robo.Mensagens.Last());
                    // Checks the removal against the service's list as well as the grid.
                    Assert.Equal(removido, !Logins(programa).Contains(login));
                }
            });
        }

        /// <summary>
        /// Each case breaks one validation rule, and the login is always "recusado".
        /// </summary>
        [Theory]
        [InlineData("Pessoa", "abcd", "abce", 2, "A senha e a confirmação não conferem.")]
        [InlineData("", "abcd", "abcd", 2, "O campo nome não pode ser vazio")]
        [InlineData("Pessoa", "", "", 2, "O campo senha não pode ser vazio")]
        [InlineData("Pessoa", "abcd", "abcd", 0, "É necessário preencher um perfil para esse usuário")]
        public void NovoUsuarioRecusado(string nome, string senha, string confirmacao, int perfilId, string mensagem)
        {
            Ui.Executar(() =>
            {
                using (var programa = new Programa(_api))
                {
                    var tela = Dialogo.Abrir<UsuariosPresenter>(programa);
                    var avisos = new List<string>();
                    Dialogo.QuandoAbrir<EditarUsuariosView>(view =>
                    {
                        Preencher(view, nome, "recusado", senha, confirmacao, perfilId);
                        Dialogo.Clicar(view, "Salvar");
                        // Messages are gathered while the dialog is still open, together with the
                        // text of every visible label, so the expected text can come from either a
                        // message box or an inline label.
                        avisos.AddRange(programa.Robo.Mensagens);
                        avisos.AddRange(Ui.Controles<Label>(view).Where(l => l.Visible).Select(l => l.Text));
                        // "Cancelar" closes the refused dialog without saving.
                        Dialogo.Clicar(view, "Cancelar");
                    });
                    Dialogo.Clicar(tela, "Novo");

                    Assert.Contains(avisos, a => a.Contains(mensagem));
                    Assert.DoesNotContain("recusado", Logins(programa));
                }
            });
        }

        /// <summary>
        /// Reads only the first page of up to 100 users from IUsuarioService, so a login beyond
        /// that page would be missing from the list.
        /// </summary>
        private static List<string> Logins(Programa programa)
        {
            var usuarios = Dialogo.Resultado(programa.Resolver<IUsuarioService>().PesquisarUsuarios(new UsuariosQuery { Pagina = 1, Tamanho = 100 }));
            return usuarios.Select(u => u.NomeUsuario).ToList();
        }
    }
}
