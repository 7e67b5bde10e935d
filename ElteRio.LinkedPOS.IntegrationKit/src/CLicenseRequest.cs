#region

using System;

#endregion

namespace ElteRio.LinkedPOS.IntegrationKit
{
    /// <summary>
    /// A request to the vendor's licence server for a new licence.
    /// </summary>
    public class CLicenseRequest : IDisposable
    {
        public int Version { get; set; }
        public string ProgramName { get; set; }
        public int ProgramVersionMajor { get; set; }
        public int ProgramVersionMinor { get; set; }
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
        public string IPAddress { get; set; }
        public string UserName { get; set; }
        public DateTime CreatedOn { get; set; }
        public DateTime ModifiedOn { get; set; }
        public string LogoExt { get; set; }
        public string ReferredBy { get; set; }
        public string WhiteLabelName { get; set; }

        public void Dispose()
        {
            Logo = null;
        }
    }
}
