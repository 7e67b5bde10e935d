namespace ElteRio.Common
{
    /// <summary>
    /// The signed-in user.
    /// </summary>
    public class VMCurrentUser
    {
        public int UserId { get; set; }
        public string FullName { get; set; }
        public int CurrentOffice { get; set; }
    }
}
