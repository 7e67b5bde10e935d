#region

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ElteRio.Common;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.MessagingCommon;
using ElteRio.Windows;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// Takes the items of the vendor's online catalogue: it asks the vendor's server for the
    /// catalogue's items of ItemType and saves them as items of that type, closing with OK; when
    /// the server does not give them, it says so and closes with Cancel.
    /// </summary>
    public class OnlineItemsDialog : ThemedForm
    {
        public enItemType ItemType { get; set; } = enItemType.Regular;

        public OnlineItemsDialog()
        {
            WhiteLabel.WL.Apply(this);
            this.Load += new EventHandler(this.OnlineItemsDialog_Load);
        }

        private void OnlineItemsDialog_Load(object sender, EventArgs e)
        {
            if (this.DesignMode)
            {
                return;
            }

            List<VMItem> items = null;
            using (CObjAction request = new CObjAction { Version = 3, LanguageCode = CLocale.LanguageISO, Command = (int)CPOSClient.enDataMessageType.RequestForItemsCatalogue, CommandData = ((int)ItemType).ToString() })
            using (IObjAction response = CPOSClient.INSTANCE.Post(request))
            {
                if (response.Code == (int)enServerReturnCode.DataModelSuccess)
                {
                    items = CUtility.Deserialize<List<VMItem>>(response.CommandData);
                }
            }
            if (items == null)
            {
                Msg.Err(CLocale.GetTextByName("ERR_ONLINE_CATALOGUE_NOT_REACHED", "The online catalogue could not be reached."), this);
                this.DialogResult = DialogResult.Cancel;
                return;
            }
            foreach (VMItem item in items)
            {
                item.ItemType = (int)ItemType;
                enReturnCode rc = CClientContext.Current.LinkedPOS.SaveUpdateItem(item);
                if (rc != enReturnCode.Success)
                {
                    Msg.Err(CLocale.GetErrMsg(rc), this);
                    this.DialogResult = DialogResult.Cancel;
                    return;
                }
            }
            this.DialogResult = DialogResult.OK;
        }
    }
}
