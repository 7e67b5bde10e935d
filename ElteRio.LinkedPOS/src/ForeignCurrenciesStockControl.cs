/*
 * Shows foreign-currency stock as a list of currencies on the left that filters a grid on the
 * right. On load it sets whether an OfficeName column is shown, based on the edition, then fills
 * the list from GetForeignCurrencies. Clicking an entry stores its currency in
 * m_SelectedForeignCurrency and refreshes the grid. The grid's load and filter handlers then add a
 * CurrencyISOFK filter before calling GetForeignCurrencyStock. The remove button or a double-click
 * opens a withdrawal dialog for that row's currency and posts the withdrawal. On success the list
 * and the grid are reloaded.
 */
using ElteRio.Common;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.Windows;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
namespace ElteRio.LinkedPOS
{
	[ToolboxItem(false)]
	public class ForeignCurrenciesStockControl : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Set by the first RefreshListControl call, so the splitter is moved to 250 only once.
		/// </summary>
		private bool m_IsLoadedFirstTime;

		/// <summary>
		/// Null when the "All" entry, whose Tag is null, is clicked; the grid is then not filtered
		/// by currency.
		/// </summary>
		private VMAccountingFX m_SelectedForeignCurrency;

		/// <summary>
		/// Filled by LoadForeignCurrenciesTreeView each time the list is rebuilt.
		/// </summary>
		private SortedList<int, VMAccountingFX> vmMultiCurrencies;

		private IContainer components;

		public GridViewSimple GridForeignCurrencyStock;

		private SplitContainer splitterMain;

		private TableLayoutPanelEx tblTreeView;

		private TreeView tvForeignCurrencies;

		private Heading1 lblItemProperties;

		private ToolStrip tsItemProperties;

		public ForeignCurrenciesStockControl()
		{
			InitializeComponent();
		}

		private void StartEndOfDayHistoryListControl_Load(object sender, System.EventArgs e)
		{
			if (this.IsDesignMode())
			{
				return;
			}
			// The column is found by DataPropertyName, and its visibility is changed only if such
			// a column exists.
			if (GridForeignCurrencyStock._Columns != null && GridForeignCurrencyStock._Columns.FirstOrDefault((CGridColumn x) => string.Compare(x.DataPropertyName, "OfficeName") == 0) != null)
			{
				GridForeignCurrencyStock._Columns.FirstOrDefault((CGridColumn x) => string.Compare(x.DataPropertyName, "OfficeName") == 0).Visible = (CClientContext.Current.LinkedPOS.Edition == enEdition.ABCProPlus);
			}
			LoadForeignCurrenciesTreeView();
		}

		private void tvForeignCurrencies_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
		{
			m_SelectedForeignCurrency = (e.Node.Tag as VMAccountingFX);
			CUtility.InvokeUIMethod(FindForm(), delegate
			{
				try
				{
					if (GridForeignCurrencyStock != null)
					{
						GridForeignCurrencyStock.RefreshCurrentPage(false);
					}
				}
				catch
				{
				}
			});
		}

		/// <summary>
		/// Loading goes through the filter handler with no user filters, so the only filter is the
		/// selected currency, if there is one.
		/// </summary>
		private void GridForeignCurrencyLedger__OnGridViewLoad(bool includeImages, ref DataTable dataSource)
		{
			GridForeignCurrencyLedger__OnGridViewFilter(null, includeImages, ref dataSource);
		}

		private void GridForeignCurrencyLedger__OnGridViewFilter(List<CFilter> filtersList, bool includeImages, ref DataTable dataSource)
		{
			if (m_SelectedForeignCurrency != null)
			{
				// A list is created only when a currency must be added; otherwise a null list
				// stays null through to the call below.
				if (filtersList == null)
				{
					filtersList = new System.Collections.Generic.List<CFilter>();
				}
				CFilter item = new CFilter
				{
					ColumnName = "CurrencyISOFK",
					CLRDataType = typeof(string).ToString(),
					ContentType = enGridColumnContentType.ComboBox,
					Operator = "EqualTo"
				};
				item.Values.Add(m_SelectedForeignCurrency.CurrencyISOFK.ToString());
				item.Values.Add(m_SelectedForeignCurrency.CurrencyISOFK.ToString());
				filtersList.Add(item);
			}
			CClientContext.Current.LinkedPOS.GetForeignCurrencyStock((filtersList != null) ? filtersList.Transform() : null, ref dataSource);
		}

		private void GridForeignCurrencyLedger__OnRemoveButtonClicked(int _RowIndex, DataRow _RowData, ref bool _ShouldDeleteRow)
		{
			// The grid never deletes the row itself; stock changes only through the posted
			// withdrawal.
			_ShouldDeleteRow = false;
			if (!_RowData.IsValid())
			{
				return;
			}
			VMCurrencyStock vMCurrencyStock = CValueIjector.InjectFrom<VMCurrencyStock>(new VMCurrencyStock(), _RowData);
			decimal num = default(decimal);
			SortedList<int, VMAccountingFX> multiCurrencies = null;
			CClientContext.Current.LinkedPOS.GetForeignCurrencies(ref multiCurrencies);
			// The ISO codes are compared without regard to case, so "usd" matches "USD". If no
			// currency matches, or the lookup gives null, the dialog opens with a rate of 0.
			VMAccountingFX vMAccountingFX = (multiCurrencies != null) ? multiCurrencies.FirstOrDefault((KeyValuePair<int, VMAccountingFX> kvp) => string.Compare(kvp.Value.CurrencyISOFK, vMCurrencyStock.CurrencyISOFK, true) == 0).Value : null;
			if (vMAccountingFX != null)
			{
				num = vMAccountingFX.CurrencyExchangeRate;
			}
			using (MultiCurrencyWithdrawalDialog multiCurrencyWithdrawalDialog = new MultiCurrencyWithdrawalDialog
			{
				ForeignCurrencyCode = vMCurrencyStock.CurrencyISOFK,
				ForeignCurrencySymbol = vMCurrencyStock.CurrencySymbol,
				ForeignCurrencyName = vMCurrencyStock.CurrencyName,
				ExchangeRate = num
			})
			{
				if (multiCurrencyWithdrawalDialog.ShowDialog(FindForm()) == DialogResult.OK)
				{
					// The amount, rate and exchanged amount come from the dialog, so a rate the
					// user edited there is the one posted, under the current start/end-of-day id.
					enReturnCode enReturnCode = CClientContext.Current.LinkedPOS.PostForeignCurrencyWithdrawal(CRuntimeSettings.StartEndOfDayId, vMCurrencyStock.CurrencyISOFK, multiCurrencyWithdrawalDialog.Amount, multiCurrencyWithdrawalDialog.ExchangeRate, multiCurrencyWithdrawalDialog.ExchangedAmount);
					if (enReturnCode == enReturnCode.NoError)
					{
						RefreshListControl();
					}
					else
					{
						// The name of the return code is used as the locale key for the error
						// text.
						Msg.Err(CLocale.GetTextByName(enReturnCode.ToString()), null);
					}
				}
			}
		}

		private void GridForeignCurrencyLedger__OnRowDoubleClicked(int _RowIndex, DataRow _RowData)
		{
			// A double-click opens the same withdrawal flow, and the delete flag it returns is
			// ignored.
			bool flag = false;
			GridForeignCurrencyLedger__OnRemoveButtonClicked(_RowIndex, _RowData, ref flag);
		}

		public void RefreshListControl()
		{
			CUtility.InvokeUIMethod(FindForm(), delegate
			{
				try
				{
					if (GridForeignCurrencyStock != null)
					{
						// Rebuilding the list does not clear m_SelectedForeignCurrency, so the
						// grid refresh below keeps the previous currency filter.
						LoadForeignCurrenciesTreeView();
						GridForeignCurrencyStock.RefreshCurrentPage(false);
						if (!m_IsLoadedFirstTime)
						{
							m_IsLoadedFirstTime = true;
							splitterMain.SplitterDistance = 250;
						}
					}
				}
				catch
				{
				}
			});
		}

		private void LoadForeignCurrenciesTreeView()
		{
			// The list is cleared first, so repeated reloads do not add the same entries twice.
			tvForeignCurrencies.Nodes.Clear();
			tvForeignCurrencies.Nodes.Add(new TreeNode
			{
				Text = CLocale.GetTextByName("ALL", "All"),
				Tag = null
			});
			// Currency entries are added only when the call returns NoError and at least one
			// currency comes back; otherwise only "All" is listed.
			if (CClientContext.Current.LinkedPOS.GetForeignCurrencies(ref vmMultiCurrencies) == enReturnCode.NoError && vmMultiCurrencies?.Count > 0)
			{
				foreach (KeyValuePair<int, VMAccountingFX> vmMultiCurrency in vmMultiCurrencies)
				{
					tvForeignCurrencies.Nodes.Add(new TreeNode
					{
						Text = vmMultiCurrency.Value.CurrencyISOFK + " (" + vmMultiCurrency.Value.CurrencySymbol + ")",
						Tag = vmMultiCurrency.Value
					});
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout and wires the grid events, the list click and Load. The EXCHANGE_RATE
		/// column is bound to CostNetPerUnit.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			CGridColumn colCurrencyCode = new CGridColumn();
			CGridColumn colCurrencySymbol = new CGridColumn();
			CGridColumn colCurrencyName = new CGridColumn();
			CGridColumn colCreatedDate = new CGridColumn();
			CGridColumn colUnitsAvailable = new CGridColumn();
			CGridColumn colExchangeRate = new CGridColumn();
			GridForeignCurrencyStock = new GridViewSimple();
			splitterMain = new SplitContainer();
			tblTreeView = new TableLayoutPanelEx(components);
			tvForeignCurrencies = new TreeView();
			lblItemProperties = new Heading1();
			tsItemProperties = new ToolStrip();
			((ISupportInitialize)splitterMain).BeginInit();
			splitterMain.Panel1.SuspendLayout();
			splitterMain.Panel2.SuspendLayout();
			splitterMain.SuspendLayout();
			tblTreeView.SuspendLayout();
			SuspendLayout();
			GridForeignCurrencyStock._ActiveRow = null;
			colCurrencyCode._Increment = new decimal(new int[] { 1, 0, 0, 0 });
			colCurrencyCode._MaximumValue = new decimal(new int[] { int.MaxValue, 0, 0, 0 });
			colCurrencyCode._MinimumValue = new decimal(new int[4]);
			colCurrencyCode.AllowFilter = true;
			colCurrencyCode.AllowSorting = true;
			colCurrencyCode.ContentAlign = HorizontalAlignment.Left;
			colCurrencyCode.ContentType = enGridColumnContentType.ComboBox;
			colCurrencyCode.DataPropertyName = "CurrencyISOFK";
			colCurrencyCode.DisplayFormat = "";
			colCurrencyCode.DisplayName = "CODE";
			colCurrencyCode.DisplayOrder = 0;
			colCurrencyCode.Expression = "";
			colCurrencyCode.ReadOnly = true;
			colCurrencyCode.Visible = true;
			colCurrencyCode.Width = 80;
			colCurrencyCode.WidthStyle = enColumnWidthStyle.Fixed;
			colCurrencySymbol._Increment = new decimal(new int[] { 1, 0, 0, 0 });
			colCurrencySymbol._MaximumValue = new decimal(new int[] { int.MaxValue, 0, 0, 0 });
			colCurrencySymbol._MinimumValue = new decimal(new int[4]);
			colCurrencySymbol.AllowFilter = true;
			colCurrencySymbol.AllowSorting = true;
			colCurrencySymbol.ContentAlign = HorizontalAlignment.Left;
			colCurrencySymbol.ContentType = enGridColumnContentType.ComboBox;
			colCurrencySymbol.DataPropertyName = "CurrencySymbol";
			colCurrencySymbol.DisplayFormat = "";
			colCurrencySymbol.DisplayName = "SYMBOL";
			colCurrencySymbol.DisplayOrder = 1;
			colCurrencySymbol.Expression = "";
			colCurrencySymbol.ReadOnly = true;
			colCurrencySymbol.Visible = true;
			colCurrencySymbol.Width = 80;
			colCurrencySymbol.WidthStyle = enColumnWidthStyle.Fixed;
			colCurrencyName._Increment = new decimal(new int[] { 1, 0, 0, 0 });
			colCurrencyName._MaximumValue = new decimal(new int[] { int.MaxValue, 0, 0, 0 });
			colCurrencyName._MinimumValue = new decimal(new int[4]);
			colCurrencyName.AllowFilter = true;
			colCurrencyName.AllowSorting = true;
			colCurrencyName.ContentAlign = HorizontalAlignment.Left;
			colCurrencyName.ContentType = enGridColumnContentType.ComboBox;
			colCurrencyName.DataPropertyName = "CurrencyName";
			colCurrencyName.DisplayFormat = "";
			colCurrencyName.DisplayName = "NAME";
			colCurrencyName.DisplayOrder = 2;
			colCurrencyName.Expression = "";
			colCurrencyName.ReadOnly = true;
			colCurrencyName.Visible = true;
			colCurrencyName.Width = 200;
			colCurrencyName.WidthStyle = enColumnWidthStyle.Fixed;
			colCreatedDate._Increment = new decimal(new int[] { 1, 0, 0, 0 });
			colCreatedDate._MaximumValue = new decimal(new int[] { int.MaxValue, 0, 0, 0 });
			colCreatedDate._MinimumValue = new decimal(new int[4]);
			colCreatedDate.AllowFilter = true;
			colCreatedDate.AllowSorting = true;
			colCreatedDate.ContentAlign = HorizontalAlignment.Right;
			colCreatedDate.ContentType = enGridColumnContentType.DateTime;
			colCreatedDate.DataPropertyName = "CreatedDate";
			colCreatedDate.DisplayFormat = "dddd, MMMM d, yyyy h:mm:ss tt";
			colCreatedDate.DisplayName = "DATE";
			colCreatedDate.DisplayOrder = 3;
			colCreatedDate.Expression = "";
			colCreatedDate.ReadOnly = true;
			colCreatedDate.Visible = true;
			colCreatedDate.Width = 200;
			colCreatedDate.WidthStyle = enColumnWidthStyle.Fixed;
			colUnitsAvailable._AggregateType = enAggregateType.Sum;
			colUnitsAvailable._DecimalPlaces = 2;
			colUnitsAvailable._Increment = new decimal(new int[] { 5, 0, 0, 131072 });
			colUnitsAvailable._MaximumValue = new decimal(new int[] { int.MaxValue, 0, 0, 0 });
			colUnitsAvailable._MinimumValue = new decimal(new int[4]);
			colUnitsAvailable.AllowFilter = true;
			colUnitsAvailable.AllowSorting = true;
			colUnitsAvailable.ContentAlign = HorizontalAlignment.Right;
			colUnitsAvailable.ContentType = enGridColumnContentType.Decimal;
			colUnitsAvailable.DataPropertyName = "UnitsAvailable";
			colUnitsAvailable.DisplayFormat = "0.00";
			colUnitsAvailable.DisplayName = "AVAILABLE";
			colUnitsAvailable.DisplayOrder = 4;
			colUnitsAvailable.Expression = "";
			colUnitsAvailable.ReadOnly = true;
			colUnitsAvailable.Visible = true;
			colUnitsAvailable.Width = 100;
			colUnitsAvailable.WidthStyle = enColumnWidthStyle.Fixed;
			colExchangeRate._DecimalPlaces = 2;
			colExchangeRate._Increment = new decimal(new int[] { 5, 0, 0, 131072 });
			colExchangeRate._MaximumValue = new decimal(new int[] { int.MaxValue, 0, 0, 0 });
			colExchangeRate._MinimumValue = new decimal(new int[4]);
			colExchangeRate.AllowFilter = true;
			colExchangeRate.AllowSorting = true;
			colExchangeRate.ContentAlign = HorizontalAlignment.Right;
			colExchangeRate.ContentType = enGridColumnContentType.Decimal;
			colExchangeRate.DataPropertyName = "CostNetPerUnit";
			colExchangeRate.DisplayFormat = "0.00";
			colExchangeRate.DisplayName = "EXCHANGE_RATE";
			colExchangeRate.DisplayOrder = 5;
			colExchangeRate.Expression = "";
			colExchangeRate.ReadOnly = true;
			colExchangeRate.Visible = true;
			colExchangeRate.Width = 100;
			colExchangeRate.WidthStyle = enColumnWidthStyle.Fixed;
			GridForeignCurrencyStock._Columns = new CGridColumn[]
			{
				colCurrencyCode,
				colCurrencySymbol,
				colCurrencyName,
				colCreatedDate,
				colUnitsAvailable,
				colExchangeRate
			};
			GridForeignCurrencyStock._HeadingText = "FOREIGN_CURRENCY_STOCK";
			GridForeignCurrencyStock._SelectedFilter = null;
			GridForeignCurrencyStock._ShowDefaultImageButton = false;
			GridForeignCurrencyStock._ShowDeleteButton = false;
			GridForeignCurrencyStock._ShowEditButton = false;
			GridForeignCurrencyStock._ShowNewButton = false;
			GridForeignCurrencyStock._ShowOkButton = false;
			GridForeignCurrencyStock._ShowRemoveButton = true;
			GridForeignCurrencyStock._ShowViewButton = false;
			GridForeignCurrencyStock._StatusText = "Status";
			GridForeignCurrencyStock.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			GridForeignCurrencyStock.Dock = DockStyle.Fill;
			GridForeignCurrencyStock.IsActiveAcontrol = false;
			GridForeignCurrencyStock.Location = new Point(0, 0);
			GridForeignCurrencyStock.Margin = new Padding(0);
			GridForeignCurrencyStock.MinimumSize = new Size(100, 100);
			GridForeignCurrencyStock.Name = "GridForeignCurrencyStock";
			GridForeignCurrencyStock.Size = new Size(461, 448);
			GridForeignCurrencyStock.TabIndex = 0;
			GridForeignCurrencyStock._OnGridViewLoad += new GridViewLoad(GridForeignCurrencyLedger__OnGridViewLoad);
			GridForeignCurrencyStock._OnGridViewFilter += new GridViewFilter(GridForeignCurrencyLedger__OnGridViewFilter);
			GridForeignCurrencyStock._OnRemoveButtonClicked += new RemoveButtonClicked(GridForeignCurrencyLedger__OnRemoveButtonClicked);
			GridForeignCurrencyStock._OnRowDoubleClicked += new RowDoubleClicked(GridForeignCurrencyLedger__OnRowDoubleClicked);
			splitterMain.BorderStyle = BorderStyle.FixedSingle;
			splitterMain.Dock = DockStyle.Fill;
			splitterMain.Location = new Point(0, 0);
			splitterMain.Name = "splitterMain";
			splitterMain.Panel1.Controls.Add(tblTreeView);
			splitterMain.Panel2.Controls.Add(GridForeignCurrencyStock);
			splitterMain.Size = new Size(700, 450);
			splitterMain.SplitterDistance = 233;
			splitterMain.TabIndex = 1;
			tblTreeView.ColumnCount = 1;
			tblTreeView.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
			tblTreeView.Controls.Add(tvForeignCurrencies, 0, 2);
			tblTreeView.Controls.Add(lblItemProperties, 0, 0);
			tblTreeView.Controls.Add(tsItemProperties, 0, 1);
			tblTreeView.Dock = DockStyle.Fill;
			tblTreeView.Location = new Point(0, 0);
			tblTreeView.Name = "tblTreeView";
			tblTreeView.RowCount = 3;
			tblTreeView.RowStyles.Add(new RowStyle(SizeType.Absolute, 37f));
			tblTreeView.RowStyles.Add(new RowStyle(SizeType.Absolute, 36f));
			tblTreeView.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
			tblTreeView.Size = new Size(231, 448);
			tblTreeView.TabIndex = 2;
			tvForeignCurrencies.BorderStyle = BorderStyle.None;
			tvForeignCurrencies.Dock = DockStyle.Fill;
			tvForeignCurrencies.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			tvForeignCurrencies.HideSelection = false;
			tvForeignCurrencies.Location = new Point(3, 76);
			tvForeignCurrencies.Name = "tvForeignCurrencies";
			tvForeignCurrencies.Size = new Size(225, 369);
			tvForeignCurrencies.TabIndex = 1;
			tvForeignCurrencies.NodeMouseClick += new TreeNodeMouseClickEventHandler(tvForeignCurrencies_NodeMouseClick);
			lblItemProperties._ThemeEnabled = true;
			lblItemProperties.BackColor = Color.FromArgb(113, 186, 240);
			lblItemProperties.Dock = DockStyle.Fill;
			lblItemProperties.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			lblItemProperties.ForeColor = Color.FromArgb(247, 255, 255);
			lblItemProperties.Location = new Point(0, 0);
			lblItemProperties.Margin = new Padding(0);
			lblItemProperties.Name = "lblItemProperties";
			lblItemProperties.Size = new Size(231, 37);
			lblItemProperties.TabIndex = 2;
			lblItemProperties.Text = "FOREIGN_CURRENCY";
			lblItemProperties.TextAlign = ContentAlignment.MiddleCenter;
			tsItemProperties.AutoSize = false;
			tsItemProperties.Dock = DockStyle.Fill;
			tsItemProperties.Location = new Point(0, 37);
			tsItemProperties.Name = "tsItemProperties";
			tsItemProperties.Size = new Size(231, 36);
			tsItemProperties.TabIndex = 3;
			tsItemProperties.Text = "toolStrip1";
			AutoScaleDimensions = new SizeF(7f, 15f);
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(splitterMain);
			Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			Name = "ForeignCurrenciesStockControl";
			Size = new Size(700, 450);
			Load += new EventHandler(StartEndOfDayHistoryListControl_Load);
			splitterMain.Panel1.ResumeLayout(false);
			splitterMain.Panel2.ResumeLayout(false);
			((ISupportInitialize)splitterMain).EndInit();
			splitterMain.ResumeLayout(false);
			tblTreeView.ResumeLayout(false);
			ResumeLayout(false);
		}
	}
}
