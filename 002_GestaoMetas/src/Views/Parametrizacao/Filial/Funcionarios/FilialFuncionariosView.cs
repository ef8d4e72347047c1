/*
 * Displays a branch's id, name, employee grid and manager picker, and turns button clicks, the
 * Delete key and the picker's search and clear buttons into events for a subscriber to handle. The
 * subscriber pushes data back through CarregarRegistro, which binds the branch's employee
 * collection to the grid and fills the manager picker. After that collection changes,
 * AtualizarGridFuncionarios repaints the grid. ShowAwait and ShowAwaitGerente cover the grid or
 * the manager panel with a wait overlay, and CloseAwait removes it.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using GestaoMetas.Models;
using Winforms.CustomControls;
using System;
using System.Windows.Forms;

namespace GestaoMetas.Views.Parametrizacao.Filial.Funcionarios
{
    public partial class FilialFuncionariosView : XtraForm, IFilialFuncionariosView
    {
        private readonly OverlayWindowOptions _overlayWindowOptions;
        /// <summary>
        /// ShowAwait and ShowAwaitGerente both store their overlay here, so CloseAwait closes only
        /// the overlay that was shown last.
        /// </summary>
        private IOverlaySplashScreenHandle _overlayHandle;

        public event EventHandler AdicionarFuncionarioEvent;
        public event EventHandler RemoverFuncionarioEvent;
        public event EventHandler SelecionarGerenteEvent;
        public event EventHandler RemoverGerenteEvent;

        public FilialFuncionariosView()
        {
            InitializeComponent();
            MapearEventos();
            _overlayWindowOptions = new OverlayWindowOptions(null, null, null, null, 100.0 / 255, null,
                                                             null, null, null, null, null, null, null, null, null);
            
            _overlayWindowOptions.AnimationType = WaitAnimationType.Image;
            _overlayWindowOptions.ImageSize = new System.Drawing.Size(40, 40);
        }

        private void MapearEventos()
        {
            AdicionarFuncionarioButton.Click += (s, e) => AdicionarFuncionarioEvent?.Invoke(this, EventArgs.Empty);
            GerenteSearchButtonEditCustom.SearchButomClickEvent += (s, e) => SelecionarGerenteEvent?.Invoke(s, e);
            // This passes the picker itself as sender, while the search handler above forwards
            // whatever sender the picker raised.
            GerenteSearchButtonEditCustom.ClearButtonClickEvent += (s, e) => RemoverGerenteEvent?.Invoke(GerenteSearchButtonEditCustom, e);
            RemoverSimpleButton.Click += (s, a) => RemoverFuncionarioEvent?.Invoke(s, a);
            RegistrosGridControl.KeyDown += (s, a) => {
                   // Delete acts only while the remove button is enabled, so
                   // HabilitarModoEdicao(false) also blocks removal from the keyboard.
                   if (a.KeyCode == Keys.Delete && RemoverSimpleButton.Enabled) {
                        RemoverFuncionarioEvent?.Invoke(s, a);
                    }
            };

            RegistrosGridView.RowCountChanged += RegistrosGridView_RowCountChanged;
        }

        private void RegistrosGridView_RowCountChanged(object sender, EventArgs e)
        {
            // The label is rewritten each time the grid's row count changes, for example after
            // RefreshDataSource. With three employees it reads "3 itens".
            QuantidadeRegistrosSimpleLabel.Text = $"{RegistrosGridView.RowCount} itens";
        }

        public void CarregarRegistro(FilialViewModel filial)
        {
            // A null branch clears only the two text fields; the grid's data source and the
            // manager picker keep their previous contents.
            if (filial is null)
            {
                FilialIdTextEdit.EditValue = "";
                FilialTextEdit.EditValue = "";
                return;
            }

            FilialIdTextEdit.EditValue = filial.Id.ToString();
            FilialTextEdit.EditValue = filial.NomeRazao;

            // The grid binds to the branch's own collection, so changes made to it elsewhere
            // appear after AtualizarGridFuncionarios refreshes the grid.
            RegistrosGridControl.DataSource = filial.Funcionarios;
            RegistrosGridControl.RefreshDataSource();

            CarregarGerente(filial.Gerente);
        }

        public void CarregarGerente(GerenteFilialViewModel gerente)
        {
            if (gerente is null)
            {
                // An empty value with Id 0 means no manager, matching the state the designer sets.
                GerenteSearchButtonEditCustom.Value = "";
                GerenteSearchButtonEditCustom.Id = 0;
                return;
            }

            GerenteSearchButtonEditCustom.Id = gerente.Id;
            GerenteSearchButtonEditCustom.Value = gerente.Nome;
        }

        public void AtualizarGridFuncionarios()
        {
            RegistrosGridControl.RefreshDataSource();
        }

        public void HabilitarModoEdicao(bool permitirEditar)
        {
            GerenteSearchButtonEditCustom.Enabled = permitirEditar;
            AdicionarFuncionarioButton.Enabled = permitirEditar;
            RemoverSimpleButton.Enabled = permitirEditar;
        }
        public void ShowAwait()
        {
            _overlayHandle = SplashScreenManager.ShowOverlayForm(RegistrosGridControl, _overlayWindowOptions);
        }

        public void CloseAwait()
        {
            if (_overlayHandle is not null)
                _overlayHandle.Close();
        }

        public void ShowAwaitGerente()
        {
            _overlayHandle = SplashScreenManager.ShowOverlayForm(GerentePanel, _overlayWindowOptions);
        }
    }
}
