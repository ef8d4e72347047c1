/*
 * Modal filter dialog for MetaCampanhaQuery values. Its properties read and write the editors
 * directly, so the values persist between showings of the same instance. On Shown it snapshots all
 * seven values, and any close other than Filtrar restores that snapshot, so a caller reading the
 * properties afterwards sees the filter as it was. The Filial lookup is left to whoever handles
 * SelecionarFilialClickEvent.
 */
using GestaoMetas.Models.Queries;
using System;
using System.Windows.Forms;

namespace GestaoMetas.Views.Metas.Campanha
{
    public partial class FiltroCampanhasView : DevExpress.XtraEditors.XtraForm, IFiltroCampanhasView
    {
        /// <summary>
        /// This snapshot is filled on Shown, and its fields are copied back one by one in
        /// RestaurarFiltroAnterior.
        /// </summary>
        private (int filialId, string filial, DateTime inicio, DateTime termino, MetaCampanhaQuery.TipoMetaCampanhaQuery tipoMeta,
            MetaCampanhaQuery.TipoAgrupamentoProdutosCampanhaQuery tipoAgrupamento, MetaCampanhaQuery.SituacaoMetaCampanhaQuery situacao) _filtroAnterior;

        /// <summary>
        /// The view does no lookup itself; it only forwards the search button click and its
        /// arguments.
        /// </summary>
        public event EventHandler SelecionarFilialClickEvent;

        public int FilialId
        {
            get => FilialSearchButtonEditCustom.Id;
            set => FilialSearchButtonEditCustom.Id = value;
        }

        public string Filial
        {
            get => FilialSearchButtonEditCustom.Value;
            set => FilialSearchButtonEditCustom.Value = value;
        }

        public DateTime Inicio
        {
            get => InicioDateEdit.DateTime;
            set => InicioDateEdit.DateTime = value;
        }

        public DateTime Termino
        {
            get => TerminoDateEdit.DateTime;
            set => TerminoDateEdit.DateTime = value;
        }

        public MetaCampanhaQuery.TipoMetaCampanhaQuery TipoMeta
        {
            get => TipoMetaLookUpEditCustom.EditValue is MetaCampanhaQuery.TipoMetaCampanhaQuery tipo ? tipo : MetaCampanhaQuery.TipoMetaCampanhaQuery.Todas;
            set => TipoMetaLookUpEditCustom.EditValue = value;
        }

        public MetaCampanhaQuery.TipoAgrupamentoProdutosCampanhaQuery TipoAgrupamento
        {
            get => TipoAgrupamentoLookUpEditCustom.EditValue is MetaCampanhaQuery.TipoAgrupamentoProdutosCampanhaQuery tipo ? tipo : MetaCampanhaQuery.TipoAgrupamentoProdutosCampanhaQuery.Todos;
            set => TipoAgrupamentoLookUpEditCustom.EditValue = value;
        }

        public MetaCampanhaQuery.SituacaoMetaCampanhaQuery Situacao
        {
            get => SituacaoLookUpEditCustom.EditValue is MetaCampanhaQuery.SituacaoMetaCampanhaQuery situacao ? situacao : MetaCampanhaQuery.SituacaoMetaCampanhaQuery.Todos;
            set => SituacaoLookUpEditCustom.EditValue = value;
        }

        public FiltroCampanhasView()
        {
            InitializeComponent();
            // AddEnum fills each lookup from its enum, so values assigned later through the
            // properties match the lookup items.
            TipoMetaLookUpEditCustom.AddEnum(typeof(MetaCampanhaQuery.TipoMetaCampanhaQuery));
            TipoAgrupamentoLookUpEditCustom.AddEnum(typeof(MetaCampanhaQuery.TipoAgrupamentoProdutosCampanhaQuery));
            SituacaoLookUpEditCustom.AddEnum(typeof(MetaCampanhaQuery.SituacaoMetaCampanhaQuery));
            FilialSearchButtonEditCustom.ShowId = true;
            MapearEventos();
        }

        private void MapearEventos()
        {
            FilialSearchButtonEditCustom.SearchButomClickEvent += (s, e) => SelecionarFilialClickEvent?.Invoke(s, e);
            // The snapshot is retaken on every showing, so a reused dialog restores the state from
            // its latest opening, not its first.
            Shown += (s, e) => _filtroAnterior = (FilialId, Filial, Inicio, Termino, TipoMeta, TipoAgrupamento, Situacao);
            FiltrarSimpleButton.Click += (s, e) =>
            {
                FiltrarSimpleButton.Focus(); // a data digitada é confirmada ao sair do campo
                DialogResult = DialogResult.OK;
                Close();
            };
            CancelarSimpleButton.Click += (s, e) =>
            {
                DialogResult = DialogResult.Cancel;
                Close();
            };
            FormClosed += (s, e) =>
            {
                // FormClosed sees every close path, including the title-bar close box, not only
                // Cancelar.
                if (DialogResult != DialogResult.OK)
                    RestaurarFiltroAnterior();
            };
        }

        // Cancelado, o filtro volta a ser o que era quando o diálogo abriu (o presenter o relê a cada atualização).
        private void RestaurarFiltroAnterior()
        {
            FilialId = _filtroAnterior.filialId;
            Filial = _filtroAnterior.filial;
            Inicio = _filtroAnterior.inicio;
            Termino = _filtroAnterior.termino;
            TipoMeta = _filtroAnterior.tipoMeta;
            TipoAgrupamento = _filtroAnterior.tipoAgrupamento;
            Situacao = _filtroAnterior.situacao;
        }
    }
}
