/*
 * Lists product variant properties in a tree and shows the values of the selected property in a
 * grid, adding new properties and values through dialogs. On load the tree is filled from the
 * property list, and each node's Tag keeps the property object. Clicking a node selects it and
 * refreshes the grid, whose load and filter handlers both read the selected node's tag and fetch
 * that property's values. The tree's selected node is the shared state: the grid and new-value
 * handlers return early when no node is selected or its tag is not a property.
 */
namespace ElteRio.LinkedPOS
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Windows.Forms;

	using System.Data;

	using ElteRio.Windows;
	using ElteRio.Common;
	using ElteRio.LinkedPOS.IntegrationKit;


	[ToolboxItem(false)]
	public partial class ProductVariantPropertiesListControl : UserControl
	{
		public ProductVariantPropertiesListControl()
		{
			InitializeComponent();
		}

		private void ProductVariantPropertiesListControl_Load(object sender, EventArgs e)
		{
			// Returns early in the designer so that no service call runs there.
			if (DesignMode)
			{
				return;
			}

			List<VMLSTProperties2> vmPropertiesList = null;
			// The tree stays empty if the call fails or returns no properties; String.Format turns
			// a null name into empty node text.
			if (CClientContext.Current.LinkedPOS.GetProperties2List(ref vmPropertiesList) == ElteRio.LinkedPOS.Exceptions.enReturnCode.Success && vmPropertiesList?.Count > 0)
			{
				foreach (VMLSTProperties2 vmProperty in vmPropertiesList)
				{
					tvItemProperties.Nodes.Add(new TreeNode()
					{
						Text = String.Format("{0}", vmProperty.PropertyName),
						Tag = vmProperty
					});
				}
			}
		}

		private void btnNewItemProperty_Click(object sender, EventArgs e)
		{
			VMLSTProperties2 vmProperty = new VMLSTProperties2();
			using (ItemPropertyDialog dlg = new ItemPropertyDialog())
			{
				if (dlg.ShowDialog(FindForm()) != DialogResult.OK)
				{
					return;
				}
				vmProperty.PropertyName = dlg.NAME;
			}

			// The duplicate check is case-insensitive and compares only against node text, so
			// "Color" is rejected when "color" is already listed.
			bool bExists = false;
			string propertyName = String.Format("{0}", vmProperty.PropertyName);
			foreach (var node in tvItemProperties.Nodes)
			{
				if (String.Compare(((TreeNode)node).Text, propertyName, true) == 0)
				{
					bExists = true;
					break;
				}
			}
			if (!bExists)
			{
				CClientContext.Current.LinkedPOS.SaveUpdateProperty2(vmProperty);
				TreeNode tn = new TreeNode()
				{
					Text = propertyName,
					Tag = vmProperty
				};
				tvItemProperties.Nodes.Add(tn);
				// Selecting the new node makes a following new-value click target this property.
				tvItemProperties.SelectedNode = tn;
			}
			else
			{
				Msg.Err(String.Format(CLocale.GetTextByName("ERR_ALREADY_EXISTS", "{0} already exists."), propertyName));
			}
		}

		private void tvItemProperties_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
		{
			if(e.Node != null)
			{
				tvItemProperties.SelectedNode = e.Node;
				// Only nodes tagged with a property reload the grid.
				if (e.Node.Tag is VMLSTProperties2)
				{
					GridPropertyValues.RefreshCurrentPage(false);
				}
			}
		}

		private void GridPropertyValues__OnGridViewLoad(bool includeImages, ref System.Data.DataTable dataSource)
		{
			// Loading is treated as filtering with a null filter list, so both paths share one
			// query.
			GridPropertyValues__OnGridViewFilter(null, includeImages, ref dataSource);
		}

		private void GridPropertyValues__OnGridViewFilter(List<ElteRio.Windows.CFilter> filtersList, bool includeImages, ref System.Data.DataTable dataSource)
		{
			VMLSTProperties2 vmProperty = null;
			// The tree is read inside InvokeUIMethod; the return there only leaves the delegate,
			// so vmProperty stays null and the check below ends the handler.
			CUtility.InvokeUIMethod(FindForm(), delegate
			{
				if (tvItemProperties.SelectedNode == null)
				{
					return;
				}
				vmProperty = tvItemProperties.SelectedNode.Tag as VMLSTProperties2;
			});
			if (vmProperty == null)
			{
				return;
			}

			List<VMLSTPropertyValues2> vmPropertyValuesList = null;
			// Filters are transformed before the call, or passed as null when loading; a failed or
			// empty result sets dataSource to null rather than to an empty table.
			if (CClientContext.Current.LinkedPOS.GetPropertyValues2List(vmProperty.PropertyName, ref vmPropertyValuesList, (filtersList != null ? filtersList.Transform() : null)) == ElteRio.LinkedPOS.Exceptions.enReturnCode.Success && vmPropertyValuesList?.Count > 0)
			{
				dataSource = CTypeHelper.ToDataTable(vmPropertyValuesList, true);
			}
			else
			{
				dataSource = null;
			}
		}

		private void GridPropertyValues__OnNewButtonClicked(ref System.Data.DataRow _DataRow)
		{
			if (tvItemProperties.SelectedNode == null)
			{
				return;
			}

			VMLSTProperties2 vmProperty = tvItemProperties.SelectedNode.Tag as VMLSTProperties2;
			if (vmProperty == null)
			{
				return;
			}

			VMLSTPropertyValues2 vmPropertyValue = new VMLSTPropertyValues2();
			using (ItemPropertyValueDialog dlg = new ItemPropertyValueDialog() { NAME = vmProperty.PropertyName })
			{
				if (dlg.ShowDialog(FindForm()) != DialogResult.OK)
				{
					return;
				}
				vmPropertyValue.PropertyName = vmProperty.PropertyName;
				vmPropertyValue.PropertyValue = dlg.VALUE;
				vmPropertyValue.PropertyCode = dlg.CODE;
				vmPropertyValue.PropertyGroup = dlg.GROUP;

				List<VMLSTPropertyValues2> vmPropertyValuesList = null;
				// Existing values are fetched unfiltered, then the value and the code are each
				// compared case-insensitively, value first, and the first match shows an error and
				// stops. If the fetch fails or finds nothing, the value is saved without these
				// checks.
				if (CClientContext.Current.LinkedPOS.GetPropertyValues2List(vmProperty.PropertyName, ref vmPropertyValuesList, null) == ElteRio.LinkedPOS.Exceptions.enReturnCode.Success && vmPropertyValuesList?.Count > 0)
				{
					if (vmPropertyValuesList.Exists(pv => String.Compare(pv.PropertyValue, vmPropertyValue.PropertyValue, true) == 0))
					{
						ElteRio.Windows.Msg.Err(String.Format(ElteRio.Common.CLocale.GetTextByName("ERR_ALREADY_EXISTS", "{0} already exists."), vmPropertyValue.PropertyValue));
						return;
					}

					if (vmPropertyValuesList.Exists(pv => String.Compare(pv.PropertyCode, vmPropertyValue.PropertyCode, true) == 0))
					{
						ElteRio.Windows.Msg.Err(String.Format(ElteRio.Common.CLocale.GetTextByName("ERR_ALREADY_EXISTS", "{0} already exists."), vmPropertyValue.PropertyCode));
						return;
					}
				}
				// The grid refreshes only after a successful save.
				if (CClientContext.Current.LinkedPOS.SaveUpdatePropertyValue2(vmPropertyValue) == ElteRio.LinkedPOS.Exceptions.enReturnCode.Success)
				{
					GridPropertyValues.RefreshCurrentPage(false);
				}
			}
		}
	}
}
