/*
 * Extends IViewDialogEdit, inheriting IsChanged, UndoChanges and ConfirmChanges, with a form for
 * GamificacaoViewModel levels. Its settable scalar fields, NivelDescricao, UltimasMetas,
 * MetasAlcancadas, Peso, NivelPadrao and ModoEdicao, sit beside the Nivel and NivelSelecionado
 * view models. Events cover adding, editing by double click and saving.
 */
using System;
using GestaoMetas.Models.Gamificacao;
using GestaoMetas.Models.Usuarios;

namespace GestaoMetas.Views.Gamificacao
{
    public interface IEditarNiveisView : IViewDialogEdit
    {
        event EventHandler AbrindoFormularioEvent;
        event EventHandler FechandoFormularioEvent;
        event EventHandler SalvarClickEvent;
        event EventHandler AdicionarNivelClickEvent;
        event EventHandler EditarNivelDoubleClickEvent;

        string NivelDescricao { get; set; }
        int UltimasMetas { get; set; }
        int MetasAlcancadas { get; set; }
        int Peso { get; set; }
        bool NivelPadrao { get; set; }
        bool ModoEdicao { get; set; }

        GamificacaoViewModel Gamificacao { get; }
        NivelFuncionarioViewModel NivelSelecionado { get; set; }
        NivelFuncionarioViewModel Nivel { get; set; }

        void AdicionarRegistro();
        void EditarRegistro(GamificacaoViewModel gamificacaoViewModel);
        void EditarNivel(NivelFuncionarioViewModel nivel);
        void RefreshDataSource();
        void AtualizarNiveis();
        void LimparEdicao();
    }
}
