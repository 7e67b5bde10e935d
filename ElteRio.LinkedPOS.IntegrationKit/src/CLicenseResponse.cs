#region

using System;

#endregion

namespace ElteRio.LinkedPOS.IntegrationKit
{
    /// <summary>
    /// The licence the vendor's licence server issues.
    /// </summary>
    public class CLicenseResponse : IDisposable
    {
        public string LicenseId { get; set; }
        public string LanguageISO { get; set; }
        public string ProgramUniqueId { get; set; }
        public string NatureOfBusiness { get; set; }
        public string BusinessName { get; set; }
        public int LicenseTypeId { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        public string Fax { get; set; }
        public string ContactPersonName { get; set; }
        public string Mobile { get; set; }
        public string Address { get; set; }
        public string City { get; set; }
        public string StateOrProvince { get; set; }
        public string CountryISO { get; set; }
        public string CountryName { get; set; }
        public string ZipCode { get; set; }
        public string MachineName { get; set; }
        public string ProcessorID { get; set; }
        public string MacAddress { get; set; }
        public int LicensePeriodTypeId { get; set; }
        public int LicenseStatusId { get; set; }
        public byte[] Logo { get; set; }
        public long RegistrationNumber { get; set; }
        public DateTime CreatedOn { get; set; }
        public DateTime ValidFrom { get; set; }
        public DateTime ValidTo { get; set; }
        public DateTime SupportValidTo { get; set; }
        public string Features { get; set; }
        public int SalesTerminalCount { get; set; }
        public string CRC { get; set; }
        public string CRC2 { get; set; }

        public void Dispose()
        {
            Logo = null;
        }
    }
}
