/*
 * Base XtraForm for edit dialogs that tracks whether bound data has changed and whether validation
 * passed. A BindingService wraps the form's BindingSource, and its PropertyChangedEvent marks the
 * form as changed and enables Save. Save, by button or by F12 when there are changes, validates
 * through the DXValidationProvider and commits the edit only when validation passes. UndoChanges
 * and ConfirmChanges cancel or end the edit and reset IsChanged. ShowAwait covers the form with an
 * overlay and disables Save until CloseAwait, which also runs when the form closes.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraSplashScreen;
using GestaoMetas.Services;
using System;
using System.Windows.Forms;

namespace GestaoMetas.Views
{
    public partial class BaseEditForm : DevExpress.XtraEditors.XtraForm, IViewDialogEdit
    {

        /// <summary>
        /// Built once in the constructor and reused by every ShowAwait call.
        /// </summary>
        private readonly OverlayWindowOptions _overlayWindowOptions;
        /// <summary>
        /// Null until the first ShowAwait. CloseAwait closes whichever overlay was opened last.
        /// </summary>
        private IOverlaySplashScreenHandle _overlayHandle;

        public bool EdicicaoIniciada { get; set; }

        /// <summary>
        /// Set true by any bound property change and reset only by UndoChanges or ConfirmChanges.
        /// It decides whether F12 saves and whether Save is enabled when the form is activated.
        /// </summary>
        public bool IsChanged { get; protected set; }

        /// <summary>
        /// Overwritten by each validation event and by every Save click.
        /// </summary>
        public bool IsValidEdit { get; set; }

        protected DXValidationProvider dxValidationProvider;

        protected IBindingService BindingService { get; set; }
        protected BindingSource BindingSource { get; }

        #region " Parâmetros de Edição "

        /// <summary>
        /// Wraps the Save button's Enabled state, which the Activated, PropertyChanged, ShowAwait
        /// and CloseAwait handlers also change directly.
        /// </summary>
        protected bool CanSave
        {
            get => SalvarButtonItem.Enabled;
            set => SalvarButtonItem.Enabled = value;
        }

        #endregion

        #region " Métodos da Interface "

        /// <summary>
        /// These explicit interface members forward to the Form members of the same name.
        /// </summary>
        System.Windows.Forms.DialogResult IViewDialogBase.DialogResult
        {
            get => this.DialogResult;
            set => this.DialogResult = value;
        }

        DialogResult IViewDialogBase.ShowDialog(IWin32Window owner)
        {
            return this.ShowDialog(owner);
        }

        DialogResult IViewDialogBase.ShowDialog()
        {
            return this.ShowDialog();
        }

        void IViewDialogBase.Close()
        {
            this.Close();
        }

        string IViewBase.Name
        {
            get => this.Name;
            set => this.Name = value;
        }

        void IViewBase.Show()
        {
            this.Show();
        }

        #endregion

        #region " Inicialização do Container e Presenter "

        public BaseEditForm()
        {
            InitializeComponent();

            this.dxValidationProvider.ValidationMode = DevExpress.XtraEditors.DXErrorProvider.ValidationMode.Auto;

            SalvarButtonItem.ItemClick += SalvarButtonItem_ItemClick;

            this.dxValidationProvider.ValidationSucceeded += DxValidationProvider_ValidationSucceeded;
            this.dxValidationProvider.ValidationFailed += DxValidationProvider_ValidationFailed;

            // Created in the components container, so Dispose releases it. The service binds
            // through this form's BindingContext.
            BindingSource = new BindingSource(components);
            BindingService = new BindingService();
            BindingService.Init(BindingSource, this.BindingContext);
            BindingService.PropertyChangedEvent += BindingService_PropertyChangedEvent;

            this.Activated += BaseEditForm_Activated;

            this.KeyDown += AcionarAtalhos_KeyDown;
            this.FormClosing += BaseEditForm_FormClosing;

            IsChanged = false;

            // Only the fifth argument and the two properties set below differ from the defaults.
            _overlayWindowOptions = new OverlayWindowOptions(default,
                default,
                default,
                default,
                0.39215686274509803,
                default,
                default,
                default,
                default,
                default,
                default,
                default,
                default,
                default,
                default);
            _overlayWindowOptions.AnimationType = WaitAnimationType.Default;
            _overlayWindowOptions.ImageSize = new System.Drawing.Size(50, 50);
        }

        private void BaseEditForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            CloseAwait();
        }

        private void AcionarAtalhos_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees these keys before the focused editor does. F12
            // saves only when there are changes, while F10 cancels at any time.
            if (e.KeyCode == Keys.F12 && IsChanged)
            {
                SalvarButtonItem.PerformClick();
            }

            if (e.KeyCode == Keys.F10)
            {
                CancelarButtonItem.PerformClick();
            }
        }

        private void BaseEditForm_Activated(object sender, EventArgs e)
        {
            // On every activation, Save is enabled only when there are unsaved changes. This
            // replaces the unconditional enable done by CloseAwait.
            SalvarButtonItem.Enabled = IsChanged;
        }

        private void BindingService_PropertyChangedEvent(object sender, EventArgs e)
        {
            SalvarButtonItem.Enabled = true;
            this.IsChanged = true;
        }

        private void DxValidationProvider_ValidationFailed(object sender, ValidationFailedEventArgs e)
        {
            this.IsValidEdit = false;
        }

        private void DxValidationProvider_ValidationSucceeded(object sender, ValidationSucceededEventArgs e)
        {
            this.IsValidEdit = true;
        }

        private void SalvarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Validate runs every registered rule, and EndEdit is called only when all of them
            // pass. The click does not reset IsChanged; ConfirmChanges does that.
            this.IsValidEdit = this.dxValidationProvider.Validate();
            if (IsValidEdit)
            {
                BindingService.EndEdit();
            }
        }

        #endregion

        public void UndoChanges()
        {
            BindingService.CancelEdit();
            IsChanged = false;
        }

        public void ConfirmChanges()
        {
            BindingService.EndEdit();
            IsChanged = false;
            // Also closes any overlay opened by ShowAwait.
            CloseAwait();
        }

        public void ShowAwait()
        {
            // Save stays disabled while the overlay is shown.
            SalvarButtonItem.Enabled = false;
            _overlayHandle = SplashScreenManager.ShowOverlayForm(this, _overlayWindowOptions);
        }

        public void CloseAwait()
        {
            // Re-enables Save even when nothing has changed. When no overlay has been shown, the
            // ?. skips the Close call.
            SalvarButtonItem.Enabled = true;
            _overlayHandle?.Close();
        }
    }
}
