/*
 * Owns the wizard's pages. It builds each page once, keeps it under a name and adds it to a
 * container. On every CurrentStep change, it asks each page to set its own visibility. Pages start
 * hidden and fill the container, so the step decides which page shows, and each page shown here
 * checks for a single step of its own. Dispose removes the model handler but leaves the pages to
 * the container that holds them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Zentelix.EsCloud.Install
{
	public class PanelManager:IDisposable
	{
		private readonly InstallController _installController;

		/// <summary>
		/// Keys are the page type names. Dictionary.Add throws on a repeated key, so
		/// AddDefaultPanels can run only once per manager.
		/// </summary>
		private readonly Dictionary<string, IInstallPanel> _panels = new Dictionary<string, IInstallPanel>();

		public PanelManager(InstallController installController)
		{
			_installController = installController;
			_installController.InstallModel.PropertyChanged += InstallModel_CurrentSetpChanged;
		}

		private void InstallModel_CurrentSetpChanged(object sender, PropertyChangedEventArgs e)
		{
			// Other property changes are ignored, since visibility depends only on CurrentStep.
			if(e.PropertyName != "CurrentStep") return;
			foreach (var installPanel in _panels.Values)
			{
				installPanel.SetVisible();
			}
		}

		public void AddDefaultPanels(Control panelContainer)
		{
			// Each page subscribes to the model in its constructor, so this is where all page
			// handlers get attached.
			var mainPanel = new MainPanel(_installController) { Visible = false, Dock = DockStyle.Fill };
			_panels.Add("MainPanel", mainPanel);
			panelContainer.Controls.Add(mainPanel);

			var selectPathPanel = new SelectPathPanel(_installController) { Visible = false, Dock = DockStyle.Fill };
			_panels.Add("SelectPathPanel", selectPathPanel);
			panelContainer.Controls.Add(selectPathPanel);

			var selectComponentPanel = new SelectComponentPanel(_installController) { Visible = false, Dock = DockStyle.Fill };
			_panels.Add("SelectComponentPanel", selectComponentPanel);
			panelContainer.Controls.Add(selectComponentPanel);

			var selectProductPanel = new SelectProductPanel(_installController) { Visible = false, Dock = DockStyle.Fill };
			_panels.Add("SelectProductPanel", selectProductPanel);
			panelContainer.Controls.Add(selectProductPanel);

			var selectSettingCenterPanel = new SelectSettingCenterPanel(_installController) { Visible = false, Dock = DockStyle.Fill };
			_panels.Add("SelectSettingCenterPanel", selectSettingCenterPanel);
			panelContainer.Controls.Add(selectSettingCenterPanel);

			var warningPanel = new WarningPanel(_installController) { Visible = false, Dock = DockStyle.Fill };
			_panels.Add("WarningPanel", warningPanel);
			panelContainer.Controls.Add(warningPanel);

			var installProcessPanel = new InstallProcessPanel(_installController) { Visible = false, Dock = DockStyle.Fill };
			_panels.Add("InstallProcessPanel", installProcessPanel);
			panelContainer.Controls.Add(installProcessPanel);

			var installResultPanel = new InstallResultPanel(_installController) { Visible = false, Dock = DockStyle.Fill };
			_panels.Add("InstallResultPanel", installResultPanel);
			panelContainer.Controls.Add(installResultPanel);
			

		}

		#region Implementation of IDisposable

		private bool disposed;
		/// <summary>
		/// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
		/// </summary>
		public void Dispose()
		{
			// The flag makes a second Dispose do nothing.
			if (!disposed)
			{
				_installController.InstallModel.PropertyChanged -= InstallModel_CurrentSetpChanged;
				disposed = true;
			}
		}

		#endregion
	}
}
