/*
 * Builds the main ribbon's pages, groups and buttons, and hides whatever the signed-in user may
 * not use. The host registers the RibbonControl and the SVG image collection, then calls
 * ConstruirPaginas. Each button carries a permission key in its Tag and a click handler that asks
 * the navigation service to open a presenter type. When the authentication service raises its
 * authenticated event, ValidarPermissoes walks every page, group and link, checks each Tag against
 * the user's permissions and carries visibility upward, so a group or page with no permitted
 * button disappears.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using GestaoMetas.Presenters.Acompanhamento.Dashboards;
using GestaoMetas.Presenters.Definicao.MetaCampanha;
using GestaoMetas.Presenters.Definicao.MetaFaturamento;
using GestaoMetas.Presenters.Gamificacao.Niveis;
using GestaoMetas.Presenters.HistoricoIntegracao;
using GestaoMetas.Presenters.Objetivos;
using GestaoMetas.Presenters.Parametrizacao.Agrupamentos;
using GestaoMetas.Presenters.Pagamentos;
using GestaoMetas.Presenters.Parametrizacao.Filiais;
using GestaoMetas.Presenters.StoredEvents;
using GestaoMetas.Presenters.Usuarios;
using GestaoMetas.Presenters.Usuarios.Configuracao;
using GestaoMetas.Presenters.Relatorios;
using System;

namespace GestaoMetas.Services.Comuns
{
    public class RibbonMenuService : IRibbonMenuService
    {
        /// <summary>
        /// Set by RegistrarRibbon. The page builders and ValidarPermissoes both dereference it, so
        /// it must be registered before either of them runs.
        /// </summary>
        private RibbonControl _ribbon;
        /// <summary>
        /// Set by RegistrarImagemCollection. The page builders index it by image name, so it must
        /// be registered before ConstruirPaginas.
        /// </summary>
        private SvgImageCollection _svgImageCollection;
        private readonly IAutenticacaoService _autenticacaoService;
        private readonly INavegacaoService _navegacao;

        public RibbonMenuService(IAutenticacaoService autenticacaoService, INavegacaoService navegacao)
        {
            _autenticacaoService = autenticacaoService;
            _navegacao = navegacao;

            // Subscribed once in the constructor, so permissions are reapplied on every
            // authentication. The handler reads _ribbon, so RegistrarRibbon has to run before the
            // first authentication.
            _autenticacaoService.UsuarioAutenticadoEvent += AutenticacaoService_UsuarioAutenticadoEvent;
        }

        private void AutenticacaoService_UsuarioAutenticadoEvent(object sender, EventArgs e)
        {
            ValidarPermissoes();
        }

        public void RegistrarRibbon(RibbonControl ribbon)
        {
            _ribbon = ribbon;
        }

        public void RegistrarImagemCollection(SvgImageCollection svgImageCollection)
        {
            _svgImageCollection = svgImageCollection;
        }

        /// <summary>
        /// Pages are appended in this order. Each call creates new page objects, so calling it
        /// again adds a second set of pages next to the first.
        /// </summary>
        public void ConstruirPaginas()
        {
            _ribbon.Pages.Add(CriarPaginaMetas());
            _ribbon.Pages.Add(CriarPaginaAcompanhamento());
            _ribbon.Pages.Add(CriarPaginaConfiguracoes());
        }

        /// <summary>
        /// Decides visibility bottom-up. A button is visible only if its Tag passes
        /// IAutenticacaoService.Validar, and a drop-down only if at least one of its child links
        /// passes. A group stays visible if at least one of its links is visible, and a page if at
        /// least one of its groups is. Example: if all four Configurações buttons fail, their three
        /// groups and the Configurações page are hidden; if only the Usuários button passes, the
        /// Usuários group and the page stay visible and the other two groups are hidden.
        /// </summary>
        public void ValidarPermissoes()
        {
            foreach (RibbonPage page in _ribbon.Pages)
            {
                // Each flag starts false and is only ever switched to true, which makes it an "any
                // passed" check over the children.
                var permitirExibirPagina = false;

                foreach (RibbonPageGroup group in page.Groups)
                {
                    var permitirExibirGrupo = false;

                    foreach (BarItemLink item in group.ItemLinks)
                    {
                        var permitirExibirBotao = false;

                        // Plain buttons are checked directly. Every other link is treated as a
                        // drop-down (BarSubItemLink), so a link of any other type would throw
                        // InvalidCastException on the cast below.
                        if (item is BarButtonItemLink barItem)
                        {
                            permitirExibirBotao = AplicarPermissaoBotao(barItem);
                        }
                        else
                        {
                            var subItem = (BarSubItemLink)item;
                            // Every child link is evaluated, even after one passes, because
                            // AplicarPermissaoBotao also sets each child's own visibility.
                            foreach (BarItemLink subitemlink in ((BarCustomContainerItemLink)subItem).Item.ItemLinks)
                            {
                                if (AplicarPermissaoBotao(subitemlink))
                                {
                                    if (!permitirExibirBotao)
                                    {
                                        permitirExibirBotao = true;
                                    }
                                }
                            }

                            // Hides the drop-down's own link when none of its children pass, so a
                            // menu with no usable entries is not shown.
                            subItem.Visible = permitirExibirBotao;
                        }

                        if (!permitirExibirGrupo && permitirExibirBotao)
                        {
                            permitirExibirGrupo = true;
                        }
                    }

                    // Written on every pass, both true and false, so a group hidden for one user
                    // is shown again when a later user passes its checks.
                    group.Visible = permitirExibirGrupo;
                    if (!permitirExibirPagina && permitirExibirGrupo)
                    {
                        permitirExibirPagina = true;
                    }
                }

                // The page is set the same way as groups, so a new login can both show and hide
                // it.
                page.Visible = permitirExibirPagina;
            }
        }

        /// <summary>
        /// Overload for links inside a drop-down. An item with no Tag is always hidden and counts
        /// as not permitted. Otherwise the Tag's string form is the permission key passed to
        /// Validar. The item's Visibility is set from the result, and the result is returned so the
        /// caller can aggregate it.
        /// </summary>
        private bool AplicarPermissaoBotao(BarItemLink itemLink)
        {
            if (itemLink.Item.Tag == null)
            {
                itemLink.Item.Visibility = BarItemVisibility.Never;
                return false;
            }

            var tag = itemLink.Item.Tag.ToString();
            var usuarioTemPermissao = _autenticacaoService.Validar(tag);
            itemLink.Item.Visibility = usuarioTemPermissao ? BarItemVisibility.Always : BarItemVisibility.Never;
            return usuarioTemPermissao;
        }

        /// <summary>
        /// Same rule for direct button links. This overload is chosen for plain buttons because the
        /// pattern variable in ValidarPermissoes has the static type BarButtonItemLink.
        /// </summary>
        private bool AplicarPermissaoBotao(BarButtonItemLink itemLink)
        {
            if (itemLink.Item.Tag == null)
            {
                itemLink.Item.Visibility = BarItemVisibility.Never;
                return false;
            }

            var tag = itemLink.Item.Tag.ToString();
            var usuarioTemPermissao = _autenticacaoService.Validar(tag);
            itemLink.Item.Visibility = usuarioTemPermissao ? BarItemVisibility.Always : BarItemVisibility.Never;
            return usuarioTemPermissao;
        }

        /// <summary>
        /// Configurações page: user and profile management, system events and integration history.
        /// Each button sits in its own named group except the two user buttons, which share one.
        /// </summary>
        private RibbonPage CriarPaginaConfiguracoes()
        {
            var page = new RibbonPage("Configurações");

            var groupUsuarios = new RibbonPageGroup("Usuários");

            // Buttons are created through _ribbon.Items so they belong to the ribbon's item
            // collection. The Tag string is the permission key, and the click handler captures the
            // presenter type to open.
            var buttonGerenciarUsuarios = _ribbon.Items.CreateButton("Usuários");
            buttonGerenciarUsuarios.ImageOptions.SvgImage = _svgImageCollection["reviewers"];
            buttonGerenciarUsuarios.RibbonStyle = RibbonItemStyles.Large;
            buttonGerenciarUsuarios.Tag = "GERENCIAR_USUARIOS";
            // Each handler passes sender and args along, but MostrarAba only uses the captured
            // presenter type.
            buttonGerenciarUsuarios.ItemClick += (sender, e) => MostrarAba(sender, e, typeof(UsuariosPresenter));
            groupUsuarios.ItemLinks.Add(buttonGerenciarUsuarios);

            var buttonGerenciarPerfilUsuario = _ribbon.Items.CreateButton("Gerenciamento de perfil");
            buttonGerenciarPerfilUsuario.ImageOptions.SvgImage = _svgImageCollection["editrangepermission"];
            buttonGerenciarPerfilUsuario.RibbonStyle = RibbonItemStyles.Large;
            buttonGerenciarPerfilUsuario.Tag = "GERENCIAR_PERFIS_USUARIOS";
            buttonGerenciarPerfilUsuario.ItemClick += (sender, e) => MostrarAba(sender, e, typeof(PerfisUsuariosPresenter));
            groupUsuarios.ItemLinks.Add(buttonGerenciarPerfilUsuario);

            page.Groups.Add(groupUsuarios);

            var groupEventos = new RibbonPageGroup("Eventos");
            var buttonEventosSistema = _ribbon.Items.CreateButton("Eventos do Sistema");
            buttonEventosSistema.Tag = "GERENCIAR_EVENTOS_SISTEMA";
            buttonEventosSistema.ImageOptions.SvgImage = _svgImageCollection["deferred"];
            buttonEventosSistema.ItemClick += (sender, e) => MostrarAba(sender, e, typeof(StoredEventsPresenter));
            groupEventos.ItemLinks.Add(buttonEventosSistema);
            page.Groups.Add(groupEventos);

            var groupIntegracaoHistorico = new RibbonPageGroup("Historico Integracao");
            var buttonIntegracaoHistorico = _ribbon.Items.CreateButton("Histórico de Integração");
            buttonIntegracaoHistorico.Tag = "EXIBIR_HISTORICO_INTEGRACAO";
            buttonIntegracaoHistorico.ImageOptions.SvgImage = _svgImageCollection["updatedataextract"];
            buttonIntegracaoHistorico.ItemClick += (sender, e) => MostrarAba(sender, e, typeof(IntegracaoHistoricoPresenter));
            groupIntegracaoHistorico.ItemLinks.Add(buttonIntegracaoHistorico);
            page.Groups.Add(groupIntegracaoHistorico);

            return page;
        }

        private RibbonPage CriarPaginaMetas()
        {
            // Metas page: billing and campaign goals, their configuration (branches, product
            // groupings, levels) and payment. It is the first page added by ConstruirPaginas.
            var page = new RibbonPage("Metas");

            // AllowTextClipping lets long captions in this group be clipped instead of widening
            // the group.
            var groupMeta = new RibbonPageGroup("Metas de Faturamento") { AllowTextClipping = true };

            var buttonMetaFaturamento = _ribbon.Items.CreateButton("Faturamento");
            buttonMetaFaturamento.ImageOptions.SvgImage = _svgImageCollection["chart"];
            buttonMetaFaturamento.ItemClick += (sender, e) => MostrarAba(sender, e, typeof(MetaFaturamentoPresenter));
            buttonMetaFaturamento.Tag = "EXIBIR_METAS_DE_FATURAMENTO";
            groupMeta.ItemLinks.Add(buttonMetaFaturamento);


            // The caption reads "Configurar Pagamento", but the permission key is
            // CONFIGURAR_COMISSOES, and only the key is passed to Validar.
            var buttonComissoes = _ribbon.Items.CreateButton("Configurar Pagamento");
            buttonComissoes.Tag = "CONFIGURAR_COMISSOES";
            buttonComissoes.ImageOptions.SvgImage = _svgImageCollection["calculationoptions"];
            buttonComissoes.RibbonStyle = RibbonItemStyles.Large;
            buttonComissoes.ItemClick += (sender, e) => MostrarAba(sender, e, typeof(ConfigurarPagamentoPresenter));
            groupMeta.ItemLinks.Add(buttonComissoes);

            page.Groups.Add(groupMeta);

            var groupMetaCampanha = new RibbonPageGroup("Metas de campanha");

            var buttonGerenciarMetasCampanha = _ribbon.Items.CreateButton("Campanha");
            buttonGerenciarMetasCampanha.Tag = "GERENCIAR_METAS_DE_CAMPANHA";
            buttonGerenciarMetasCampanha.ImageOptions.SvgImage = _svgImageCollection["productquictopsalesperson"];
            buttonGerenciarMetasCampanha.ItemClick += (sender, e) => MostrarAba(sender, e, typeof(MetaCampanhaPresenter));
            groupMetaCampanha.ItemLinks.Add(buttonGerenciarMetasCampanha);

            var buttonGerenciarAgrupamentosDeCampanha = _ribbon.Items.CreateButton("Agrupamentos de Produtos de Campanha");
            buttonGerenciarAgrupamentosDeCampanha.ImageOptions.SvgImage = _svgImageCollection["newproduct"];
            buttonGerenciarAgrupamentosDeCampanha.RibbonStyle = RibbonItemStyles.Large;
            buttonGerenciarAgrupamentosDeCampanha.Tag = "CONFIGURAR_AGRUPAMENTOS_DE_CAMPANHA";
            buttonGerenciarAgrupamentosDeCampanha.ItemClick += (sender, e) => MostrarAba(sender, e, typeof(AgrupamentoProdutoCampanhaPresenter));
            groupMetaCampanha.ItemLinks.Add(buttonGerenciarAgrupamentosDeCampanha);

            page.Groups.Add(groupMetaCampanha);


            // This group is also captioned "Configurações", but it belongs to the Metas page and
            // is separate from the Configurações page.
            var groupConfgiuracoesMetas = new RibbonPageGroup("Configurações");

            var buttonConfigFilial = _ribbon.Items.CreateButton("Filiais");
            buttonConfigFilial.ImageOptions.SvgImage = _svgImageCollection["travel_hotel"];
            buttonConfigFilial.Tag = "GERENCIAR_FILIAIS";
            buttonConfigFilial.ItemClick += (sender, e) => MostrarAba(sender, e, typeof(FiliaisPresenter));
            buttonConfigFilial.RibbonStyle = RibbonItemStyles.Default;
            groupConfgiuracoesMetas.ItemLinks.Add(buttonConfigFilial);

            var buttonGerenciarAgrupamentosDeFaturamento = _ribbon.Items.CreateButton("Agrupamentos de Produtos de Faturamento");
            // Uses the same image as the campaign grouping button, but it has its own Tag and
            // opens a different presenter.
            buttonGerenciarAgrupamentosDeFaturamento.ImageOptions.SvgImage = _svgImageCollection["newproduct"];
            buttonGerenciarAgrupamentosDeFaturamento.RibbonStyle = RibbonItemStyles.SmallWithText;
            buttonGerenciarAgrupamentosDeFaturamento.Tag = "GERENCIAR_AGRUPAMENTOS_DE_FATURAMENTO";
            buttonGerenciarAgrupamentosDeFaturamento.ItemClick += (sender, e) => MostrarAba(sender, e, typeof(AgrupamentoProdutoFaturamentoPresenter));
            groupConfgiuracoesMetas.ItemLinks.Add(buttonGerenciarAgrupamentosDeFaturamento);

            var buttonGerenciarNiveis = _ribbon.Items.CreateButton("Níveis");
            buttonGerenciarNiveis.ImageOptions.SvgImage = _svgImageCollection["charttype_rangebar"];
            buttonGerenciarNiveis.Tag = "GERENCIAR_NIVEIS";
            buttonGerenciarNiveis.ItemClick += (sender, e) => MostrarAba(sender, e, typeof(GamificacaoPresenter));
            buttonGerenciarNiveis.RibbonStyle = RibbonItemStyles.SmallWithText;
            groupConfgiuracoesMetas.ItemLinks.Add(buttonGerenciarNiveis);

            page.Groups.Add(groupConfgiuracoesMetas);


            var groupFaixasComissao = new RibbonPageGroup("Pagamento");

            var buttonExibirResultadoComissao = _ribbon.Items.CreateButton("Pagamento");
            buttonExibirResultadoComissao.Tag = "EXIBIR_PAGAMENTO_COMISSAO";
            buttonExibirResultadoComissao.ImageOptions.SvgImage = _svgImageCollection["financial"];
            buttonExibirResultadoComissao.RibbonStyle = RibbonItemStyles.Large;
            buttonExibirResultadoComissao.ItemClick += (sender, e) => MostrarAba(sender, e, typeof(PagamentoPresenter));
            groupFaixasComissao.ItemLinks.Add(buttonExibirResultadoComissao);

            // Captioned "Faixa de Objetivo" but keyed by GERENCIAR_OBJETIVOS. It opens
            // ObjetivosPresenter.
            var buttonFaixasComissao = _ribbon.Items.CreateButton("Faixa de Objetivo");
            buttonFaixasComissao.Tag = "GERENCIAR_OBJETIVOS";
            buttonFaixasComissao.ItemClick += (sender, e) => MostrarAba(sender, e, typeof(ObjetivosPresenter));
            buttonFaixasComissao.RibbonStyle = RibbonItemStyles.SmallWithText;
            buttonFaixasComissao.ImageOptions.SvgImage = _svgImageCollection["chartdatalabels_insideend"];
            groupFaixasComissao.ItemLinks.Add(buttonFaixasComissao);

            page.Groups.Add(groupFaixasComissao);


            return page;
        }

        /// <summary>
        /// Acompanhamento page: a Dashboards drop-down with three entries, plus a Relatórios button
        /// in the same group.
        /// </summary>
        private RibbonPage CriarPaginaAcompanhamento()
        {
            var page = new RibbonPage("Acompanhamento");

            var group = new RibbonPageGroup("Dashboards");

            // The drop-down itself has no Tag. ValidarPermissoes reaches it through the
            // BarSubItemLink branch and shows it when at least one of its three buttons passes.
            var buttonDashboard = new BarSubItem
            {
                Caption = "Dashboards"
            };

            buttonDashboard.ImageOptions.SvgImage = _svgImageCollection["treemap"];

            var buttonDashboardGeral = _ribbon.Items.CreateButton("Dashboard - Geral");
            buttonDashboardGeral.ItemClick += (sender, e) => MostrarAba(sender, e, typeof(GeralDashboardPresenter));
            buttonDashboardGeral.Tag = "EXIBIR_DASHBOARD_GERAL";
            // The true argument starts a new visual group in the drop-down, which draws a
            // separator before this link.
            buttonDashboard.ItemLinks.Add(buttonDashboardGeral, true);

            var buttonDashboardEvolucaoFilial = _ribbon.Items.CreateButton("Dashboard - Evolução de Filiais");
            buttonDashboardEvolucaoFilial.ItemClick += (sender, e) => MostrarAba(sender, e, typeof(EvolucaoFilialPresenter));
            buttonDashboardEvolucaoFilial.Tag = "EXIBIR_DASHBOARD_EVOLUCAO_FILIAL";
            buttonDashboard.ItemLinks.Add(buttonDashboardEvolucaoFilial, true);

            var buttonDashboardPersonalizado = _ribbon.Items.CreateButton("Dashboard - Personalizado");
            buttonDashboardPersonalizado.ItemClick += (sender, e) => MostrarAba(sender, e, typeof(DashboardPresenter));
            // Shares EXIBIR_DASHBOARD_GERAL with the general dashboard, so both entries are shown
            // or hidden together.
            buttonDashboardPersonalizado.Tag = "EXIBIR_DASHBOARD_GERAL";
            buttonDashboard.ItemLinks.Add(buttonDashboardPersonalizado, true);

            group.ItemLinks.Add(buttonDashboard);

            page.Groups.Add(group);

            // A plain button placed in the same Dashboards group, next to the drop-down. It is
            // checked through the button branch of ValidarPermissoes.
            var buttonRelatorios = _ribbon.Items.CreateButton("Relatórios");
            buttonRelatorios.ImageOptions.SvgImage = _svgImageCollection["report"];
            buttonRelatorios.ItemClick += (sender, e) => MostrarAba(sender, e, typeof(RelatorioPresenter));
            buttonRelatorios.Tag = "EXIBIR_RELATORIO";
            group.ItemLinks.Add(buttonRelatorios);
            page.Groups.Add(group);

            return page;
        }

        /// <summary>
        /// Every ribbon click built above ends here. The navigation service resolves the presenter
        /// type and loads its view as a Form in the main view.
        /// </summary>
        private void MostrarAba(object sender, ItemClickEventArgs e, Type presenterType)
        {
            _navegacao.CarregarJanela(presenterType);
        }

        /// <summary>
        /// Modal counterpart of MostrarAba. The navigation service resolves the presenter and shows
        /// its view with ShowDialog, which requires the view to implement IViewDialogBase.
        /// </summary>
        private void MostrarModal(object sender, ItemClickEventArgs e, Type presenterType)
        {
            var button = (BarButtonItem)e.Item;
            _navegacao.MostrarJanelaModal(presenterType);
        }
    }
}
