using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using GestaoMetas.Models;
using GestaoMetas.Models.Definicao;
using GestaoMetas.Models.Definicao.Projecao;
using GestaoMetas.Models.Exceptions;
using GestaoMetas.Models.Usuarios;
using GestaoMetas.Presenters.Metas.Faturamento;
using GestaoMetas.Utils;
using IconsFontAwesome;
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking;
using GestaoMetas.Models.ModuloAlcada;
using GestaoMetas.Models.Log;

namespace GestaoMetas.Views.Metas.Faturamento
{
    public partial class MetaFaturamentoView : DevExpress.XtraBars.Ribbon.RibbonForm, IMetaFaturamentoView, IViewBase
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Ribbon.RibbonControl MetaFaturamentoRibbonControl;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.Navigation.AccordionControl AnoAccordionControl;
        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer5;
        private DevExpress.XtraGrid.Views.Grid.GridView AnosGridView;
        private DevExpress.XtraGrid.Columns.GridColumn AnoGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn DescricaoGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn ValorAnoGridColumn;
        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer6;
        private DevExpress.XtraGrid.GridControl AnoDetalhesGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView AnoDetalhesGridView;
        private DevExpress.XtraGrid.Columns.GridColumn DetalheAgrupamentoProdutosAnoGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn DetalheMetaAnoGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn DetalheCodigoAnoGridColumn;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement36;
        private DevExpress.XtraBars.Navigation.AccordionControlElement AnosAccordionControlElement;
        private DevExpress.XtraBars.Navigation.AccordionControlElement MetasAnoAccordionControlElement;
        private DevExpress.XtraBars.Navigation.AccordionControlElement ExibirVendasAnoAccordionControlElement;
        private DevExpress.XtraBars.Navigation.AccordionControl FilialAccordionControl;
        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer1;
        private DevExpress.XtraGrid.GridControl FiliaisGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView FiliaisGridView;
        private DevExpress.XtraGrid.Columns.GridColumn FilialGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn MetaFilialGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn CodigoFilialGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn CodigoFilialFilialGridColumn;
        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer2;
        private DevExpress.XtraGrid.GridControl FilialDetalhesGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView FilialDetalhesGridView;
        private DevExpress.XtraGrid.Columns.GridColumn DetalheAgrupamentoProdutosFilialGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn DetalheMetaFilialGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn DetalheCodigoFilialGridColumn;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement1;
        private DevExpress.XtraBars.Navigation.AccordionControlElement FiliaisAccordionControlElement;
        private DevExpress.XtraBars.Navigation.AccordionControlElement MetasFilialAccordionControlElement;
        private DevExpress.XtraBars.Navigation.AccordionControlElement ExibirVendasFilialAccordionControlElement;
        private DevExpress.XtraBars.Navigation.AccordionControl MesAccordionControl;
        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer3;
        private DevExpress.XtraGrid.GridControl MesesGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView MesesGridView;
        private DevExpress.XtraGrid.Columns.GridColumn MesGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn MetaMesGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn CodigoMesGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn CodigoMesMesGridColumn;
        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer4;
        private DevExpress.XtraGrid.GridControl MesDetalhesGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView MesDetalhesGridView;
        private DevExpress.XtraGrid.Columns.GridColumn DetalheAgrupamentoProdutosMesGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn DetalheMetaMesGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn DetalheCodigoMesGridColumn;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement2;
        private DevExpress.XtraBars.Navigation.AccordionControlElement MesesAccordionControlElement;
        private DevExpress.XtraBars.Navigation.AccordionControlElement MetasMesAccordionControlElement;
        private DevExpress.XtraBars.Navigation.AccordionControlElement ExibirVendasMesAccordionControlElement;
        private DevExpress.XtraBars.Navigation.AccordionControl PeriodoAccordionControl;
        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer7;
        private DevExpress.XtraGrid.GridControl PeriodosGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView PeriodosGridView;
        private DevExpress.XtraGrid.Columns.GridColumn InicioPeriodoGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn TerminoPeriodoGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn MetaPeriodoGridColumn;
        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer8;
        private DevExpress.XtraGrid.GridControl PeriodoDetalhesGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView PeriodoDetalhesGridView;
        private DevExpress.XtraGrid.Columns.GridColumn DetalheAgrupamentoProdutosPeriodoGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn DetalheMetaPeriodoGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn DetalheCodigoPeriodoGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn CodigoAgrupamentoPeriodoGridColumn;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement3;
        private DevExpress.XtraBars.Navigation.AccordionControlElement PeriodosAccordionControlElement;
        private DevExpress.XtraBars.Navigation.AccordionControlElement MetasPeriodoAccordionControlElement;
        private DevExpress.XtraBars.Navigation.AccordionControlElement ExibirVendasPeriodoAccordionControlElement;
        private DevExpress.XtraBars.Navigation.AccordionControl FuncionarioAccordionControl;
        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer9;
        private DevExpress.XtraGrid.GridControl FuncionariosGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView FuncionariosGridView;
        private DevExpress.XtraGrid.Columns.GridColumn FuncionarioGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn MetaFuncionarioGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn CodigoFuncionarioGridColumn;
        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer10;
        public DevExpress.XtraGrid.GridControl FuncionarioDetalhesGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView FuncionarioDetalhesGridView;
        private DevExpress.XtraGrid.Columns.GridColumn DetalheAgrupamentoProdutosFuncionarioGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn DetalheMetaFuncionarioGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn DetalhesCodigoFuncionarioGridColumn;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement5;
        private DevExpress.XtraBars.Navigation.AccordionControlElement FuncionariosAccordionControlElement;
        private DevExpress.XtraBars.Navigation.AccordionControlElement MetasFuncionarioAccordionControlElement;
        private DevExpress.XtraBars.Navigation.AccordionControlElement ExibirVendasFuncionarioAccordionControlElement;
        private DevExpress.XtraBars.Navigation.AccordionControl DiaAccordionControl;
        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer11;
        private DevExpress.XtraGrid.GridControl DiasGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView DiasGridView;
        private DevExpress.XtraGrid.Columns.GridColumn DiaGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn DiaValorGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn CodigoMetaDiaGridColumn;
        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer12;
        public DevExpress.XtraGrid.GridControl DiaDetalhesGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView DiaDetalhesGridView;
        private DevExpress.XtraGrid.Columns.GridColumn DetalheAgrupamentoProdutosDiaGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn DetalheMetaDiaGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn DetalheCodigoDiaGridColumn;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement7;
        private DevExpress.XtraBars.Navigation.AccordionControlElement DiasAccordionControlElement;
        private DevExpress.XtraBars.Navigation.AccordionControlElement MetasDiaAccordionControlElement;
        private DevExpress.XtraBars.Navigation.AccordionControlElement ExibirVendasDiaAccordionControlElement;
        private DevExpress.XtraBars.BarButtonItem NovaMetaButton;
        private DevExpress.XtraBars.BarButtonItem CarregarBarButton;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement4;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem1;
        private DevExpress.XtraBars.BarButtonItem AlterarValorMetaMenuItem;
        private DevExpress.XtraBars.BarButtonItem RedefinirMetaMenuItem;
        private DevExpress.XtraBars.BarButtonItem AlterarValorPeriodoEspecificoMenuItem;
        private DevExpress.XtraBars.PopupMenu OpcoesPopupMenu;
        private DevExpress.XtraBars.Docking.DockManager dockManager;
        private System.Windows.Forms.Panel MetasPanel;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraBars.Docking.DockPanel VendasDockPanel;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private AcompanhamentoVendaUserControl acompanhamentoVendaUserControl;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem AlterarValorPeriodoAnoAnteriorMenuItem;
        private DevExpress.XtraBars.BarButtonItem NovoAgrupamentoBarButton;
        private DevExpress.XtraBars.BarButtonItem AdicionarAgrupamentoBarButton;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.Docking.AutoHideContainer hideContainerLeft;
        protected DevExpress.XtraGrid.GridControl AnosGridControl;
        private DevExpress.XtraGrid.Columns.GridColumn FechadoGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn NivelFuncionarioAgrupamentoGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn PesoNivelFuncionarioAgrupamentoGridColumn;
        private System.Windows.Forms.Panel RigthDropPanel;
        private System.Windows.Forms.Panel LeftDropPanel;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraBars.BarButtonItem AdicionarFilialButton;
        private DevExpress.XtraBars.BarButtonItem AdicionarAgrupamentoButton;
        private DevExpress.XtraBars.BarButtonItem AlterarValorBaseDesempenhoAnteriorMenuItem;
        private DevExpress.XtraBars.BarButtonItem DesvincularAgrupamentoButton;

        public IEnumerable<MetaFaturamentoProjecaoViewModel> Metas { get; private set; }

        public MetaFaturamentoProjecaoViewModel MetaSelecionada { get; private set; }        
        public FilialProjecaoViewModel FilialSelecionada { get; private set; }
        public MesProjecaoViewModel MesSelecionado { get; private set; }
        public PeriodoProjecaoViewModel PeriodoSelecionado { get; private set; }
        public FuncionarioProjecaoViewModel FuncionarioSelecionado { get; private set; }
        public DiaProjecaoViewModel DiaSelecionado { get; private set; }
        public DestinoAlteracao DestinoAlteracao { get; private set; }
        public FormaDeExibicaoMetaFuncionario FormaDeExibicaoMetaFuncionario { get; private set; }
        public DetalhamentoProjecaoViewModel DetalhamentoSelecionado { get; private set; }
        public bool AlterouDetalhe { get; private set; }
        public bool EmCarregamento { get; private set; }

        public bool ExibirBotaoAdicionarFilial
        {
            get
            {
                return AdicionarFilialButton.Visibility == BarItemVisibility.Always;
            }
            set
            {
                AdicionarFilialButton.Visibility = value ? BarItemVisibility.Always : BarItemVisibility.Never;
            }
        }
        public bool ExibirBotaoAdicionarAgrupamento
        {
            get
            {
                return AdicionarAgrupamentoButton.Visibility == BarItemVisibility.Always;
            }
            set
            {
                AdicionarAgrupamentoButton.Visibility = value ? BarItemVisibility.Always : BarItemVisibility.Never;
            }
        }
        public bool ExibirBotaoDesvincularAgrupamento
        {
            get
            {
                return DesvincularAgrupamentoButton.Visibility == BarItemVisibility.Always;
            }
            set
            {
                DesvincularAgrupamentoButton.Visibility = value ? BarItemVisibility.Always : BarItemVisibility.Never;
            }
        }

        private int _funcionarioIdAlterado;
        private DateTime _diaAlterado;

        private readonly OverlayWindowOptions _overlayWindowOptions;
        private IOverlaySplashScreenHandle _overlayHandle;

        public event EventHandler SelecionouAnoEvent;
        public event EventHandler SelecionouFilialEvent;
        public event EventHandler SelecionouMesesEvent;
        public event EventHandler SelecionouPeriodoEvent;
        public event EventHandler SelecionouFuncionarioEvent;
        public event EventHandler SelecionouDiaEvent;
        public event EventHandler NovaMetaEvent;
        public event EventHandler CarregarMetaEvent;
        public event EventHandler RedefinirMetaEvent;
        public event EventHandler AlterarMetaPeriodoEspecificoClickEvent;
        public event EventHandler AlterarMetaManualmenteClickEvent;
        public event EventHandler AlterarMetaPeriodoAnoAnteriorClickEvent;
        public event EventHandler AlterarMetaPorDesempenhoClickEvent;
        public event EventHandler<int> ExibirVendasEvent;
        public event EventHandler AdicionarAgrupamentoProdutoEvent;
        public event EventHandler RemoverAgrupamentoProdutoEvent;
        public event EventHandler DesvincularAgrupamentoProdutoEvent;
        public event EventHandler AdicionarFilialEvent;

        public MetaFaturamentoView()
        {
            InitializeComponent();
            CarregarPermissoesDoUsuario(new List<PermissaoViewModel>());
            _overlayWindowOptions = new OverlayWindowOptions(opacity: (100 / 255D))
            {
                AnimationType = WaitAnimationType.Default,
                ImageSize = new Size(50, 50)
            };
            FormaDeExibicaoMetaFuncionario = FormaDeExibicaoMetaFuncionario.FuncionarioDia;
            DefinirDestinoAlteracao();
            MapearEventos();
            MapearEventosGridControl();
            MapearEventosGridView();
            DragAndDrop();
        }

        private void DragAndDrop()
        {
            FuncionarioAccordionControl.AllowDrop = true;
            FuncionarioAccordionControl.MouseDown += new MouseEventHandler(AccordionControl_MouseDown);
            FuncionarioAccordionControl.DragEnter += new DragEventHandler(AccordionControl_DragEnter);
            FuncionarioAccordionControl.DragDrop += new DragEventHandler(AccordionControl_DragDrop);
            
            DiaAccordionControl.AllowDrop = true;
            DiaAccordionControl.MouseDown += new MouseEventHandler(AccordionControl_MouseDown);
            DiaAccordionControl.DragEnter += new DragEventHandler(AccordionControl_DragEnter);
            DiaAccordionControl.DragDrop += new DragEventHandler(AccordionControl_DragDrop);
        }

        private void AccordionControl_DragDrop(object sender, DragEventArgs e)
        {
            LeftDropPanel.BorderStyle = BorderStyle.None;
            RigthDropPanel.BorderStyle = BorderStyle.None;

            var senderAccordionControl = (AccordionControl)e.Data.GetData(typeof(AccordionControl)); 
            var senderAccordion = senderAccordionControl.Name;
            var targetAccordion = ((AccordionControl)sender).Name;

            if (senderAccordion.Equals(targetAccordion))
            {
                return;
            }

            var removedControlLeft = LeftDropPanel.Controls[0];
            var removedControlRigth = RigthDropPanel.Controls[0];

            LeftDropPanel.Controls.Remove(removedControlLeft);
            RigthDropPanel.Controls.Remove(removedControlRigth);

            LeftDropPanel.Controls.Add(removedControlRigth);
            RigthDropPanel.Controls.Add(removedControlLeft);
            if (LeftDropPanel.Controls[0].Name == FuncionarioAccordionControl.Name)
            {
                FormaDeExibicaoMetaFuncionario = FormaDeExibicaoMetaFuncionario.FuncionarioDia;
            }
            else
            {
                FormaDeExibicaoMetaFuncionario = FormaDeExibicaoMetaFuncionario.DiaFuncionario;
            }
            SelecionouPeriodoEvent(sender, e);
        }

        private void AccordionControl_MouseDown(object sender, MouseEventArgs e)
        {
            ((AccordionControl)sender).DoDragDrop(sender, DragDropEffects.Move);
        }

        private void AccordionControl_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
            var targetAccordion = ((AccordionControl)sender).Parent.Name;
            LeftDropPanel.BorderStyle = BorderStyle.FixedSingle;
            RigthDropPanel.BorderStyle = BorderStyle.FixedSingle;
        }
    }
}
