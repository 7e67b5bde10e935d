namespace ElteRio.WhiteLabel
{
    public delegate void StartupMessage(string _Message);
}
