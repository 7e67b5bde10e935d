/*
 * Shows one floor as a panel of table buttons and keeps their occupied state in step with the open
 * table orders fetched from the server. SetFloor wraps each table of a CRestaurantFloor in a
 * display object and adds it as a child button. RefreshFloor then queries the orders for this
 * floor and marks or clears each table through SetOccuppied. The mode given to SetFloor decides
 * how clicks behave: in mode 1 occupied tables are hidden and a press only raises
 * OnFloorDisplayObjectSelected, while other modes open the transfer menu, run a table transfer or
 * raise OnFloorDisplayObjectActivated.
 */
namespace ElteRio.LinkedPOS
{
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Windows.Forms;
	using ElteRio.Barcoder;
	using ElteRio.Common;
	using ElteRio.LinkedPOS.Exceptions;
	using ElteRio.LinkedPOS.IntegrationKit;
	using ElteRio.Windows;

	public class FloorDisplayCanvas : Panel
	{
		#region Properties

		/// <summary>
		/// Set by SetFloor and read by SetOccuppied and Table_MouseDown; the value 1 turns on
		/// hiding of occupied tables and selection-only clicks.
		/// </summary>
		int m_Mode;

		public int OrderId { get; set; }
		public string FloorName { get; set; }

		private List<IFloorDisplayObject> m_FloorObjectList = new List<IFloorDisplayObject>();
		public List<IFloorDisplayObject> FloorObjectList => m_FloorObjectList;

		/// <summary>
		/// Static, so one toolbar button is shared by every canvas. While it is checked, the next
		/// non-right press on an occupied table starts a transfer.
		/// </summary>
		static public ToolStripButton TransferTable { get; set; }
		ContextMenuStrip ctxPopupMenu;
		static public ToolStripButton TransferWaiter { get; set; }

		public IFloorDisplayObject SourceFloorObject { get; set; }
		public IFloorDisplayObject ActiveFloorObject { get; set; }

		#endregion

		#region Events
		public event FloorDisplayObjectSelected OnFloorDisplayObjectSelected;

		public event FloorDisplayObjectActivated OnFloorDisplayObjectActivated;
		#endregion

		#region Constructors
		public FloorDisplayCanvas()
		{
			this.DoubleBuffered = true;
			this.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.Selectable | ControlStyles.DoubleBuffer | ControlStyles.OptimizedDoubleBuffer, true);

			this.TabStop = true;
			this.AllowDrop = true;

			this.Margin = new Padding(0);
			this.Padding = new Padding(0);
			this.BackColor = Color.White;

			this.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular);

			// Each canvas builds one menu. It is attached to a table button only while that table
			// is occupied, and its handlers find the table again through the menu's SourceControl.
			ctxPopupMenu = new ContextMenuStrip();
			ctxPopupMenu.RenderMode = ToolStripRenderMode.Professional;
			ctxPopupMenu.Renderer = new ToolStripProfessionalRenderer(new ElteRio.Windows.MenuStripExProfessionalColorTable());
			ctxPopupMenu.Items.Add(new ToolStripMenuItem(CLocale.GetTextByName("TRANSFER_TABLE", "Transfer Table"), Properties.Resources.transfer_24x24, new EventHandler(this.btnTransferTable_Click)));
			ctxPopupMenu.Items.Add(new ToolStripMenuItem(CLocale.GetTextByName("TRANSFER_WAITER", "Transfer Waiter"), Properties.Resources.transfer_24x24, new EventHandler(this.btnTransferWaiter_Click)));
		}

		public FloorDisplayCanvas(IFloorDisplayObject _SourceFloorObject) : this()
		{
			this.SourceFloorObject = _SourceFloorObject;
		}
		#endregion

		#region Methods

		/// <summary>
		/// Does nothing for a null floor. Objects are appended to the existing list and controls,
		/// so calling this twice on one canvas shows each table twice. Line objects get no display
		/// object. Each wrapper is cast to Button, labelled with its floor object's text and wired
		/// to Table_MouseDown. Mode 1 loads occupancy straight away; other modes leave that to a
		/// later RefreshFloor call.
		/// </summary>
		public void SetFloor(CRestaurantFloor _Floor, int _Mode = 0)
		{
			if (_Floor == null) return;

			m_Mode = _Mode;

			this.OrderId = _Floor.OrderId;
			this.FloorName = _Floor.FloorName;

			IFloorObject floorObj = null;
			IFloorDisplayObject floorCanvasObj = null;

			for (int i = 0, j = _Floor.FloorObjectList.Count; i < j; ++i)
			{
				floorObj = _Floor.FloorObjectList[i];
				floorCanvasObj = null;
				switch (floorObj.ObjectType)
				{
					case enRestaurantFloorObjectType.RectangleTable:
						floorCanvasObj = new FloorDisplayRectangleTable(this, floorObj as RectangleTable);
						break;
					case enRestaurantFloorObjectType.OvalHorizontalTable:
						floorCanvasObj = new FloorDisplayOvalHorizontalTable(this, floorObj as OvalHorizontalTable);
						break;
					case enRestaurantFloorObjectType.OvalVerticalTable:
						floorCanvasObj = new FloorDisplayOvalVerticalTable(this, floorObj as OvalVerticalTable);
						break;
					case enRestaurantFloorObjectType.Line:
						break;
				}

				if (floorCanvasObj != null)
				{
					floorCanvasObj.SetSize(floorObj.Size.Width, floorObj.Size.Height);
					m_FloorObjectList.Add(floorCanvasObj);

					if (floorCanvasObj.FloorObject.ObjectType != enRestaurantFloorObjectType.Line)
					{
						Button t = floorCanvasObj as Button;
						t.Text = floorCanvasObj.FloorObject.Text;
						t.MouseDown += new MouseEventHandler(Table_MouseDown);
						this.Controls.Add(t);
					}
				}
			}

			if (_Mode == 1)
			{
				this.RefreshFloor();
			}
		}

		public void RefreshFloor()
		{
			// Serializes refreshes of this canvas; Monitor is re-entrant, so a nested call on the
			// same thread does not block.
			lock (m_FloorRefreshLocker)
			{
				List<VMRestuOrder> _Orders = null;

				// The three filters ask for table orders on this floor whose status is Ordered, so
				// orders in any other status leave their tables vacant.
				List<CFilter> flist = new List<CFilter>();
				CFilter f = new CFilter()
				{
					CLRDataType = typeof(int).ToString(),
					ColumnName = "OrderSourceTypeIdFK",
					ContentType = enGridColumnContentType.Value,
					Operator = "EqualTo",
					Values = new List<object>() { ((int) enOrderSourceType.TableOrder).ToString(), ((int) enOrderSourceType.TableOrder).ToString() }
				};
				flist.Add(f);
				f = new CFilter()
				{
					CLRDataType = typeof(int).ToString(),
					ColumnName = "FloorId",
					ContentType = enGridColumnContentType.Value,
					Operator = "EqualTo",
					Values = new List<object>() { this.OrderId.ToString(), this.OrderId.ToString() }
				};
				flist.Add(f);
				f = new CFilter()
				{
					CLRDataType = typeof(int).ToString(),
					ColumnName = "RestuOrderStatusIdFK",
					ContentType = enGridColumnContentType.Value,
					Operator = "EqualTo",
					Values = new List<object>() { ((int) enRestuOrderStatus.Ordered).ToString(), ((int) enRestuOrderStatus.Ordered).ToString() }
				};
				flist.Add(f);

				// Fills _Orders by reference; the FloorId check below repeats the server-side
				// filter on the client.
				CClientContext.Current.LinkedPOS.GetRestuOrdersList(ref _Orders, (flist != null) ? flist.Transform() : null);
				if (_Orders != null && _Orders.Count > 0)
				{
					foreach (var o in _Orders)
					{
						if (o.FloorId == this.OrderId)
						{
							this.SetOccuppied(o, o.TableOrRoomId, true);
						}
					}

					// Clears tables still marked occupied from an earlier refresh that no longer
					// have an order. For example, with orders on tables 3 and 5, a table whose
					// OrderId is 7 is reset. Only IsOccupied changes here; RestuOrder and the mode
					// 1 Enabled and Visible state stay as they were.
					foreach (IFloorDisplayObject floorCanvasObject in m_FloorObjectList)
					{
						if (floorCanvasObject.IsOccupied)
						{
							if (floorCanvasObject.FloorObject == null)
							{
								floorCanvasObject.IsOccupied = false;
							}
							else
							{
								if (!_Orders.Exists(ro => ro.TableOrRoomId == floorCanvasObject.FloorObject.OrderId))
								{
									floorCanvasObject.IsOccupied = false;
								}
							}
						}
					}
				}
				else
				{
					foreach (IFloorDisplayObject floorCanvasObject in m_FloorObjectList)
					{
						floorCanvasObject.IsOccupied = false;
					}
				}
			}
		}

		/// <summary>
		/// Matches the table whose floor object OrderId equals the given id and stops at the first
		/// match; a negative id changes nothing. In mode 1 the matched button is also disabled and
		/// hidden, so an occupied table cannot be picked.
		/// </summary>
		public void SetOccuppied(VMRestuOrder _Order, int _TableOrRoomId, bool _IsOccupied)
		{
			if (_TableOrRoomId >= 0)
			{
				foreach (IFloorDisplayObject floorCanvasObject in m_FloorObjectList)
				{
					if (floorCanvasObject.FloorObject.OrderId == _TableOrRoomId)
					{
						floorCanvasObject.IsOccupied = _IsOccupied;
						floorCanvasObject.RestuOrder = _Order;

						if (m_Mode == 1)
						{
							var f = floorCanvasObject as Button;
							if (f != null)
							{
								f.Enabled = false;
								f.Visible = false;
							}
						}
						break;
					}
				}
			}
		}

		private object m_FloorRefreshLocker = new object();

		#endregion

		#region Event
		private void Table_MouseDown(object sender, MouseEventArgs e)
		{
			// Mode 1 reports every button press as a selection, whether left or right and whether
			// the table is occupied or vacant.
			if (m_Mode == 1)
			{
				var floorCanvasObj = sender as IFloorDisplayObject;
				if (floorCanvasObj != null)
				{
					if (this.OnFloorDisplayObjectSelected != null)
					{
						this.OnFloorDisplayObjectSelected(floorCanvasObj);
					}
				}
			}
			else
			{
				var floorCanvasObj = sender as IFloorDisplayObject;

				// A right press on an occupied table shows the transfer menu at the click point.
				// On a vacant table it removes any menu left over from an earlier occupied state,
				// so Windows Forms does not show that menu.
				if (e.Button == MouseButtons.Right)
				{
					if (floorCanvasObj != null && floorCanvasObj.IsOccupied)
					{
						var t = sender as Button;
						if (t != null)
						{
							t.ContextMenuStrip = this.ctxPopupMenu;
							this.ctxPopupMenu.Show(t, e.Location);
						}
					}
					else
					{
						var v = sender as Button;
						if (v != null) v.ContextMenuStrip = null;
						return;
					}
					return;
				}

				// The toolbar button is unchecked before the other checks, so one press uses it up
				// even when it lands on a vacant table.
				if (TransferTable != null && TransferTable.Checked == true)
				{
					TransferTable.Checked = false;
					if (floorCanvasObj == null) return;
					if (floorCanvasObj.IsOccupied == false) return;

					var t = sender as Button;
					if (t == null) return;

					// Here TransferTable names the dialog type, not the static property, because
					// C# looks up only types in type positions. On OK both tables lose their menus
					// and occupancy is reloaded. The TabControlEx three parents up then switches
					// to the tab whose index is the dialog's TargetFloorId. btnTransferTable_Click
					// repeats these steps, so the two must change together.
					using (TransferTable _d = new TransferTable(floorCanvasObj))
					{
						if (_d.ShowDialog(this.FindForm()) == DialogResult.OK)
						{
							var c = _d.SourceFloorObject as Button;
							if (c != null)
							{
								c.ContextMenuStrip = null;
							}
							c = _d.TargetFloorObject as Button;
							if (c != null)
							{
								c.ContextMenuStrip = null;
							}

							this.RefreshFloor();
							this.Refresh();

							if (this.Parent != null && this.Parent.Parent != null && this.Parent.Parent.Parent != null)
							{
								var f = this.Parent.Parent.Parent as TabControlEx;
								if (f != null)
								{
									f.SelectedIndex = _d.TargetFloorId;
								}
							}
						}
					}
				}
				else
				{
					// Any other press on a table records it as active and raises
					// OnFloorDisplayObjectActivated.
					if (floorCanvasObj != null)
					{
						this.ActiveFloorObject = floorCanvasObj;

						if (this.OnFloorDisplayObjectActivated != null)
						{
							this.OnFloorDisplayObjectActivated(floorCanvasObj);
						}
					}
				}
			}
		}

		/// <summary>
		/// SourceControl is the table button that Table_MouseDown showed the menu on.
		/// </summary>
		private void btnTransferTable_Click(object sender, EventArgs e)
		{
			var _mi = sender as ToolStripMenuItem;
			if (_mi == null) return;

			var _ctx = _mi.GetCurrentParent() as ContextMenuStrip;
			if (_ctx == null) return;
			var s = _ctx.SourceControl as IFloorDisplayObject;
			if (s == null) return;

			using (TransferTable _d = new TransferTable(s))
			{
				if (_d.ShowDialog(this.FindForm()) == DialogResult.OK)
				{
					var c = _d.SourceFloorObject as Button;
					if (c != null)
					{
						c.ContextMenuStrip = null;
					}
					c = _d.TargetFloorObject as Button;
					if (c != null)
					{
						c.ContextMenuStrip = null;
					}

					this.RefreshFloor();
					this.Refresh();

					if (this.Parent != null && this.Parent.Parent != null && this.Parent.Parent.Parent != null)
					{
						var f = this.Parent.Parent.Parent as TabControlEx;
						if (f != null)
						{
							f.SelectedIndex = _d.TargetFloorId;
						}
					}
				}
			}
		}

		/// <summary>
		/// Needs the order cached by SetOccuppied, then reloads it from the server so the Ordered
		/// status check uses current data rather than what the last refresh saw.
		/// </summary>
		private void btnTransferWaiter_Click(object sender, EventArgs e)
		{
			var _mi = sender as ToolStripMenuItem;
			if (_mi == null) return;

			var _ctx = _mi.GetCurrentParent() as ContextMenuStrip;
			if (_ctx == null) return;
			var s = _ctx.SourceControl as IFloorDisplayObject;
			if (s == null) return;

			if (s == null || s.RestuOrder == null)
			{
				ElteRio.Windows.Msg.Err(CLocale.GetTextByName("TABLE_STATE_INVALID", "Table state is invalid. Please try again."));
				return;
			}

			VMRestuOrder _RestuOrder = null;
			enReturnCode rc = CClientContext.Current.LinkedPOS.GetRestuOrderOnly(s.RestuOrder.RestuOrderIdPK, null, ref _RestuOrder);
			if (rc != enReturnCode.Error_Success)
			{
				ElteRio.Windows.Msg.Err(rc.ToString());
				return;
			}
			if (_RestuOrder == null) return;
			if (_RestuOrder.RestuOrderStatusIdFK != (int) enRestuOrderStatus.Ordered)
			{
				ElteRio.Windows.Msg.Err(CLocale.GetTextByName("ORDER_NOT_OPEN", "Oder not open."));
				return;
			}

			using (WaiterLookupDialog _d = new WaiterLookupDialog())
			{
				if (_d.ShowDialog(this.FindForm()) != DialogResult.OK)
				{
					return;
				}

				if (_d.UserProfile == null) return;
				// Choosing the waiter who created the order ends quietly without a transfer.
				if (_RestuOrder.CreatedBy == _d.UserProfile.ProfileIdPK) return;

				// Sends the new waiter's id and name along with the current user's id and name; a
				// failing return code is shown by its enum name.
				rc = CClientContext.Current.LinkedPOS.TransferRestaurantWaiterForTableOrRoom(_RestuOrder.RestuOrderIdPK,
					_d.UserProfile.ProfileIdPK, _d.UserProfile.FullName,
					CClientContext.Current.LinkedPOS.CurrentUser.UserId, CClientContext.Current.LinkedPOS.CurrentUser.FullName);
				if (rc != enReturnCode.Error_Success)
				{
					ElteRio.Windows.Msg.Err(rc.ToString());
					return;
				}

				RefreshFloor();
				this.Refresh();
			}
		}

		#endregion

		#region Static Variables
		/// <summary>
		/// Colours for table text and for the vacant and occupied states, held as static readonly
		/// values shared by every canvas.
		/// </summary>
		public static readonly Color _TextColor = ColorTranslator.FromHtml("#FFFFFF");

		public static readonly Color _VacantBorderColor = ColorTranslator.FromHtml("#986929");
		public static readonly Color _VacantBackgroundGradientTopColor = ColorTranslator.FromHtml("#D5A667");
		public static readonly Color _VacantBackgroundGradientBottomColor = ColorTranslator.FromHtml("#E8CDAA");

		public static readonly Color _OccupiedBorderColor = Color.FromArgb(46, 138, 25);
		public static readonly Color _OccupiedBackgroundGradientTopColor = Color.FromArgb(95, 219, 67);
		public static readonly Color _OccupiedBackgroundGradientBottomColor = Color.FromArgb(54, 165, 30);
		#endregion
	}
}
