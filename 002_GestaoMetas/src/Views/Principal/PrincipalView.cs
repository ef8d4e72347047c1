/*
 * Main ribbon window that hosts the other screens as tabbed MDI children and shows the signed-in
 * user and their notifications. The constructor builds the designer layout, then forwards
 * tile-view double clicks to an outward event and sets how child ribbons merge. A caller fills the
 * user menu and status bar through AtualizarInformacoesUsuarioLogado, opens screens through
 * MostarJanela, and binds a notification list through DefinirDataSourceNotificacoesUsuario. From
 * then on, every change to that list refreshes the badge count and resizes the notification popup.
 */
using Autofac;
using DevExpress.XtraBars;
using GestaoMetas.Models.Usuarios;
using GestaoMetas.Views.Genericos;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GestaoMetas.Views.Principal
{
    public partial class PrincipalView : DevExpress.XtraBars.Ribbon.RibbonForm, IPrincipalView, IViewBase
    {
        /// <summary>
        /// The three events re-raise clicks from controls built here, passing the original sender
        /// and arguments; with no subscriber, the `?.Invoke` calls do nothing.
        /// </summary>
        public event EventHandler SairClickEvent;
        public event EventHandler MinhaContaClickEvent;
        public event EventHandler NotificacaoDoubleClickEvent;
        public PrincipalView()
        {
            InitializeComponent();
            BindingEventos();
            // Child ribbons merge into this ribbon only while the child is maximized.
            ribbonControl.MdiMergeStyle = DevExpress.XtraBars.Ribbon.RibbonMdiMergeStyle.OnlyWhenMaximized;
        }
        private void BindingEventos()
        {
            this.NotificacoesTileView.ItemDoubleClick += (sender, e) => NotificacaoDoubleClickEvent?.Invoke(sender, e);
            this.NotificacoesTileView.CustomDrawEmptyForeground += NotificacoesTileView_CustomDrawEmptyForeground;
        }
        public DevExpress.XtraBars.Docking2010.DocumentManager DocumentManager { get => this.documentManager; }
        public DevExpress.XtraBars.Ribbon.RibbonControl RibbonControl { get => this.ribbonControl; }
        public DevExpress.Utils.SvgImageCollection SvgImageCollection { get => this.svgImageCollection; }
        public DevExpress.XtraBars.ToastNotifications.ToastNotificationsManager ToastNotificationsManager { get => toastNotificationsManager; }
        public DevExpress.Utils.VisualEffects.Badge NotificacaoBadge { get => notificacaoBadge; }

        string IViewBase.Name { get => base.Name; set => base.Name = value; }

        void IViewBase.Show()
        {
            base.Show();
        }

        public void AtualizarInformacoesUsuarioLogado(UsuarioViewModel usuario)
        {
            // Each call appends three more links to the user submenu, because nothing here clears
            // the links added before.
            ConstruirMenuUsuario(usuario);
            AtualizarDadosStatusBar(usuario);
        }
        private void ConstruirMenuUsuario(UsuarioViewModel usuarioViewModel)
        {
            BarHeaderItem nomeUsuarioBarHeaderItem = new BarHeaderItem()
            {
                Caption = usuarioViewModel.Nome,
                Id = 1,
                Name = "NomeUsuarioBarHeaderItem"
            };

            // Visibility Never hides this item, so MinhaContaClickEvent cannot be raised from this
            // menu as built.
            BarButtonItem configuracoesBarButtonItem = new BarButtonItem()
            {
                Caption = "Minha conta",
                Id = 2,
                Name = "MinhaContaBarButtonItem",
                Visibility = BarItemVisibility.Never
            };
            configuracoesBarButtonItem.ItemClick += (sender, e) => MinhaContaClickEvent?.Invoke(sender, e);

            BarButtonItem sairBarButtonItem = new BarButtonItem()
            {
                Caption = "Sair",
                Id = 3,
                Name = "SairBarButtonItem"
            };
            sairBarButtonItem.ItemClick += (sender, e) => SairClickEvent?.Invoke(sender, e);

            // A user with no Perfil leaves the hint null.
            UsuarioBarSubItem.Hint = usuarioViewModel.Perfil?.Nome;
            UsuarioBarSubItem.Caption = usuarioViewModel.Nome;
            UsuarioBarSubItem.AddItem(nomeUsuarioBarHeaderItem);
            UsuarioBarSubItem.AddItem(configuracoesBarButtonItem);
            UsuarioBarSubItem.AddItem(sairBarButtonItem);
        }
        private void AtualizarDadosStatusBar(UsuarioViewModel usuarioViewModel)
        {
            // If either Assinatura or AssinanteNome is null, the status bar shows the fixed
            // fallback text.
            this.RegistradoParaBarStaticItem.Caption = usuarioViewModel.Assinatura?.AssinanteNome ?? "Não indentificado";
            this.UsuarioLogadoBarStaticItem.Caption = usuarioViewModel.Nome;
        }
        /// <summary>
        /// Any ordinary form type is matched by full type name, so only one child of each type is
        /// open at a time. RegistrosGenericosView instances share one type, so they are matched by
        /// Text instead. When a match exists, the existing window is activated and the passed form
        /// is never shown.
        /// </summary>
        public void MostarJanela(Form form)
        {
            var tipoJanelaGenerica = typeof(RegistrosGenericosView);
            Type tipoJanelaAtual = form.GetType();

            Form janela = null;
            if(tipoJanelaAtual != tipoJanelaGenerica)
            {
                janela = this.MdiChildren.FirstOrDefault(f => f.GetType().FullName == tipoJanelaAtual.FullName);
            }
            else
            {
                janela = this.MdiChildren.FirstOrDefault(f => f.Text == form.Text);
            }
            
            if (janela == null)
            {
                form.MdiParent = this;
                form.Show();
            }
            else
            {
                janela.Activate();
            } 
        }
        public void DefinirDataSourceNotificacoesUsuario(BindingList<NotificacaoViewModel> notificacoes)
        {
            // Unsubscribing from the previous list stops it from updating the badge. Assigning a
            // new list raises no ListChanged, so the badge stays as it was until the list first
            // changes.
            if (this.NotificacoesGridControl.DataSource is BindingList<NotificacaoViewModel> notificacoesAnteriores)
            {
                notificacoesAnteriores.ListChanged -= Notificacoes_ListChanged;
            }

            this.NotificacoesGridControl.DataSource = notificacoes;
            notificacoes.ListChanged += Notificacoes_ListChanged;
        }
        private void NotificacoesTileView_CustomDrawEmptyForeground(object sender, DevExpress.XtraGrid.Views.Base.CustomDrawEventArgs e)
        {
            // The message is drawn only when the view has no rows.
            if (((DevExpress.XtraGrid.Views.Tile.TileView)sender).RowCount > 0) return;
            StringFormat stringFormat = new StringFormat();
            stringFormat.Alignment = stringFormat.LineAlignment = StringAlignment.Center;
            e.Graphics.DrawString("Nenhuma nova notificação.", e.Appearance.Font, SystemBrushes.ControlDark, new RectangleF(e.Bounds.X, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height), stringFormat);
        }
        private void Notificacoes_ListChanged(object sender, ListChangedEventArgs e)
        {
            var bindingList = sender as BindingList<NotificacaoViewModel>;
            int quantidadeNotificacoes = bindingList.Count();
            // A count of 3 shows "3" and makes the badge visible; a count of 0 clears the text and
            // hides it.
            this.notificacaoBadge.Properties.Text = quantidadeNotificacoes > 0 ? $"{quantidadeNotificacoes}" : "";
            this.notificacaoBadge.Visible = quantidadeNotificacoes > 0;
            RedimensionarContainerNotificacoes(quantidadeNotificacoes);
        }
        private void RedimensionarContainerNotificacoes(int quantidadeNotificacoes)
        {
            // Each tile contributes ItemSize.Height, capped at client height minus 100. For
            // example, with height 100 and a 599-pixel client: 4 items give 410; 5 give 510, which
            // is cut to 499.
            int larguraTile = NotificacoesTileView.OptionsTiles.ItemSize.Height;
            int margemTelaPrincipal = this.ClientSize.Height - 100;
            int altura = 10 + (larguraTile * quantidadeNotificacoes);
            if (altura >= margemTelaPrincipal)
            {
                altura = margemTelaPrincipal;
            }

            this.NotificacoesPopupControlContainer.Size = new Size(300, altura);
            // While the popup is open it sits inside its own host form, so that form is resized as
            // well.
            var form = this.NotificacoesPopupControlContainer.FindForm();
            if(form != null)
            {
                form.Size = new Size(300, altura);
            }
        }
    }
}
