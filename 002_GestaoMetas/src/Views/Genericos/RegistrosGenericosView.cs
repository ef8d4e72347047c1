using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraSplashScreen;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace GestaoMetas.Views.Genericos
{
    public partial class RegistrosGenericosView : XtraForm, IRegistrosGenericosView
    {
        private readonly OverlayWindowOptions _overlayWindowOptions;
        private IOverlaySplashScreenHandle _overlayHandle;
        private int _aguardando;
        private bool _removerDesativado;
        private Type _tipoRegistro;

        public event EventHandler AtualizarGridEvent;
        public event EventHandler RemoverRegistroEvent;
        public event EventHandler NovoRegistroEvent;
        public event EventHandler EditarRegistroEvent;
        public event EventHandler<object> DoubleClickRegistroEvent;
        public event EventHandler<object> SelecionarRegistroEvent;

        public RegistrosGenericosView()
        {
            InitializeComponent();
            MapearEventos();

            _overlayWindowOptions = new OverlayWindowOptions(opacity: 100d / 255)
            {
                AnimationType = WaitAnimationType.Image,
                ImageSize = new System.Drawing.Size(40, 40)
            };
        }

        private void MapearEventos()
        {
            NovoSimpleButton.Click += (s, e) => NovoRegistroEvent?.Invoke(this, e);
            EditarSimpleButton.Click += (s, e) => Editar();
            RemoverSimpleButton.Click += (s, e) => Remover();
            AtualizarSimpleButton.Click += (s, e) => AtualizarGridEvent?.Invoke(this, e);

            RegistrosGridView.FocusedRowChanged += (s, e) => SelecionarRegistroEvent?.Invoke(this, RegistrosGridView.GetFocusedRow());
            RegistrosGridView.DoubleClick += (s, e) =>
            {
                var registro = RegistrosGridView.GetFocusedRow();
                if (registro != null)
                    DoubleClickRegistroEvent?.Invoke(this, registro);
            };
            RegistrosGridView.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Delete)
                    Remover();
            };
            RegistrosGridView.RowCountChanged += (s, e) => AtualizarQuantidade();

            Shown += (s, e) => ExibirAguarde();
        }

        /// <summary>Informa ao presenter a linha em foco antes de editar ou remover.</summary>
        private bool SelecionarLinhaFocada()
        {
            var registro = RegistrosGridView.GetFocusedRow();
            if (registro == null)
                return false;

            SelecionarRegistroEvent?.Invoke(this, registro);
            return true;
        }

        private void Editar()
        {
            if (SelecionarLinhaFocada())
                EditarRegistroEvent?.Invoke(this, EventArgs.Empty);
        }

        private void Remover()
        {
            if (!_removerDesativado && SelecionarLinhaFocada())
                RemoverRegistroEvent?.Invoke(this, EventArgs.Empty);
        }

        public void PopularGrid(object registros)
        {
            CriarColunas(registros);
            RegistrosGridControl.DataSource = registros;
            RegistrosGridView.BestFitColumns();
            AtualizarQuantidade();
        }

        public void RefreshDataSource()
        {
            RegistrosGridControl.RefreshDataSource();
            AtualizarQuantidade();
        }

        public void LimparSelecao()
        {
            RegistrosGridView.FocusedRowHandle = GridControl.InvalidRowHandle;
        }

        public void AguardandoResposta(bool espera)
        {
            _aguardando = Math.Max(0, _aguardando + (espera ? 1 : -1));
            AtualizarSimpleButton.Enabled = _aguardando == 0;

            if (_aguardando > 0)
            {
                ExibirAguarde();
                return;
            }

            _overlayHandle?.Close();
            _overlayHandle = null;
        }

        private void ExibirAguarde()
        {
            if (_aguardando > 0 && _overlayHandle == null && Visible)
                _overlayHandle = SplashScreenManager.ShowOverlayForm(RegistrosGridControl, _overlayWindowOptions);
        }

        public void DesativarBotaoRemover()
        {
            _removerDesativado = true;
            RemoverSimpleButton.Enabled = false;
        }

        private void AtualizarQuantidade()
        {
            QuantidadeRegistrosLabelControl.Text = $"{RegistrosGridView.RowCount} itens";
        }

        /// <summary>
        /// Cria as colunas a partir das propriedades do registro (uma vez por tipo), como o grid faz com as
        /// anotações: [Display(Name)] dá o título, [Display(Order)] a ordem e Order negativo esconde a coluna.
        /// </summary>
        private void CriarColunas(object registros)
        {
            var tipo = ObterTipoRegistro(registros);
            if (tipo == null || tipo == _tipoRegistro)
                return;

            _tipoRegistro = tipo;
            foreach (var coluna in RegistrosGridView.Columns.Cast<GridColumn>().ToList())
                RegistrosGridView.Columns.Remove(coluna);

            var propriedades = tipo.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.GetIndexParameters().Length == 0 && DeveExibir(p))
                .Select((p, i) => new { Propriedade = p, Posicao = i, Ordem = p.GetCustomAttribute<DisplayAttribute>()?.GetOrder() ?? 10000 })
                .Where(p => p.Ordem >= 0)
                .OrderBy(p => p.Ordem).ThenBy(p => p.Posicao)
                .ToList();

            var indice = 0;
            foreach (var item in propriedades)
            {
                var propriedade = item.Propriedade;
                var coluna = new GridColumn
                {
                    Caption = propriedade.GetCustomAttribute<DisplayAttribute>()?.GetName() ?? SepararPalavras(propriedade.Name),
                    FieldName = propriedade.Name,
                    Name = propriedade.Name + "GridColumn",
                    Visible = true,
                    VisibleIndex = indice++
                };

                var tipoValor = Nullable.GetUnderlyingType(propriedade.PropertyType) ?? propriedade.PropertyType;
                if (tipoValor == typeof(DateTime))
                {
                    coluna.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                    coluna.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
                }

                RegistrosGridView.Columns.Add(coluna);
            }
        }

        private static bool DeveExibir(PropertyInfo propriedade)
        {
            if (propriedade.GetCustomAttribute<BrowsableAttribute>()?.Browsable == false)
                return false;

            var tipo = propriedade.PropertyType;
            return tipo == typeof(string) || !typeof(IEnumerable).IsAssignableFrom(tipo);
        }

        private static Type ObterTipoRegistro(object registros)
        {
            if (registros == null)
                return null;

            var enumeravel = registros.GetType().GetInterfaces()
                .Concat(new[] { registros.GetType() })
                .FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>));

            if (enumeravel != null)
                return enumeravel.GetGenericArguments()[0];

            return (registros as IEnumerable)?.Cast<object>().FirstOrDefault(r => r != null)?.GetType();
        }

        private static string SepararPalavras(string nome)
        {
            return Regex.Replace(nome, "(?<=[a-z])(?=[A-Z])", " ");
        }
    }
}
