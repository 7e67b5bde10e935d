/*
 * Manages lookup data for a point-of-sale context: property services with their taxes, service
 * frequencies, two parallel sets of properties and property values, and identity types. Each read
 * asks m_DbContext for database entities in the current language. It then copies each entity into
 * a view model with CValueIjector.InjectFrom and reports the outcome as an enReturnCode. Saves
 * that touch several rows first gather inserts, updates and deletes in a DbEntityList, then hand
 * the whole list to SaveUpdateTransaction in one call. Property value saves can also queue sync
 * tracking rows for each office, and they refresh the shared item property value cache in
 * CAppCache once a save succeeds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Resources;
using ElteRio.Common;
using ElteRio.LinkedPOS.Common;
using ElteRio.LinkedPOS.DbContext;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;
using sysIO = System.IO;
using sysWinForms = System.Windows.Forms;
using SD = System.Data;
using System.Diagnostics.Contracts;
using System.Collections.Concurrent;
using ElteRio.LinkedPOS.IntegrationKit.Forms;

using Newtonsoft.Json;
using ElteRio.LinkedPOS.IntegrationKit.ConfigurationToolProfiles;

using ElteRio.LinkedPOS.IntegrationKit.PaymentGateways;

namespace ElteRio.LinkedPOS.AppContext
{
    public partial class CAppContext : CDisposable, ILinkedPOS, IElteRio
    {
        #region Property Services


        /// <summary>
        /// Branches on _PropertyService.Action: Add creates the service and its taxes, and Edit
        /// replaces the stored row and all its taxes. For any other action neither branch runs, the
        /// entity list stays empty and the result of the initial list read is returned unchanged.
        /// </summary>
        public enReturnCode SaveUpdatePropertyService(VMLSTPropertyServices _PropertyService)
        {
            enReturnCode rc = enReturnCode._Success;
            var psList = new List<LSTPropertyServices>();
            // The full service list is loaded before branching because both Add and Edit use it
            // for the duplicate name check; the rc from this read is not checked and is
            // overwritten later on the Add and Edit paths.
            rc = m_DbContext.GetList<LSTPropertyServices>(ref psList);
            DbEntityList dbEntityList = new DbEntityList();
            if (_PropertyService.Action == enAction.Add)
            {
                if (psList?.Count > 0)
                {
                    foreach (LSTPropertyServices ps in psList)
                    {
                        // The comparison ignores case, so adding "Laundry" when "laundry" already
                        // exists returns PropertyServices_ServicesExist before any id is
                        // allocated.
                        if (string.Compare(ps.PropertyServiceName, _PropertyService.PropertyServiceName, true) == 0)
                        {
                            return enReturnCode.PropertyServices_ServicesExist;
                        }
                    }
                }
                // The new key is the column maximum plus one, for example a maximum of 7 gives 8;
                // the start value of -1 means the id becomes 0 if GetMaxId leaves the variable
                // unchanged.
                int iMaxId = -1;
                m_DbContext.GetMaxId("LSTPropertyServices", "PropertyServiceIdPK", ref iMaxId);
                _PropertyService.PropertyServiceIdPK = iMaxId + 1;
                dbEntityList.Insert(CValueIjector.InjectFrom<LSTPropertyServices>(new LSTPropertyServices(), _PropertyService));
                // Taxes are queued only after the service insert and after the new key has been
                // assigned, so each tax row can carry the new service id as its foreign key.
                if (_PropertyService.PropertyServiceTaxes?.Count > 0)
                {
                    foreach (VMPropertyServiceTaxes _Tax in _PropertyService.PropertyServiceTaxes)
                    {
                        // The view model's own tax items are changed here, so after the call the
                        // caller's taxes carry the new service id.
                        _Tax.PropertyServiceIdFK = _PropertyService.PropertyServiceIdPK;
                        dbEntityList.Insert(CValueIjector.InjectFrom<PropertyServiceTaxes>(new PropertyServiceTaxes(), _Tax));
                    }
                }
            }
            else if (_PropertyService.Action == enAction.Edit)
            {
                // The edit target is looked up by primary key; a failed read returns its own code,
                // and a missing row returns PropertyServices_DoesntExist, with nothing queued in
                // either case.
                LSTPropertyServices ps = null;
                rc = m_DbContext.GetFirstOrDefault<LSTPropertyServices>(ref ps, new { PropertyServiceIdPK = _PropertyService.PropertyServiceIdPK });
                if (rc != enReturnCode._Success)
                {
                    return rc;
                }
                if (null == ps)
                {
                    return enReturnCode.PropertyServices_DoesntExist;
                }
                // Rows with the same id are skipped, so an edit that keeps the name or only
                // changes its case passes; the check fails only when another service already uses
                // the name.
                var serviceDiffExist = psList?.FirstOrDefault(p => string.Compare(p.PropertyServiceName, _PropertyService.PropertyServiceName, true) == 0
                && p.PropertyServiceIdPK != _PropertyService.PropertyServiceIdPK);
                if (serviceDiffExist != null)
                    return enReturnCode.PropertyServices_ServicesExist;
                List<PropertyServiceTaxes> taxes = null;
                // Stored taxes are fetched so they can all be deleted; the tax set sent by the
                // caller then replaces them completely. An edit with no taxes therefore removes
                // every tax of the service.
                rc = m_DbContext.GetList<PropertyServiceTaxes>(ref taxes, new { PropertyServiceIdFK = _PropertyService.PropertyServiceIdPK });
                if (rc != enReturnCode._Success)
                {
                    return rc;
                }
                if (taxes != null)
                {
                    foreach (PropertyServiceTaxes tax in taxes)
                    {
                        dbEntityList.Delete(tax);
                    }
                }
                // The update is queued after the deletes and before the new tax inserts, so the
                // transaction applies them in that order.
                dbEntityList.Update(CValueIjector.InjectFrom<LSTPropertyServices>(new LSTPropertyServices(), _PropertyService));
                if (_PropertyService.PropertyServiceTaxes?.Count > 0)
                {
                    foreach (VMPropertyServiceTaxes _Tax in _PropertyService.PropertyServiceTaxes)
                    {
                        _Tax.PropertyServiceIdFK = _PropertyService.PropertyServiceIdPK;
                        dbEntityList.Insert(CValueIjector.InjectFrom<PropertyServiceTaxes>(new PropertyServiceTaxes(), _Tax));
                    }
                }
            }
            // The transaction runs only when something was queued; otherwise the last rc is
            // returned as is.
            if (dbEntityList.Count > 0)
            {
                rc = m_DbContext.SaveUpdateTransaction(dbEntityList);
            }
            return rc;
        }

        /// <summary>
        /// Always returns _Success because rc is never reassigned and the database call's result is
        /// not read. The output is always a new list, empty when nothing comes back, and the
        /// language comes from m_RequestContext rather than CurrentLanguage.
        /// </summary>
        public enReturnCode GetPropertyServiceFrequenciesList(
           ref List<VMLSTPropertyServiceFrequencies> _PropertyServiceFrequenciesList)
        {
            enReturnCode rc = enReturnCode._Success;
            _PropertyServiceFrequenciesList = new List<VMLSTPropertyServiceFrequencies>();
            List<LSTPropertyServiceFrequencies> _List = new List<LSTPropertyServiceFrequencies>();
            m_DbContext.GetPropertyServiceFrequenciesList(m_RequestContext.LanguageISO2, ref _List);
            if (_List?.Count > 0)
            {
                foreach (LSTPropertyServiceFrequencies l in _List)
                {
                    _PropertyServiceFrequenciesList.Add(CValueIjector.InjectFrom<VMLSTPropertyServiceFrequencies>(new VMLSTPropertyServiceFrequencies(), l));
                }
            }
            return rc;
        }


        #endregion
        #region Properties
        /// <summary>
        /// The output list is replaced only when the read succeeds and returns a list; otherwise
        /// the caller's list is left as passed. Any exception is logged and reported as
        /// ObjectNotSet.
        /// </summary>
        public enReturnCode GetPropertiesList(ref List<VMLSTProperties> _PropertiesList)
        {
            enReturnCode rc = enReturnCode._Success;
            try
            {
                List<LSTProperties> dbList = null;
                rc = m_DbContext.GetPropertiesList(CurrentLanguage.LanguageISO2, ref dbList);
                if (dbList != null && rc == enReturnCode._Success)
                {
                    _PropertiesList = new List<VMLSTProperties>();
                    foreach (LSTProperties item in dbList)
                    {
                        _PropertiesList.Add(CValueIjector.InjectFrom<VMLSTProperties>(new VMLSTProperties(), item));
                    }
                }
            }
            catch (Exception ex)
            {
                rc = enReturnCode.ObjectNotSet;
                CLoggingHelper.INSTANCE.Write(ex);
            }
            return rc;
        }

        /// <summary>
        /// Checks run in order: a null argument gives InvalidArgument before a blank or whitespace
        /// name gives PropertyNameNotSpecified. A valid property goes to SaveUpdate as a single
        /// entity, without a transaction list.
        /// </summary>
        public enReturnCode SaveUpdateProperty(VMLSTProperties _Property)
        {
            enReturnCode rc = enReturnCode._Success;
            if (_Property == null) return enReturnCode.InvalidArgument;
            if (string.IsNullOrWhiteSpace(_Property.PropertyName)) return enReturnCode.PropertyNameNotSpecified;
            rc = m_DbContext.SaveUpdate<LSTProperties>(CValueIjector.InjectFrom<LSTProperties>(new LSTProperties(), _Property));
            return rc;
        }

        #endregion Properties
        #region Property Values

        /// <summary>
        /// The property name filter is appended to the list the caller passed, so a reused list
        /// grows by one filter on each call. A null list is replaced by a local one instead.
        /// </summary>
        public enReturnCode GetPropertyValuesList(
            string _PropertyName,
            ref List<VMLSTPropertyValues> _PropertyValuesList, List<CDFilter> _Filters)
        {
            enReturnCode rc = enReturnCode._Success;
            try
            {
                if (_Filters == null) _Filters = new List<CDFilter>();

                // This filter limits the values to those whose PropertyName equals _PropertyName,
                // combined with any filters the caller supplied.
                CDFilter filter = new CDFilter { FieldName = "PropertyName", ContentType = enContentType.NarrowChar, CLRDataType = typeof(string).ToString(), Operator = "EqualTo" };
                filter.Values.Add(_PropertyName);
                filter.Values.Add(_PropertyName);
                _Filters.Add(filter);


                List<LSTPropertyValues> dbList = null;
                rc = m_DbContext.GetPropertyValuesList(CurrentLanguage.LanguageISO2, _Filters, ref dbList);
                // As in GetPropertiesList, the output list is created only on a successful read,
                // and exceptions become ObjectNotSet after logging.
                if (dbList != null && rc == enReturnCode._Success)
                {
                    _PropertyValuesList = new List<VMLSTPropertyValues>();
                    foreach (LSTPropertyValues item in dbList)
                    {
                        _PropertyValuesList.Add(CValueIjector.InjectFrom<VMLSTPropertyValues>(new VMLSTPropertyValues(), item));
                    }
                }
            }
            catch (Exception ex)
            {
                rc = enReturnCode.ObjectNotSet;
                CLoggingHelper.INSTANCE.Write(ex);
            }
            return rc;
        }

        /// <summary>
        /// Always inserts, never updates. The value, then the code, must be non-blank, and each
        /// check returns its own code before any database work starts.
        /// </summary>
        public enReturnCode SaveUpdatePropertyValue(VMLSTPropertyValues _PropertyValue)
        {
            enReturnCode rc = enReturnCode._Success;
            if (_PropertyValue == null) return enReturnCode.InvalidArgument;
            if (string.IsNullOrWhiteSpace(_PropertyValue.PropertyValue)) return enReturnCode.PropertyValueNotSpecified;
            if (string.IsNullOrWhiteSpace(_PropertyValue.PropertyCode)) return enReturnCode.PropertyCodeNotSpecified;
            DbEntityList dbEntityList = new DbEntityList();
            int _MaxDisplayOrder = 0;
            // DisplayOrder is the table-wide maximum plus one, not per property, so if the largest
            // order is 12 the new value gets 13 whatever its PropertyName.
            m_DbContext.GetMaxId("LSTPropertyValues", "DisplayOrder", ref _MaxDisplayOrder);
            _MaxDisplayOrder = _MaxDisplayOrder + 1;
            _PropertyValue.DisplayOrder = _MaxDisplayOrder;
            dbEntityList.Insert(CValueIjector.InjectFrom<LSTPropertyValues>(new LSTPropertyValues(), _PropertyValue));
            // Sync rows are queued only for an OfflineMultiClient edition running as Principal.
            // For each office with a non-negative id, one row records the added value's name,
            // value, code, group and display order, marked _NotSynced.
            if (CLicenseInfo.INSTANCE.Edition == enEdition.OfflineMultiClient && CLicenseInfo.INSTANCE.ClientMode == enClientMode.Principal)
            {
                List<VMOrgOffices> offices = new List<VMOrgOffices>();
                // The office list is read through this class's GetOfficesList with no filter, and
                // its return code is not checked; an empty or null result simply queues no sync
                // rows.
                this.GetOfficesList(ref offices, null);
                if (offices?.Count > 0)
                {
                    foreach (VMOrgOffices off in offices)
                    {
                        if (off.OfficeIdPK >= 0)
                        {
                            dbEntityList.Insert(new SyncTracking
                            {
                                EntityState = (int)enEntityState._Added,
                                SyncEntityId = (int)enSyncEntity.PropertyValue,
                                SyncFlag = (int)enSyncFlag._NotSynced,
                                RECID1NVARCHAR50 = _PropertyValue.PropertyName,
                                RECID2NVARCHAR50 = _PropertyValue.PropertyValue,
                                RECID3NVARCHAR50 = _PropertyValue.PropertyCode,
                                RECID1NVARCHAR255 = _PropertyValue.PropertyGroup,
                                RECID1INT = _PropertyValue.DisplayOrder,
                                OfficeIdFK = off.OfficeIdPK,
                                CREATEDON = DateTime.Now,
                                TICKCOUNT = DateTime.Now.Ticks
                            });
                        }
                    }
                }
            }
            // The value and all its sync rows are committed by one SaveUpdateTransaction call. The
            // cache refresh for the current language runs only on success, so a failed save leaves
            // the cached values as they were.
            rc = m_DbContext.SaveUpdateTransaction(dbEntityList);
            if (rc == enReturnCode._Success)
            {
                CAppCache.INSTANCE.RefreshItemPropertyValuesCache(CurrentLanguage.LanguageISO2);
            }
            return rc;
        }
        #endregion Property Values
        #region Properties2

        /// <summary>
        /// Mirrors GetPropertiesList for the second properties table: the list is replaced only on
        /// a successful read, and exceptions become ObjectNotSet.
        /// </summary>
        public enReturnCode GetProperties2List(ref List<VMLSTProperties2> _PropertiesList)
        {
            enReturnCode rc = enReturnCode._Success;
            try
            {
                List<LSTProperties2> dbList = null;
                rc = m_DbContext.GetProperties2List(CurrentLanguage.LanguageISO2, ref dbList);
                if (dbList != null && rc == enReturnCode._Success)
                {
                    _PropertiesList = new List<VMLSTProperties2>();
                    foreach (LSTProperties2 item in dbList)
                    {
                        _PropertiesList.Add(CValueIjector.InjectFrom<VMLSTProperties2>(new VMLSTProperties2(), item));
                    }
                }
            }
            catch (Exception ex)
            {
                rc = enReturnCode.ObjectNotSet;
                CLoggingHelper.INSTANCE.Write(ex);
            }
            return rc;
        }

        /// <summary>
        /// Same checks and single-entity save as SaveUpdateProperty, aimed at the LSTProperties2
        /// table.
        /// </summary>
        public enReturnCode SaveUpdateProperty2(VMLSTProperties2 _Property)
        {
            enReturnCode rc = enReturnCode._Success;
            if (_Property == null) return enReturnCode.InvalidArgument;
            if (string.IsNullOrWhiteSpace(_Property.PropertyName)) return enReturnCode.PropertyNameNotSpecified;
            rc = m_DbContext.SaveUpdate<LSTProperties2>(CValueIjector.InjectFrom<LSTProperties2>(new LSTProperties2(), _Property));
            return rc;
        }

        #endregion Properties2
        #region Property Values2

        /// <summary>
        /// Mirrors GetPropertyValuesList for the second value table, including appending the name
        /// filter to the caller's filter list.
        /// </summary>
        public enReturnCode GetPropertyValues2List(
            string _PropertyName,
            ref List<VMLSTPropertyValues2> _PropertyValuesList, List<CDFilter> _Filters)
        {
            enReturnCode rc = enReturnCode._Success;
            try
            {
                if (_Filters == null) _Filters = new List<CDFilter>();
                CDFilter filter = new CDFilter { FieldName = "PropertyName", ContentType = enContentType.NarrowChar, CLRDataType = typeof(string).ToString(), Operator = "EqualTo" };
                filter.Values.Add(_PropertyName);
                filter.Values.Add(_PropertyName);
                _Filters.Add(filter);
                List<LSTPropertyValues2> dbList = null;
                rc = m_DbContext.GetPropertyValues2List(CurrentLanguage.LanguageISO2, _Filters, ref dbList);
                if (dbList != null && rc == enReturnCode._Success)
                {
                    _PropertyValuesList = new List<VMLSTPropertyValues2>();
                    foreach (LSTPropertyValues2 item in dbList)
                    {
                        _PropertyValuesList.Add(CValueIjector.InjectFrom<VMLSTPropertyValues2>(new VMLSTPropertyValues2(), item));
                    }
                }
            }
            catch (Exception ex)
            {
                rc = enReturnCode.ObjectNotSet;
                CLoggingHelper.INSTANCE.Write(ex);
            }
            return rc;
        }

        /// <summary>
        /// Mirrors SaveUpdatePropertyValue for LSTPropertyValues2. Display order comes from that
        /// table's own maximum, and sync rows use the PropertyValue2 sync entity.
        /// </summary>
        public enReturnCode SaveUpdatePropertyValue2(VMLSTPropertyValues2 _PropertyValue)
        {
            enReturnCode rc = enReturnCode._Success;
            if (_PropertyValue == null) return enReturnCode.InvalidArgument;
            if (string.IsNullOrWhiteSpace(_PropertyValue.PropertyValue)) return enReturnCode.PropertyValueNotSpecified;
            if (string.IsNullOrWhiteSpace(_PropertyValue.PropertyCode)) return enReturnCode.PropertyCodeNotSpecified;
            DbEntityList dbEntityList = new DbEntityList();
            int _MaxDisplayOrder = 0;
            m_DbContext.GetMaxId("LSTPropertyValues2", "DisplayOrder", ref _MaxDisplayOrder);
            _MaxDisplayOrder = _MaxDisplayOrder + 1;
            _PropertyValue.DisplayOrder = _MaxDisplayOrder;
            dbEntityList.Insert(CValueIjector.InjectFrom<LSTPropertyValues2>(new LSTPropertyValues2(), _PropertyValue));
            if (CLicenseInfo.INSTANCE.Edition == enEdition.OfflineMultiClient && CLicenseInfo.INSTANCE.ClientMode == enClientMode.Principal)
            {
                List<VMOrgOffices> offices = new List<VMOrgOffices>();
                this.GetOfficesList(ref offices, null);
                if (offices?.Count > 0)
                {
                    foreach (VMOrgOffices off in offices)
                    {
                        if (off.OfficeIdPK >= 0)
                        {
                            dbEntityList.Insert(new SyncTracking
                            {
                                EntityState = (int)enEntityState._Added,
                                SyncEntityId = (int)enSyncEntity.PropertyValue2,
                                SyncFlag = (int)enSyncFlag._NotSynced,
                                RECID1NVARCHAR50 = _PropertyValue.PropertyName,
                                RECID2NVARCHAR50 = _PropertyValue.PropertyValue,
                                RECID3NVARCHAR50 = _PropertyValue.PropertyCode,
                                RECID1NVARCHAR255 = _PropertyValue.PropertyGroup,
                                RECID1INT = _PropertyValue.DisplayOrder,
                                OfficeIdFK = off.OfficeIdPK,
                                CREATEDON = DateTime.Now,
                                TICKCOUNT = DateTime.Now.Ticks
                            });
                        }
                    }
                }
            }
            rc = m_DbContext.SaveUpdateTransaction(dbEntityList);
            if (rc == enReturnCode._Success)
            {
                // The refresh uses the same cache method as the first value set, so a save to
                // either value table reloads the same item property value cache.
                CAppCache.INSTANCE.RefreshItemPropertyValuesCache(CurrentLanguage.LanguageISO2);
            }
            return rc;
        }
        #endregion Property Values2

        #region Identity Types

        /// <summary>
        /// Unlike the other list readers, this one appends to the caller's list instead of creating
        /// one, so existing entries stay. A null list makes the Add throw, and the catch turns that
        /// into IdentityTypes_GetListFailed.
        /// </summary>
        public enReturnCode GetIdentityTypesList(ref List<VMLSTIdentityTypes> _IdentityTypeList, List<CDFilter> _Filter)
        {
            enReturnCode rc = enReturnCode._Success;
            try
            {
                List<LSTIdentityTypes> dbList = null;
                rc = m_DbContext.GetIdentityTypesList(CurrentLanguage.LanguageISO2, _Filter, ref dbList);
                if (dbList != null && rc == enReturnCode._Success)
                {
                    foreach (var item in dbList)
                    {
                        _IdentityTypeList.Add(CValueIjector.InjectFrom<VMLSTIdentityTypes>(new VMLSTIdentityTypes(), item));
                    }
                }
            }
            catch (Exception ex)
            {
                CLoggingHelper.INSTANCE.Write(ex);
                rc = enReturnCode.IdentityTypes_GetListFailed;
            }
            return rc;
        }
        /// <summary>
        /// The output is overwritten only when the read succeeds and returns an entity; otherwise
        /// the caller's value stays. Exceptions are logged and reported as IdentityType_GetFailed.
        /// </summary>
        public enReturnCode GetIdentityType(ref VMLSTIdentityTypes _IdentityType, int _IdentityTypeId)
        {
            enReturnCode rc = enReturnCode._Success;
            try
            {
                // The entity starts as an empty instance and is passed by ref, so the null check
                // below only fails if GetIdentityType sets it to null.
                LSTIdentityTypes identityType = new LSTIdentityTypes();
                rc = m_DbContext.GetIdentityType(CurrentLanguage.LanguageISO2, _IdentityTypeId, ref identityType);
                if (rc == enReturnCode._Success && identityType != null)
                {
                    _IdentityType = CValueIjector.InjectFrom<VMLSTIdentityTypes>(new VMLSTIdentityTypes(), identityType);
                }
            }
            catch (Exception ex)
            {
                CLoggingHelper.INSTANCE.Write(ex);
                rc = enReturnCode.IdentityType_GetFailed;
            }
            return rc;
        }

        #endregion
    }
}
