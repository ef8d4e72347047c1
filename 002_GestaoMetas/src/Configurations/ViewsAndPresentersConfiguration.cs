/*
 * Registers every view and presenter with Autofac. Views are exposed only through their
 * interfaces, so they are resolved by the interface and never by the concrete class. Presenters
 * are registered as themselves, so they are resolved by their concrete class. Apart from the main
 * window pair, nothing here sets a shared lifetime, so Autofac's default applies and each
 * resolution builds a new view or presenter.
 */
using Autofac;
using GestaoMetas.Presenters.Acompanhamento.Dashboards;
using GestaoMetas.Presenters.Definicao.MetaFaturamento;
using GestaoMetas.Presenters.Gamificacao.Niveis;
using GestaoMetas.Presenters.Genericos;
using GestaoMetas.Presenters.HistoricoIntegracao;
using GestaoMetas.Presenters.Login;
using GestaoMetas.Presenters.Metas.Campanha;
using GestaoMetas.Presenters.Definicao.MetaCampanha;
using GestaoMetas.Presenters.Objetivos;
using GestaoMetas.Presenters.Parametrizacao.Agrupamentos;
using GestaoMetas.Presenters.Parametrizacao.Filiais;
using GestaoMetas.Presenters.Pagamentos;
using GestaoMetas.Presenters.Principal;
using GestaoMetas.Presenters.Relatorios;
using GestaoMetas.Presenters.StoredEvents;
using GestaoMetas.Presenters.Usuarios.Configuracao;
using GestaoMetas.Presenters.Usuarios;
using GestaoMetas.Presenters.Configuracao;
using GestaoMetas.Views.Acompanhamento.Dashboards;
using GestaoMetas.Views.Configuracao;
using GestaoMetas.Views.Filtros;
using GestaoMetas.Views.Gamificacao;
using GestaoMetas.Views.Genericos;
using GestaoMetas.Views.IntegracaoHistorico;
using GestaoMetas.Views.Login;
using GestaoMetas.Views.Metas.Campanha;
using GestaoMetas.Views.Metas.Faturamento;
using GestaoMetas.Views.Parametrizacao.Agrupamentos;
using GestaoMetas.Views.Parametrizacao.Filial;
using GestaoMetas.Views.Parametrizacao.Filial.Ausencias;
using GestaoMetas.Views.Parametrizacao.Filial.Funcionarios;
using GestaoMetas.Views.Parametrizacao.Filial.PesosDiarios;
using GestaoMetas.Views.Parametrizacao.Objetivos;
using GestaoMetas.Views.Pagamentos;
using GestaoMetas.Views.Pagamentos.Interfaces;
using GestaoMetas.Views.Principal;
using GestaoMetas.Views.Relatorios;
using GestaoMetas.Views.StoredEvents;
using GestaoMetas.Views.Usuarios;
using GestaoMetas.Views.Usuarios.Configuracao;

namespace GestaoMetas.Configurations
{
    public static class ViewsAndPresentersConfiguration
    {
        /// <summary>
        /// This only records registrations, so it must be called on the builder before Build. If
        /// the same service were registered twice, Autofac would serve the later registration.
        /// </summary>
        public static void AddViewsAndPresentersConfiguration(this ContainerBuilder builder)
        {
            //GENERICOS
            builder.RegisterType<RegistrosGenericosView>().As<IRegistrosGenericosView>();
            builder.RegisterType<SelecaoRegistrosGenericosView>().As<ISelecaoRegistrosGenericosView>();
            // With no As clause, this presenter can be resolved only by its own class name.
            builder.RegisterType<SelecaoRegistrosPresenter>();

            //PRINCIPAL
            builder.RegisterType<PrincipalView>().As<IPrincipalView>().SingleInstance();
            builder.RegisterType<PrincipalPresenter>().SingleInstance();

            //PARAMETRIZAÇÃO
            builder.RegisterType<FiliaisView>().As<IFiliaisView>();
            builder.RegisterType<FiliaisPresenter>();
            // This one view registration serves both agrupamento presenters below. Because of the
            // default lifetime, each resolution of IEditarAgrupamentoProdutoView produces a
            // separate view.
            builder.RegisterType<EditarAgrupamentoProdutoView>().As<IEditarAgrupamentoProdutoView>();
            builder.RegisterType<AgrupamentoProdutoFaturamentoPresenter>();
            builder.RegisterType<AgrupamentoProdutoCampanhaPresenter>();
            builder.RegisterType<FilialFuncionariosView>().As<IFilialFuncionariosView>();
            builder.RegisterType<BuscarFuncionariosView>().As<IBuscarFuncionariosView>();
            builder.RegisterType<FilialFuncionariosPresenter>();
            builder.RegisterType<PesosDiariosView>().As<IPesosDiariosView>();
            builder.RegisterType<PesosDiariosPresenter>();
            builder.RegisterType<EditarObjetivoView>().As<IEditarObjetivoView>();
            builder.RegisterType<ObjetivosPresenter>();
            builder.RegisterType<AusenciasFuncionarioView>().As<IAusenciasFuncionarioView>();
            builder.RegisterType<AusenciasFuncionarioPresenter>();
            builder.RegisterType<EditarNiveisView>().As<IEditarNiveisView>();
            builder.RegisterType<GamificacaoView>().As<IGamificacaoView>();
            builder.RegisterType<GamificacaoPresenter>();
            builder.RegisterType<EditarPerfilUsuarioView>().As<IEditarPerfilUsuarioView>();
            builder.RegisterType<PerfisUsuariosPresenter>();
            builder.RegisterType<EditarUsuariosView>().As<IEditarUsuariosView>();
            builder.RegisterType<UsuariosPresenter>();
            builder.RegisterType<DefinirNiveisFuncionariosView>().As<IDefinirNiveisFuncionariosView>();
            builder.RegisterType<DefinirNiveisFuncionariosPresenter>();

            //LOGIN
            builder.RegisterType<LoginView>().As<ILoginView>();
            builder.RegisterType<LoginPresenter>();

            // METAS { Faturamento, Períodos }
            builder.RegisterType<NovaMetaFaturamentoView>().As<INovaMetaFaturamentoView>();
            builder.RegisterType<NovaMetaFaturamentoPresenter>();
            // Autofac matches registrations by exact type, so constructors must request
            // INovoPeridoViewModel spelled as it is here.
            builder.RegisterType<NovoPeridoViewModel>().As<INovoPeridoViewModel>();
            builder.RegisterType<NovoPeriodoPresenter>();

            //ACOMPANHAMENTO
            builder.RegisterType<SelecaoDashboardView>().As<ISelecaoDashboardView>();
            builder.RegisterType<SelecaoDashboardPresenter>();
            builder.RegisterType<DashboardView>().As<IDashboardView>();
            builder.RegisterType<DashboardPresenter>();
            builder.RegisterType<EvolucaoFilialPresenter>();
            builder.RegisterType<GeralDashboardPresenter>();
            builder.RegisterType<EditarDashboardView>().As<IEditarDashboardView>();
            // Code asking for IEvolucaoPesoFilialView receives an EvolucaoFilialView; the
            // interface and class names differ.
            builder.RegisterType<EvolucaoFilialView>().As<IEvolucaoPesoFilialView>();
            builder.RegisterType<GeralDashboardView>().As<IGeralDashboardView>();
            builder.RegisterType<EditarDashboardPresenter>();

            //DEFINIÇÃO
            builder.RegisterType<MetaFaturamentoView>().As<IMetaFaturamentoView>();
            builder.RegisterType<MetaFaturamentoPresenter>();
            builder.RegisterType<AlterarValorMetaView>().As<IAlterarValorMetaView>();
            builder.RegisterType<AlterarValorMetaPresenter>();
            // The view and presenter names differ in the Funcionario part. The pairing exists only
            // through the interface type the presenter requests.
            builder.RegisterType<AlterarPorDesempenhoFuncionarioVendasView>().As<IAlterarPorDesempenhoFuncionarioVendasView>();
            builder.RegisterType<AlterarPorDesempenhoVendasPresenter>();
            // AlterarPorPeriodoVendasView is what resolves for IProjecaoMetaView, which
            // ProjecaoMetaPresenter-related code uses.
            builder.RegisterType<AlterarPorPeriodoVendasView>().As<IProjecaoMetaView>();
            builder.RegisterType<ProjecaoMetaPresenter>();
            builder.RegisterType<ConfiguracaoInicialView>().As<IConfiguracaoInicialView>();
            builder.RegisterType<ConfiguracaoInicialPresenter>();


            //PAGAMENTOS
            builder.RegisterType<RegrasPagamentoView>().As<IRegrasPagamentoView>();
            builder.RegisterType<AlterarBonusPagamentoView>().As<IAlterarBonusPagamentoView>();
            builder.RegisterType<EditarRegraPagamentoView>().As<IEditarRegraPagamentoView>();
            builder.RegisterType<ConfigurarPagamentoPresenter>();


            //NOVA META CAMPANHA
            builder.RegisterType<EditarMetaCampanhaGeralView>().As<IEditarMetaCampanhaGeralView>();
            builder.RegisterType<MetaCampanhaGeralPresenter>();
            builder.RegisterType<EditarPagamentoFaixaCampanhaView>().As<IEditarPagamentoFaixaCampanhaView>();
            builder.RegisterType<FiltroCampanhasView>().As<IFiltroCampanhasView>();
            builder.RegisterType<MetaCampanhaView>().As<IMetaCampanhaView>();
            builder.RegisterType<MetaCampanhaPresenter>();

            // Each view here is resolved through its interface, just like the rest of the list.
            builder.RegisterType<PagamentoView>().As<IPagamentoView>();
            builder.RegisterType<PagamentoPresenter>();
            builder.RegisterType<ListagemPeriodosParaFechamentoView>().As<IListagemPeriodosParaFechamentoView>();
            builder.RegisterType<ObterPremiacoesView>().As<IObterPremiacoesView>();

            //CONTROLE DE EVENTOS E HISTÓRICOS DE INTEGRAÇÃO
            builder.RegisterType<StoredEventsView>().As<IStoredEventsView>();
            builder.RegisterType<StoredEventsPresenter>();

            builder.RegisterType<IntegracaoHistoricoView>().As<IIntegracaoHistoricoView>();
            builder.RegisterType<IntegracaoHistoricoPresenter>();

            // InstancePerDependency is Autofac's default lifetime, so this behaves like the other
            // view registrations: every resolution yields a fresh filter view.
            builder.RegisterType<ProdutosFiltrosView>().As<IProdutosFiltrosView>().InstancePerDependency();

            // The report presenter sits alongside a viewer view and a sales-by-employee filter
            // view, each registered under its own interface.
            builder.RegisterType<RelatorioPresenter>();
            builder.RegisterType<VisualizadorRelatorioView>().As<IVisualizadorRelatorioView>();
            builder.RegisterType<FiltroRelatorioVendaFuncionarioView>().As<IFiltroRelatorioVendaFuncionarioView>();

        }


    }
}
