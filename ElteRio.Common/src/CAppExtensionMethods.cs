#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.Windows;

#endregion

namespace ElteRio.Common
{
    public static class CAppExtensionMethods
    {
        /// <summary>
        /// Fills the settings object from the database's setting of that name; false when there
        /// is none.
        /// </summary>
        public static bool LoadSetting(VMSettings _Settings, string _SettingName)
        {
            VMSettings stored = null;
            if ((CClientContext.Current.LinkedPOS.GetSettings(_SettingName, ref stored) != enReturnCode.Success) || (stored == null))
            {
                return false;
            }
            CValueIjector.InjectFrom(_Settings, stored);
            return true;
        }

        /// <summary>
        /// The value of the setting of that name, or the default when there is none.
        /// </summary>
        public static string GetSettingValue(VMSettings _Settings, string _SettingName, string _DefaultValue)
        {
            return LoadSetting(_Settings, _SettingName) ? _Settings.SettingValue : _DefaultValue;
        }

        /// <summary>
        /// GetSettings with a fresh settings object: an empty one when there is no such setting.
        /// </summary>
        public static enReturnCode GetSettings(this ILinkedPOS _LinkedPOS, string _SettingName, out VMSettings _Settings)
        {
            _Settings = new VMSettings();
            VMSettings stored = null;
            enReturnCode rc = _LinkedPOS.GetSettings(_SettingName, ref stored);
            if (stored != null)
            {
                _Settings = stored;
            }
            return rc;
        }
        /// <summary>
        /// The cached item or product; an item that is not active only when asked for.
        /// </summary>
        public static VMItem GetAllSellableItemsAndProductsById(this IAppCache _Cache, string _ItemIdFK, bool _IncludeInactive)
        {
            VMItem item = _Cache.GetAllSellableItemsAndProductsById(_ItemIdFK);
            return (item == null) || _IncludeInactive || (item.StatusIdFK == (int)enItemStatus.Active) ? item : null;
        }

        public static void DisposeSafely(this IDisposable _Object)
        {
            CDisposable.DisposeSafely(_Object);
        }

        /// <summary>
        /// The grid's filters as the data layer takes them.
        /// </summary>
        public static List<CDFilter> Transform(this List<CFilter> _Filters)
        {
            List<CDFilter> filters = new List<CDFilter>();
            foreach (CFilter filter in _Filters)
            {
                CDFilter dataFilter = new CDFilter { FieldName = filter.ColumnName, Operator = filter.Operator, CLRDataType = filter.CLRDataType, ContentType = ToContentType(filter.ContentType) };
                dataFilter.Values.AddRange(filter.Values ?? new List<object>());
                filters.Add(dataFilter);
            }
            return filters;
        }

        private static enContentType ToContentType(enGridColumnContentType _ContentType)
        {
            switch (_ContentType)
            {
                case enGridColumnContentType.Date:
                case enGridColumnContentType.DateTime:
                case enGridColumnContentType.IS_BETWEEN_DATE:
                    return enContentType.Date;
                case enGridColumnContentType.Text:
                case enGridColumnContentType.ComboBox:
                case enGridColumnContentType.IS_EQUALTO_COMPLETE:
                    return enContentType.NarrowChar;
                default:
                    return enContentType.Number;
            }
        }

        /// <summary>
        /// Puts the definitions that the table lists into the list, in place of what it held.
        /// </summary>
        public static void TransformDiscountDefinitions(this List<VMDiscountDefinitions> _List, DataTable _Definitions)
        {
            if (_Definitions == null)
            {
                return;
            }
            _List.Clear();
            _List.AddRange(_Definitions.Rows.Cast<DataRow>().Select(r => new VMDiscountDefinitions().InjectFrom(r)));
        }

        /// <summary>
        /// The Excel file the user picks to save to, starting from the suggested name; null when
        /// the user cancels.
        /// </summary>
        public static string ShowDialogSaveExcel(this string _FileName, string _Title)
        {
            using (SaveFileDialog dlg = new SaveFileDialog { Title = _Title, FileName = _FileName, Filter = "Excel (*.xlsx)|*.xlsx", DefaultExt = "xlsx" })
            {
                return (dlg.ShowDialog() == DialogResult.OK) ? dlg.FileName : null;
            }
        }

        public static string ShowDialogOpenExcel(this string _FileName, string _Title)
        {
            using (OpenFileDialog dlg = new OpenFileDialog { Title = _Title, FileName = _FileName, Filter = "Excel (*.xlsx)|*.xlsx" })
            {
                return (dlg.ShowDialog() == DialogResult.OK) ? dlg.FileName : null;
            }
        }

        public static bool IsDesignMode(this Control _Control)
        {
            return (LicenseManager.UsageMode == LicenseUsageMode.Designtime) || (_Control.Site?.DesignMode ?? false);
        }

        /// <summary>
        /// Gives each control, menu item and grid column header the text in the current language
        /// whose id its text holds, as the designer sets it.
        /// </summary>
        public static void TranslateControls(this Control _Control)
        {
            foreach (Control control in _Control.Controls)
            {
                if (control is ToolStrip toolStrip)
                {
                    TranslateItems(toolStrip.Items);
                }
                else if (control is DataGridView grid)
                {
                    foreach (DataGridViewColumn column in grid.Columns)
                    {
                        column.HeaderText = CLocale.GetTextByName(column.HeaderText, column.HeaderText);
                    }
                }
                else if (!(control is TextBoxBase) && !string.IsNullOrEmpty(control.Text))
                {
                    control.Text = CLocale.GetTextByName(control.Text, control.Text);
                }
                control.TranslateControls();
            }
        }

        private static void TranslateItems(ToolStripItemCollection _Items)
        {
            foreach (ToolStripItem item in _Items)
            {
                if (!string.IsNullOrEmpty(item.Text))
                {
                    item.Text = CLocale.GetTextByName(item.Text, item.Text);
                }
                if (item is ToolStripDropDownItem dropDownItem)
                {
                    TranslateItems(dropDownItem.DropDownItems);
                }
            }
        }
    }
}
