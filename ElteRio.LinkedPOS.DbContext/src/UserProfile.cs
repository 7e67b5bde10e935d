namespace ElteRio.LinkedPOS.DbContext
{
    /// <summary>
    /// A user of the program and the ways the user signs in. Password holds the hex SHA-256 of the
    /// lower-case user name, a colon and the password.
    /// </summary>
    public class UserProfile : ILinkedPOSDbEntity
    {
        public int ProfileIdPK { get; set; }
        public string UserName { get; set; }
        public string FullName { get; set; }
        public string Password { get; set; }
        public string PinCode { get; set; }
        public string MagneticCardInfo { get; set; }
        public byte[] FingerPrintTemplate { get; set; }
        public byte[] FaceImage { get; set; }
        public bool IsActive { get; set; }
        public bool IsLockedOut { get; set; }
        public bool IsSystemAdmin { get; set; }
        public bool PasswordChangeRequired { get; set; }
        public int OfficeIdFK { get; set; }
        public string EmplymentNo { get; set; }
        public string Mobile { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        public int DesignationIdFK { get; set; }
    }
}
