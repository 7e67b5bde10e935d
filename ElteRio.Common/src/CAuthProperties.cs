namespace ElteRio.Common
{
    /// <summary>
    /// How a sign-in is made: LoginAsExpress for the Express edition's automatic sign-in.
    /// </summary>
    public class CAuthProperties
    {
        public bool LoginAsExpress { get; set; }
    }
}
