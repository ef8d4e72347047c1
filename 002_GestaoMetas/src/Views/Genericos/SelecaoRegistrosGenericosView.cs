/*
 * A generic record-picking dialog. It raises events when the user searches by description or id,
 * changes the grid selection, clicks the filters button or presses F2, and a handler elsewhere
 * answers through PopularGrid, RefreshDataSource, LimparGrid and Fechar. CriarColunas builds the
 * grid columns from a model type by reflection and binds each one to a "Registro.<Property>" path,
 * so every bound row must expose a Registro member. When the form is first shown, it fires a
 * description search and shows the loading panel, and PopularGrid later hides that panel.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace GestaoMetas.Views.Genericos
{
    public partial class SelecaoRegistrosGenericosView : DevExpress.XtraEditors.XtraForm, ISelecaoRegistrosGenericosView
    {
        /// <summary>
        /// Starts true and is cleared by the first PopularGrid call that produces rows. Until then,
        /// column captions stay hidden because CriarColunas creates every column with ShowCaption
        /// false.
        /// </summary>
        private bool _primeiraExibicao = true;
        /// <summary>
        /// The value is kept in the grid's header check box option, so the getter returns whatever
        /// was last set. The designer enables MultiSelect on the grid view regardless of this
        /// value.
        /// </summary>
        public bool MultiSelect { get => EhMultiSelect(); set => HabilitarMultiSelect(value); }
        public bool ExibirFiltros { get => FiltrosSimpleButton.Visible; set => FiltrosSimpleButton.Visible = value; }
        public event EventHandler AplicarSelecaoEvent;
        public event EventHandler BuscarPorDescricaoEvent;
        public event EventHandler BuscarPorIdEvent;
        public event EventHandler AposExibicaoEvent;
        public event EventHandler SelecionarRegistroEvent;
        public event EventHandler ExebirFiltrosClickEvent;

        public SelecaoRegistrosGenericosView()
        {
            InitializeComponent();
            MapearEventos();
        }

        private void MapearEventos()
        {
            AplicarSimpleButton.Click += AplicarSimpleButton_Click;
            DescricaoTextEditCustom.KeyUp += (s, a) => { BuscarPorDescricaoEvent?.Invoke(s, a); };
            IdTextEditCustom.KeyUp += (s, a) => { BuscarPorIdEvent?.Invoke(s, a); };
            RegistrosGridView.SelectionChanged += (s, a) => { SelecionarRegistroEvent?.Invoke(s, a); };
            FiltrosSimpleButton.Click += (s, a) => { ExebirFiltrosClickEvent?.Invoke(s, a); };
            IdTextEditCustom.KeyDown += TextEditCustom_KeyDown;
            DescricaoTextEditCustom.KeyDown += TextEditCustom_KeyDown;
            this.KeyDown += SelecaoRegistrosGenericosView_KeyDown;
            this.Shown += SelecaoRegistrosGenericosView_Shown;
            RegistrosGridView.RowCountChanged += RegistrosGridView_RowCountChanged;
        }

        private void RegistrosGridView_RowCountChanged(object sender, EventArgs e)
        {
            // Shows the "no records" panel whenever the grid has zero rows, for example after
            // LimparGrid or an empty result.
            MensagemPanelControl.Visible = RegistrosGridView.RowCount == 0; ;
        }

        private void SelecaoRegistrosGenericosView_Shown(object sender, EventArgs e)
        {
            // The first search uses the description editor as sender, which matches the sender of
            // a KeyUp search, but it passes empty arguments. The loading panel then remains
            // visible until PopularGrid hides it.
            BuscarPorDescricaoEvent?.Invoke(DescricaoTextEditCustom, EventArgs.Empty);
            ShowLoadingPanel();
        }

        private void AplicarSimpleButton_Click(object sender, EventArgs e)
        {
            // A button click only sets DialogResult. F2 instead raises AplicarSelecaoEvent and
            // leaves closing the form to its handler, for example through Fechar. The form's
            // KeyPreview lets F2 reach this handler from child editors.
            DialogResult = DialogResult.OK;
        }

        private void SelecaoRegistrosGenericosView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                AplicarSelecaoEvent?.Invoke(sender, e);
        }

        private void TextEditCustom_KeyDown(object sender, KeyEventArgs e)
        {
            // Down moves focus from either editor to the first grid row, which is handle 0. Up
            // always goes to the Id editor, even when the key is pressed in that editor.
            if (e.KeyCode == Keys.Down)
            {
                RegistrosGridView.Focus();
                RegistrosGridView.FocusedRowHandle = 0;
            }

            if (e.KeyCode == Keys.Up)
                IdTextEditCustom.Focus();
        }

        public void PopularGrid(object registros)
        {
            this.RegistrosGridControl.DataSource = registros;
            this.RegistrosGridView.BestFitColumns();
            this.RefreshDataSource();
            this.HideLoadingPanel();

            if (_primeiraExibicao && RegistrosGridView.RowCount > 0)
            {
                // Captions are turned on only once, when the first non-empty data arrives.
                foreach (var coluna in RegistrosGridView.Columns)
                    ((DevExpress.XtraGrid.Columns.GridColumn)coluna).OptionsColumn.ShowCaption = true;

                _primeiraExibicao = false;
            }

            this.HideLoadingPanel();
        }

        public void RefreshDataSource()
        {
            this.RegistrosGridControl.RefreshDataSource();
            // DataRowCount counts the data rows that remain after filtering, so 12 matching rows
            // display "12 itens".
            this.StatusLabelControl.Text = string.Format("{0} itens", RegistrosGridView.DataRowCount);
        }

        public void LimparGrid()
        {
            this.RegistrosGridControl.DataSource = null;
        }

        public void ShowLoadingPanel()
        {
            this.RegistrosGridView.ShowLoadingPanel();
        }

        public void HideLoadingPanel()
        {
            this.RegistrosGridView.HideLoadingPanel();
        }

        private void HabilitarMultiSelect(bool multiSelect)
        {
            RegistrosGridView.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = multiSelect ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
        }

        private bool EhMultiSelect()
        {
            return RegistrosGridView.OptionsSelection.ShowCheckBoxSelectorInColumnHeader == DevExpress.Utils.DefaultBoolean.True;
        }

        public void Fechar()
        {
            DialogResult = DialogResult.OK;
            this.Close();
        }

        public void CriarColunas(Type modelType)
        {
            PropertyInfo[] propriedades = modelType.GetProperties();

            foreach (PropertyInfo propriedade in propriedades)
            {
                DevExpress.XtraGrid.Columns.GridColumn colunaGrid = new DevExpress.XtraGrid.Columns.GridColumn();
                // A property named Nome gives the field "Registro.Nome" and the column name
                // "NomeGridColumn".
                colunaGrid.FieldName = string.Format("{0}.{1}", "Registro", propriedade.Name);
                colunaGrid.Name = string.Concat(propriedade.Name, nameof(DevExpress.XtraGrid.Columns.GridColumn));
                colunaGrid.Visible = true;

                colunaGrid.OptionsColumn.ShowCaption = false;
                RegistrosGridView.Columns.Add(colunaGrid);
            }

            // A type with no public properties adds no columns and unbinds the grid.
            if (!(propriedades.Length > 0))
                LimparGrid();
        }
    }
}
