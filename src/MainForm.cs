/*
 * Hosts the wizard. It creates the controller and the PanelManager that share one model, puts the
 * pages in the left pane and sets the buttons from model property changes. Step changes decide
 * which buttons show, the Processing flag turns every button off while work runs, and HasError
 * blocks Next on the Warning step. Closing the form ends the whole process.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Zentelix.EsCloud.Install
{
	public partial class MainForm : Form
	{
		private readonly InstallController _installController;

		private readonly PanelManager _panelManager;

		public MainForm()
		{
			_installController = new InstallController();
			_panelManager = new PanelManager(_installController);
			InitializeComponent();
			_installController.InstallModel.PropertyChanged += InstallModel_PropertyChanged;
			_installController.InitDefaultInstaller();
			// 加载默认面板
			_panelManager.AddDefaultPanels(splitContainer.Panel1);
			// Runs after AddDefaultPanels, so any CurrentStep change raised for the first step
			// finds the pages registered and can make one of them visible.
			Start();
		}

		private void InstallModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			try
			{
				if (e.PropertyName == "CurrentStep")
				{
					// Starts from the default layout, so a step without its own block below, such
					// as Warning, shows Back, Next and Cancel.
					InitDisplay();
					if (_installController.InstallModel.CurrentStep == InstallStep.Introduce)
					{
						btnPreStep.Visible = false;
						btnNextStep.Visible = true;
						btnCancle.Visible = true;
						btnFinish.Visible = false;
						btnShowLog.Visible = false;
					}

					if (_installController.InstallModel.CurrentStep == InstallStep.Install)
					{
						btnPreStep.Visible = false;
						btnNextStep.Visible = true;
						btnCancle.Visible = false;
						btnFinish.Visible = false;
						btnShowLog.Visible = false;
					}

					if (_installController.InstallModel.CurrentStep == InstallStep.ShowResult)
					{
						btnPreStep.Visible = false;
						btnNextStep.Visible = false;
						btnCancle.Visible = false;
						btnFinish.Visible = true;
						btnShowLog.Visible = true;
					}
				}


				if (e.PropertyName == "Processing")
				{
					// All five buttons follow this flag together, so no button can be clicked
					// while Processing is true.
					if (_installController.InstallModel.Processing)
					{
						btnPreStep.Enabled = false;
						btnNextStep.Enabled = false;
						btnCancle.Enabled = false;
						btnFinish.Enabled = false;
						btnShowLog.Enabled = false;
					}
					else
					{
						btnPreStep.Enabled = true;
						btnNextStep.Enabled = true;
						btnCancle.Enabled = true;
						btnFinish.Enabled = true;
						btnShowLog.Enabled = true;
					}
				}
				// Next is off on the Warning step while the check lists a problem, and on again on
				// any other step or after a check that finds none.
				if (e.PropertyName == "HasError" || e.PropertyName == "CurrentStep")
				{
					btnNextStep.Enabled = !(_installController.InstallModel.HasError && _installController.InstallModel.CurrentStep == InstallStep.Warning);
				}
			}
			catch (Exception ex)
			{
				// Errors raised while updating the buttons are logged instead of being passed back
				// to the code that raised the event.
				FileLog.Log(ex.Message, ex);
			}
		}

		private void InitDisplay()
		{
			btnPreStep.Visible = true;
			btnNextStep.Visible = true;
			btnCancle.Visible = true;
			btnFinish.Visible = false;
			btnShowLog.Visible = false;
		}

		private void Start()
		{
			_installController.SetSetp(InstallStep.Introduce);
		}

		private void btnNextStep_Click(object sender, EventArgs e)
		{
			_installController.NextStep();
		}

		private void btnPreStep_Click(object sender, EventArgs e)
		{
			_installController.PreStep();
		}

		private void btnShowLog_Click(object sender, EventArgs e)
		{
			// Opens the log file with the program associated with its type.
			System.Diagnostics.Process.Start(FileLog.LogFileName);
		}

		private void btnCancle_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void btnFinish_Click(object sender, EventArgs e)
		{
			Close();
		}

		protected override void OnClosed(EventArgs e)
		{
			base.OnClosed(e);
			// Exit ends the process with code 0 once the form has closed, taking down any other
			// windows or threads still running.
			Environment.Exit(0);
		}
	}
}
