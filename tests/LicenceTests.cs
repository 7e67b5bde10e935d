using System;
using ElteRio.Common;
using ElteRio.LinkedPOS.Exceptions;
using Xunit;

namespace LinkedPOS.Tests
{
    public class LicenceTests
    {
        [Fact]
        public void NoLicenceIsValidWithoutTheServersConfirmation()
        {
            // A licence in the lines NewLicenseDialog writes: program id, version, licence id, ...
            string licence = string.Join(Environment.NewLine, "00000000-0000-0000-0000-000000000003", "4", "LIC-1", "7", "2026-1-1", "2026-1-1", "2099-1-1", "2099-1-1", "1", "1", "1", "11111111111111111111111111111111");
            CLicenseInfo.INSTANCE.SetLicenseInfo(licence);

            Assert.Equal("LIC-1", CLicenseInfo.INSTANCE.LicenseId);
            Assert.False(CLicenseInfo.INSTANCE.IsValid);
            Assert.Equal(enReturnCode.POSLICNotFound, CLicenseInfo.INSTANCE.ErrorCode);
            Assert.NotEqual(enEdition.eUnlimited, CLicenseInfo.INSTANCE.Edition);
            Assert.False(CLicenseInfo.INSTANCE.IsFingerPrintEnabled);
        }
    }
}
