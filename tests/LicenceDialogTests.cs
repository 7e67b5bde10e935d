using System.IO;
using System.Linq;
using System.Windows.Forms;
using ElteRio.Common;
using ElteRio.FenreTor;
using ElteRio.Windows;
using Xunit;

namespace LinkedPOS.Tests
{
    public class LicenceDialogTests
    {
        [Fact]
        public void LicenceRequestIsRefusedByTheServer()
        {
            TestDatabase.Use();
            CClientContext.Current.LinkedPOS.SetLanguage("EN");

            using (var dialog = new NewLicenseDialog())
            {
                dialog.Show();
                foreach (var field in new[] { "fldNatureOfBusiness", "fldBusinessName", "fldContactPersonName", "fldPhone", "fldAddress", "fldCity", "fldStateOrprovince" })
                {
                    UiDriver.Field<TextBoxField>(dialog, field)._Value = "Test " + field;
                }
                UiDriver.Field<TextBoxField>(dialog, "fldEmail")._Value = "owner@shop.example";
                UiDriver.Field<CountryField>(dialog, "cboCountry")._SelectedValue = "SE";
                UiDriver.Field<CheckBox>(dialog, "cbAgreeToLicAgreement").Checked = true;

                var messages = UiDriver.Run(() => UiDriver.Field<ButtonEx>(dialog, "btnGetLicense").PerformClick());

                // The server's refusal is shown, and the dialog stays open with no licence made.
                Assert.Equal(new[] { "Invalid request." }, messages);
                Assert.Equal(DialogResult.None, dialog.DialogResult);
                Assert.False(File.Exists(Path.Combine(CUtility.ApplicationDirectory.FullName, "License.lic")));
                Assert.False(CLicenseInfo.INSTANCE.IsValid);
            }
        }
    }
}
