#region

using System;
using System.IO;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.MessagingCommon;

#endregion

namespace ElteRio.Common
{
    /// <summary>
    /// The licence of this installation: read from License.lic beside the program, or from the
    /// LicenseKey setting, in the lines that NewLicenseDialog writes. A licence grants its edition
    /// and features only once the vendor's licence server has confirmed it; until then IsValid is
    /// false and ErrorCode says why.
    /// </summary>
    public class CLicenseInfo
    {
        public static readonly CLicenseInfo INSTANCE = new CLicenseInfo();

        private static string LicenseFilePath => Path.Combine(CUtility.ApplicationDirectory.FullName, "License.lic");

        private string[] m_Lines = new string[0];

        private CLicenseInfo()
        {
            if (IsLicenseFileExists())
            {
                SetLicenseInfo(File.ReadAllText(LicenseFilePath));
            }
            else
            {
                ErrorCode = enReturnCode.POSLICNotFound;
            }
        }

        public static bool IsLicenseFileExists()
        {
            return File.Exists(LicenseFilePath);
        }

        public bool ExistLicenseFile => IsLicenseFileExists();

        /// <summary>
        /// Takes the licence's lines and has them confirmed.
        /// </summary>
        public void SetLicenseInfo(string _LicenseInfo)
        {
            m_Lines = (_LicenseInfo ?? "").Replace("\r", "").Split('\n');
            Confirm();
        }

        /// <summary>
        /// Asks the licence server to confirm the licence.
        /// </summary>
        public void Confirm()
        {
            IsValid = false;
            ErrorCode = enReturnCode.POSLICNotFound;
            if (string.IsNullOrWhiteSpace(LicenseId))
            {
                return;
            }
            using (CObjAction request = new CObjAction { Version = 3, LanguageCode = CLocale.LanguageISO, Command = (int)CPOSClient.enDataMessageType.CheckLicense, CommandData = LicenseId })
            using (IObjAction response = CPOSClient.INSTANCE.Post(request))
            {
                IsValid = (response.Code == (int)enServerReturnCode.DataModelSuccess);
            }
            if (IsValid)
            {
                ErrorCode = IsTrialExpired ? enReturnCode.POSTrialExpired : enReturnCode.Success;
            }
        }

        private string Line(int index)
        {
            return (index < m_Lines.Length) ? m_Lines[index] : "";
        }

        private DateTime Date(int index)
        {
            return DateTime.TryParse(Line(index), System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out DateTime date) ? date : DateTime.MinValue;
        }

        private bool Feature(int index)
        {
            return IsValid && (Line(11).Length > index) && (Line(11)[index] == '1');
        }

        public bool IsValid { get; private set; }
        public enReturnCode ErrorCode { get; private set; }

        /// <summary>
        /// The edition of a confirmed licence, by its program id; none without one.
        /// </summary>
        public enEdition Edition => !IsValid ? default(enEdition) : (Line(0).EndsWith("3") ? enEdition.eUnlimited : Line(0).EndsWith("2") ? enEdition.ePro : enEdition.eExpress);

        public enClientMode ClientMode { get; private set; }

        public void SetClientMode(enClientMode _ClientMode)
        {
            ClientMode = _ClientMode;
        }

        public string ProgramUniqueId => Line(0);
        public int Version => CTypeHelper.ToInt32(Line(1), 0).Value;
        public string LicenseId => Line(2);
        public long RegistrationNumber => CTypeHelper.ToInt64(Line(3), 0).Value;
        public string ValidTo => Line(6);
        public string SupportValidTo => Line(7);
        public int LicenseTypeId => CTypeHelper.ToInt32(Line(8), 0).Value;
        public int LicensePeriodTypeId => CTypeHelper.ToInt32(Line(9), 0).Value;
        public string NatureOfBusiness => Line(16);
        public string BusinessName => Line(17);
        public string Email => Line(18);
        public string Phone => Line(19);
        public string Fax => Line(20);
        public string Address => Line(23);
        public string City => Line(24);
        public string StateOrProvince => Line(25);
        public string CountryISO => Line(27);
        public byte[] Logo => (Line(34).Length > 4) ? Convert.FromBase64String(Line(34)) : null;

        public bool IsTrial => LicensePeriodTypeId == 0;
        public bool IsTrialExpired => IsTrial && (Date(6) < CDT.GetCurrentDateTime());

        public bool IsMagneticStripeReaderEnabled => Feature(0);
        public bool IsFingerPrintEnabled => Feature(1);
        public bool IsFaceRecognitionEnabled => Feature(2);
        public bool IsForeignCurrenciesEnabled => Feature(3);
        public bool IsPayrollEnabled => Feature(4);
        public bool IsAttendanceEnabled => Feature(5);
    }
}
