using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Zentelix.EsCloud.Install
{
	/// <summary>
	/// The SelectProduct page. InstallProduct and InstallServerRole have fields, which data binding
	/// does not reach, so the lists are filled and read back in code. What the user changes goes
	/// straight into the model, where GetCurrentProducts reads it at install.
	/// </summary>
	public partial class SelectProductPanel : UserControl, IInstallPanel
	{
		public SelectProductPanel(InstallController installController)
		{
			InitializeComponent();
			InstallController = installController;
		}

		private List<InstallProduct> Products
		{
			get { return InstallController.InstallModel.InstallProducts; }
		}

		/// <summary>
		/// Each product has roles of its own: the selected product's are the ones shown.
		/// </summary>
		private List<InstallServerRole> ServerRoles
		{
			get { return Products[chkListProducts.SelectedIndex].ServerRoles; }
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			foreach (var product in Products)
			{
				chkListProducts.Items.Add(product.ProductCatogrey, product.IsChecked);
			}
			if (chkListProducts.Items.Count > 0)
			{
				chkListProducts.SelectedIndex = 0;
			}
		}

		private void chkListProducts_ItemCheck(object sender, ItemCheckEventArgs e)
		{
			Products[e.Index].IsChecked = e.NewValue == CheckState.Checked;
		}

		private void chkListProducts_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (chkListProducts.SelectedIndex >= 0)
			{
				txtInstallPath.Text = Products[chkListProducts.SelectedIndex].InstallPath;
				chkListServerRoles.Items.Clear();
				foreach (var serverRole in ServerRoles)
				{
					chkListServerRoles.Items.Add(serverRole.ServerRoleName, serverRole.IsChecked);
				}
			}
		}

		private void txtInstallPath_TextChanged(object sender, EventArgs e)
		{
			if (chkListProducts.SelectedIndex >= 0)
			{
				Products[chkListProducts.SelectedIndex].InstallPath = txtInstallPath.Text;
			}
		}

		private void chkListServerRoles_ItemCheck(object sender, ItemCheckEventArgs e)
		{
			ServerRoles[e.Index].IsChecked = e.NewValue == CheckState.Checked;
		}

		public InstallController InstallController { get; set; }

		public void SetVisible()
		{
			Visible = InstallController.InstallModel.CurrentStep == InstallStep.SelectProduct;
		}
	}
}
