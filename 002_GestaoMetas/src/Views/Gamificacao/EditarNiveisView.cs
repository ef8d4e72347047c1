using GestaoMetas.Extensions;
using GestaoMetas.Models;
using GestaoMetas.Models.Gamificacao;
using System;
using System.Collections.Generic;

namespace GestaoMetas.Views.Gamificacao
{
    public partial class EditarNiveisView : BaseEditForm, IEditarNiveisView
    {
        private bool _modoEdicao;
        private int _nivelEmEdicaoId;

        public event EventHandler AbrindoFormularioEvent;
        public event EventHandler FechandoFormularioEvent;
        public event EventHandler SalvarClickEvent;
        public event EventHandler AdicionarNivelClickEvent;
        public event EventHandler EditarNivelDoubleClickEvent;

        public string NivelDescricao
        {
            get { return NivelDescricaoTextEdit.EditValue?.ToString()?.Trim() ?? ""; }
            set { NivelDescricaoTextEdit.EditValue = value ?? ""; }
        }

        public int UltimasMetas
        {
            get { return ParaInteiro(UltimasMetasNumericTextEdit.EditValue); }
            set { UltimasMetasNumericTextEdit.EditValue = (decimal)value; }
        }

        public int MetasAlcancadas
        {
            get { return ParaInteiro(MetasAlcancadasNumericTextEdit.EditValue); }
            set { MetasAlcancadasNumericTextEdit.EditValue = (decimal)value; }
        }

        public int Peso
        {
            get { return ParaInteiro(PesoNumericTextEdit.EditValue); }
            set { PesoNumericTextEdit.EditValue = (decimal)value; }
        }

        public bool NivelPadrao
        {
            get { return NivelPadraoCheckBox.Checked; }
            set { NivelPadraoCheckBox.Checked = value; }
        }

        public bool ModoEdicao
        {
            get { return _modoEdicao; }
            set
            {
                _modoEdicao = value;
                AdicionarNivelSimpleButton.Text = value ? "Confirmar nível" : "Adicionar nível";
            }
        }

        public GamificacaoViewModel Gamificacao { get; private set; } = new GamificacaoViewModel();

        public NivelFuncionarioViewModel NivelSelecionado
        {
            get { return NiveisGridView.GetFocusedRow() as NivelFuncionarioViewModel; }
            set
            {
                var indice = Gamificacao.NiveisFuncionarios.IndexOf(value);
                if (indice >= 0)
                    NiveisGridView.FocusedRowHandle = indice;
            }
        }

        public NivelFuncionarioViewModel Nivel
        {
            get
            {
                return new NivelFuncionarioViewModel
                {
                    NivelId = _nivelEmEdicaoId,
                    NivelDescricao = NivelDescricao,
                    UltimasMetas = UltimasMetas,
                    MetasAlcancadas = MetasAlcancadas,
                    Peso = Peso,
                    NivelPadrao = NivelPadrao
                };
            }
            set
            {
                _nivelEmEdicaoId = value?.NivelId ?? 0;
                NivelDescricao = value?.NivelDescricao;
                UltimasMetas = value?.UltimasMetas ?? 0;
                MetasAlcancadas = value?.MetasAlcancadas ?? 0;
                Peso = value?.Peso ?? 0;
                NivelPadrao = value?.NivelPadrao ?? false;
            }
        }

        public EditarNiveisView()
        {
            InitializeComponent();
            SituacaoLookUpEdit.AddEnum(typeof(SituacaoGamificacao));
            AddBindings();
            MapearEventos();
        }

        private void AddBindings()
        {
            BindingService.AddBinding(IdTextEdit, "EditValue", nameof(GamificacaoViewModel.GamificacaoId));
            BindingService.AddBinding(DescricaoTextEdit, "EditValue", nameof(GamificacaoViewModel.GamificacaoDescricao));
            BindingService.AddBinding(SituacaoLookUpEdit, "EditValue", nameof(GamificacaoViewModel.GamificacaoSituacao));
        }

        private void MapearEventos()
        {
            Shown += (s, e) => AbrindoFormularioEvent?.Invoke(s, e);
            FormClosing += (s, e) => FechandoFormularioEvent?.Invoke(s, e);
            SalvarButtonItem.ItemClick += (s, e) => { DescricaoTextEdit.Focus(); };
            SalvarButtonItem.ItemClick += (s, e) => SalvarClickEvent?.Invoke(s, e);
            CancelarButtonItem.ItemClick += (s, e) => Close();
            AdicionarNivelSimpleButton.Click += (s, e) => AdicionarNivelClickEvent?.Invoke(s, e);
            NiveisGridView.DoubleClick += (s, e) =>
            {
                if (NivelSelecionado != null)
                    EditarNivelDoubleClickEvent?.Invoke(s, e);
            };
        }

        private static int ParaInteiro(object valor)
        {
            if (valor == null || valor is DBNull)
                return 0;
            if (valor is string texto)
                return int.TryParse(texto, out var numero) ? numero : 0;
            return Convert.ToInt32(valor);
        }

        private void CarregarGamificacao(GamificacaoViewModel gamificacao)
        {
            Gamificacao = gamificacao;
            Gamificacao.NiveisFuncionarios = Gamificacao.NiveisFuncionarios ?? new List<NivelFuncionarioViewModel>();
            BindingService.Load(Gamificacao);
            NiveisGridControl.DataSource = Gamificacao.NiveisFuncionarios;
            NiveisGridControl.RefreshDataSource();
            ModoEdicao = false;
            IsChanged = false;
            CanSave = false;
        }

        public void AdicionarRegistro()
        {
            CarregarGamificacao(new GamificacaoViewModel { GamificacaoSituacao = SituacaoGamificacao.ATIVO });
        }

        public void EditarRegistro(GamificacaoViewModel gamificacaoViewModel)
        {
            CarregarGamificacao(gamificacaoViewModel == null ? new GamificacaoViewModel() : gamificacaoViewModel.Clone());
        }

        public void EditarNivel(NivelFuncionarioViewModel nivel)
        {
            Nivel = nivel;
            NivelDescricaoTextEdit.Focus();
        }

        public void RefreshDataSource()
        {
            NiveisGridControl.RefreshDataSource();
        }

        public void AtualizarNiveis()
        {
            NiveisGridControl.RefreshDataSource();
            IsChanged = true;
            CanSave = true;
        }

        public void LimparEdicao()
        {
            Nivel = null;
        }
    }
}
