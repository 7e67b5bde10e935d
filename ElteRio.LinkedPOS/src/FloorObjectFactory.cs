namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// Makes the floor plan object of a kind at a place, with that kind's default size.
    /// </summary>
    public static class FloorObjectFactory
    {
        public static IFloorObject CreateObject(enRestaurantFloorObjectType _ObjectType, int _X, int _Y)
        {
            switch (_ObjectType)
            {
                case enRestaurantFloorObjectType.RectangleTable:
                    return new RectangleTable(_X, _Y);
                case enRestaurantFloorObjectType.OvalHorizontalTable:
                    return new OvalHorizontalTable(_X, _Y);
                case enRestaurantFloorObjectType.OvalVerticalTable:
                    return new OvalVerticalTable(_X, _Y);
                case enRestaurantFloorObjectType.Line:
                    return new CFloorObject(enRestaurantFloorObjectType.Line, _X, _Y, new System.Drawing.Size(100, 2));
                default:
                    return null;
            }
        }
    }
}
