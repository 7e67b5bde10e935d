#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ElteRio.Common;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.Windows;

#endregion

namespace ElteRio.LinkedPOS.IntegrationKit
{
    /// <summary>
    /// Shows the message of a return code.
    /// </summary>
    public static class ReturnCodeHandler
    {
        public static void Handle(enReturnCode _Rc)
        {
            Msg.Err(CLocale.GetErrMsg(_Rc));
        }
    }
}
