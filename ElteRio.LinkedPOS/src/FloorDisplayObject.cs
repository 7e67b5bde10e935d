/*
 * Base for the display objects placed on a FloorDisplayCanvas. Location and Size read and write
 * straight through to the wrapped floor object, so moving or resizing a display object changes the
 * model that CRestaurantFloor saves. FloorObject must be set before either property is used.
 */
namespace ElteRio.LinkedPOS
{
	using System.Drawing;
	using ElteRio.LinkedPOS.IntegrationKit;

	public class FloorDisplayObject : IFloorDisplayObject
	{
		public MouseTracker MouseTrace;
		protected bool IsResizing;

		#region Properties

		public FloorDisplayCanvas FloorDisplayCanvas { get; set; }

		public IFloorObject FloorObject { get; set; }

		public bool IsOccupied { get; set; }
		public bool IsNotInUse { get; set; }
		public bool IsActive { get; set; }
		public VMRestuOrder RestuOrder { get; set; }

		public Point Location
		{
			get
			{
				return this.FloorObject.Location;
			}
			set
			{
				this.FloorObject.Location = value;
			}
		}

		public Size Size
		{
			get
			{
				return this.FloorObject.Size;
			}
			set
			{
				this.FloorObject.Size = value;
			}
		}

		#endregion

		#region Methods
		protected FloorDisplayObject()
		{
		}

		protected FloorDisplayObject(FloorDisplayCanvas _FloorCanvas)
		{
			this.FloorDisplayCanvas = _FloorCanvas;
			this.IsActive = false;
		}

		public virtual void SetLocation(int _X, int _Y)
		{
			if (this.Location.X != _X || this.Location.Y != _Y)
			{
				this.Location = new Point(_X, _Y);
			}
		}

		/// <summary>
		/// Only a changed size is stored, and then each side is raised to at least 25; for example,
		/// SetSize(10, 40) on a 50 by 50 object stores 25 by 40.
		/// </summary>
		public virtual void SetSize(int _Width, int _Height)
		{
			if (_Width != this.FloorObject.Size.Width || _Height != this.FloorObject.Size.Height)
			{
				if (_Width < 25) _Width = 25;
				if (_Height < 25) _Height = 25;

				this.Size = new Size(_Width, _Height);
			}
		}
		#endregion
	}
}
