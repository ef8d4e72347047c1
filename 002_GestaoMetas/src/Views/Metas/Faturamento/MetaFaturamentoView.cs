/*
 * Ribbon form that exposes the current target, branch, month, period, employee and day selections
 * as read-only state and raises events so other code can react to the user's choices. The bool
 * visibility properties let callers show or hide the add-branch, add-grouping and unlink-grouping
 * ribbon buttons. The constructor wires all handlers once, in a fixed order. Dragging one
 * accordion onto the other swaps the left and right panels, flips FormaDeExibicaoMetaFuncionario,
 * and raises SelecionouPeriodoEvent so the data is shown again in the new order.
 */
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
using GestaoMetas.Models.Usuarios;
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking;

namespace GestaoMetas.Views.Metas.Faturamento
{
    public partial class MetaFaturamentoView : DevExpress.XtraBars.Ribbon.RibbonForm, IMetaFaturamentoView, IViewBase
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Every selection and state property below has a private setter, so only this class
        /// changes it and outside code can only read it.
        /// </summary>
        public IEnumerable<MetaFaturamentoProjecaoViewModel> Metas { get; private set; }

        public MetaFaturamentoProjecaoViewModel MetaSelecionada { get; private set; }        
        public FilialProjecaoViewModel FilialSelecionada { get; private set; }
        public MesProjecaoViewModel MesSelecionado { get; private set; }
        public PeriodoProjecaoViewModel PeriodoSelecionado { get; private set; }
        public FuncionarioProjecaoViewModel FuncionarioSelecionado { get; private set; }
        public DiaProjecaoViewModel DiaSelecionado { get; private set; }
        /// <summary>
        /// Holds the value chosen by DefinirDestinoAlteracao, which the constructor calls.
        /// </summary>
        public DestinoAlteracao DestinoAlteracao { get; private set; }
        /// <summary>
        /// Starts as FuncionarioDia and is flipped only by a successful drag-and-drop swap of the
        /// accordion panels.
        /// </summary>
        public FormaDeExibicaoMetaFuncionario FormaDeExibicaoMetaFuncionario { get; private set; }
        public DetalhamentoProjecaoViewModel DetalhamentoSelecionado { get; private set; }
        public bool AlterouDetalhe { get; private set; }
        public bool EmCarregamento { get; private set; }

        /// <summary>
        /// Reads true only when the button's visibility is exactly Always, so the OnlyInCustomizing
        /// and OnlyInRuntime states read as false. Writing false sets Never.
        /// </summary>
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

        /// <summary>
        /// Built once in the constructor and reused for every loading overlay, so all overlays look
        /// the same.
        /// </summary>
        private readonly OverlayWindowOptions _overlayWindowOptions;
        private IOverlaySplashScreenHandle _overlayHandle;

        /// <summary>
        /// These are raised by the view's own handlers when the user acts. Subscribers read the
        /// selection properties above to learn what was chosen.
        /// </summary>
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

        /// <summary>
        /// InitializeComponent must run first, because every later step touches designer-created
        /// controls. The overlay opacity of 100/255 is about 0.39.
        /// </summary>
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

        /// <summary>
        /// Both accordions share the same three handlers, so either can be dragged onto the other.
        /// </summary>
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

        /// <summary>
        /// DragEnter shows borders on both panels as a drop hint, and they are cleared here on
        /// every drop, including one the next check ignores.
        /// </summary>
        private void AccordionControl_DragDrop(object sender, DragEventArgs e)
        {
            LeftDropPanel.BorderStyle = BorderStyle.None;
            RigthDropPanel.BorderStyle = BorderStyle.None;

            // The dragged accordion is read back by type because MouseDown passed the control
            // itself as the drag data.
            var senderAccordionControl = (AccordionControl)e.Data.GetData(typeof(AccordionControl)); 
            var senderAccordion = senderAccordionControl.Name;
            var targetAccordion = ((AccordionControl)sender).Name;

            // Dropping an accordion onto itself changes nothing and raises no event.
            if (senderAccordion.Equals(targetAccordion))
            {
                return;
            }

            // This expects each panel to hold its accordion at index 0.
            var removedControlLeft = LeftDropPanel.Controls[0];
            var removedControlRigth = RigthDropPanel.Controls[0];

            // Both controls are removed before either is added, so each panel ends up holding only
            // the other's accordion at index 0.
            LeftDropPanel.Controls.Remove(removedControlLeft);
            RigthDropPanel.Controls.Remove(removedControlRigth);

            LeftDropPanel.Controls.Add(removedControlRigth);
            RigthDropPanel.Controls.Add(removedControlLeft);
            // For example, if the employee accordion was on the left and the day accordion on the
            // right, after the swap the day accordion is on the left, so the mode becomes
            // DiaFuncionario.
            if (LeftDropPanel.Controls[0].Name == FuncionarioAccordionControl.Name)
            {
                FormaDeExibicaoMetaFuncionario = FormaDeExibicaoMetaFuncionario.FuncionarioDia;
            }
            else
            {
                FormaDeExibicaoMetaFuncionario = FormaDeExibicaoMetaFuncionario.DiaFuncionario;
            }
            // Raises the period selection event so subscribers reload the data in the new
            // employee/day order.
            SelecionouPeriodoEvent(sender, e);
        }

        /// <summary>
        /// Every mouse press on an accordion starts a Move drag, and DoDragDrop does not return
        /// until the drag ends.
        /// </summary>
        private void AccordionControl_MouseDown(object sender, MouseEventArgs e)
        {
            ((AccordionControl)sender).DoDragDrop(sender, DragDropEffects.Move);
        }

        /// <summary>
        /// The drop is accepted as a Move, and both panels get a single border that the DragDrop
        /// handler later removes.
        /// </summary>
        private void AccordionControl_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
            var targetAccordion = ((AccordionControl)sender).Parent.Name;
            LeftDropPanel.BorderStyle = BorderStyle.FixedSingle;
            RigthDropPanel.BorderStyle = BorderStyle.FixedSingle;
        }
    }
}
