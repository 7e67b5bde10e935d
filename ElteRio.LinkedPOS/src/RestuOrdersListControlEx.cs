#region

using System.Collections.Generic;
using System.Linq;
using ElteRio.Windows;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// The restaurant orders of every office, in a grid, each with its office.
    /// </summary>
    public class RestuOrdersListControlEx : RestuOrdersListControl
    {
        public RestuOrdersListControlEx()
        {
            gvList._Columns = new[]
            {
                new CGridColumn() { DataPropertyName = "OfficeName", DisplayName = "OFFICE", DisplayOrder = -1, ContentType = enGridColumnContentType.Text, Width = 150 }
            }.Concat(gvList._Columns).ToArray();
        }

        protected override List<int> Offices
        {
            get { return null; }
        }
    }
}
