#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ElteRio.Common;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.Windows;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// The items of _ItemType (of every type for All) to choose from, under the filters given in
    /// _Filters; several may be chosen when _AllowMultipleRowSection is set. OK gives the chosen
    /// items in _SelectedItemsList and the filters then set in _Filters and _SelectedFilter.
    /// </summary>
    public partial class ItemLookupDialog : ThemedForm
    {
        public bool _AllowMultipleRowSection { get; set; }
        public List<CFilter> _Filters { get; set; }
        public enItemType _ItemType { get; set; }
        public CSelectedFilter _SelectedFilter { get; set; }
        public List<VMItem> _SelectedItemsList { get; set; } = new List<VMItem>();

        public ItemLookupDialog()
        {
            InitializeComponent();
            WhiteLabel.WL.Apply(this);
        }

        private void ItemLookupDialog_Load(object sender, EventArgs e)
        {
            if (this.DesignMode)
            {
                return;
            }

            this.Text = CLocale.GetTextByName("SELECT_ITEMS", "Select Items");
            gvList._AllowMultipleRowSelection = _AllowMultipleRowSection;
            gvList._SelectedFilter = _SelectedFilter;
            gvList._Filters = _Filters;
            gvList.RefreshCurrentPage();
        }

        private void gvList__OnGridViewLoad(bool includeImages, ref DataTable dataSource)
        {
            gvList__OnGridViewFilter(null, includeImages, ref dataSource);
        }

        private void gvList__OnGridViewFilter(List<CFilter> filtersList, bool includeImages, ref DataTable dataSource)
        {
            enReturnCode rc = CClientContext.Current.LinkedPOS.GetItemsLookupList(_ItemType, ref dataSource, filtersList?.Transform());
            if (rc != enReturnCode.Success)
            {
                Msg.Err(CLocale.GetErrMsg(rc), this);
            }
        }

        private void gvList__OnOkButtonClickedEx(Dictionary<int, DataRow> _SelectedRows)
        {
            _SelectedItemsList = _SelectedRows.OrderBy(r => r.Key).Select(r => CValueIjector.InjectFrom(new VMItem(), r.Value)).ToList();
            _Filters = gvList._Filters;
            _SelectedFilter = gvList._SelectedFilter;
            this.DialogResult = DialogResult.OK;
        }
    }
}
