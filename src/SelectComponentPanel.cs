/*
 * Shows the install items as a checked list on the component page and writes each tick back
 * through the controller into the shared model. The list is rebuilt from InstallItems each time
 * the control loads, and selecting an entry shows that item's description. The constructor
 * subscribes to two model events, and Dispose(bool) unsubscribes from them.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Zentelix.EsCloud.Install
{
    public partial class SelectComponentPanel : UserControl, IInstallPanel, IDisposable
    {
        /// <summary>
        /// Subscribes to model events. They are removed when the panel is disposed.
        /// </summary>
        public SelectComponentPanel(InstallController installController)
        {
            InitializeComponent();
            InstallController = installController;
            InstallController.InstallModel.PropertyChanged += InstallModel_PropertyChanged;
            InstallController.InstallModel.ReportInstallProgress += InstallModel_ReportInstallProgress;
            chkListInstallItems.DisplayMember = "DisplayName";
            chkListInstallItems.ValueMember = "Name";
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);            
            ResetInstallItems();
        }

        private void InstallModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            
        }

        private void InstallModel_ReportInstallProgress(object sender, EsCloudInstallEventArgs e)
        {

        }

        private void ResetInstallItems()
        {
            // Clear also removes the placeholder entry InitializeComponent adds, so list indexes
            // line up with InstallItems indexes.
            chkListInstallItems.Items.Clear();
            foreach (var installItem in InstallController.InstallModel.InstallItems)
            {
                chkListInstallItems.Items.Add(installItem, installItem.Installing);
            }
        }

        private void chkListInstallItems_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // ItemCheck fires before the box changes, so NewValue holds the state being applied;
            // the index lookup relies on the list having been filled in InstallItems order.
            InstallController.SetInstall(InstallController.InstallModel.InstallItems[e.Index].Name, e.NewValue == CheckState.Checked);
        }

        private void chkListInstallItems_SelectedValueChanged(object sender, EventArgs e)
        {
            // Guards against no selection, where SelectedIndex is -1, and against an index past
            // the end of the items.
            if (chkListInstallItems.SelectedIndex >= 0 && chkListInstallItems.SelectedIndex < this.InstallController.InstallModel.InstallItems.Count)
            {
                txtDescription.Text = InstallController.InstallModel.InstallItems[chkListInstallItems.SelectedIndex].Description;
            }            
        }

        #region IInstallPanel 成员

        public InstallController InstallController { get; set; }

        public void SetVisible()
        {
            Visible = InstallController.InstallModel.CurrentStep == InstallStep.SelectComponent;
        }

        #endregion

        #region IDisposable 成员
        bool _disposed;
        /// <summary>
        /// Goes through Component.Dispose, so the base disposal runs and Dispose(bool) lets go of
        /// the model, as when the form disposes the panel.
        /// </summary>
        void IDisposable.Dispose()
        {
            Dispose();
        }

        #endregion

    }
}
