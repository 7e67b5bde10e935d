#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ElteRio.Common;
using ElteRio.LinkedPOS.Common;
using ElteRio.LinkedPOS.DbContext;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;

#endregion

namespace ElteRio.LinkedPOS.AppContext
{
    /// <summary>
    /// The property: its units on their floors, the stays the front desk checks in with their
    /// services, charged with the room sale tax rules and the services' taxes and paid, and the
    /// list of those stays as the property's sales.
    /// </summary>
    public partial class CAppContext
    {
        /// <summary>
        /// The status of a stay that is checked in and paid.
        /// </summary>
        private const int PROPERTY_RESERVATION_CHECKED_IN = 1;

        /// <summary>
        /// The units, by floor and name, each with its type's name and, when a stay covers the
        /// present moment, the guest's name and the night it ends.
        /// </summary>
        public enReturnCode GetPropertyUnitsList(ref DataTable _DataSource, List<CDFilter> _Filters)
        {
            List<PropertyUnits> units = null;
            List<LSTPropertyUnitTypes> unitTypes = null;
            List<PropertyReservations> stays = null;
            enReturnCode rc = m_DbContext.Lookup(_Filters, ref units);
            if ((rc == enReturnCode.Success) && ((rc = m_DbContext.GetList(ref unitTypes)) == enReturnCode.Success)
                && ((rc = m_DbContext.GetList(ref stays)) == enReturnCode.Success))
            {
                DateTime now = CDT.GetCurrentDateTime();
                _DataSource = units.OrderBy(u => u.FloorName).ThenBy(u => u.PropertyUnitName).ToList().ToDataTable();
                AddNames(_DataSource, "PropertyUnitTypeIdFK", "PropertyUnitTypeName", id => unitTypes.FirstOrDefault(t => t.PropertyUnitTypeIdPK == (int)id)?.PropertyUnitTypeName);
                _DataSource.Columns.Add("GuestName", typeof(string));
                _DataSource.Columns.Add("CheckOutDate", typeof(DateTime));
                foreach (DataRow row in _DataSource.Rows)
                {
                    PropertyReservations stay = stays.FirstOrDefault(s => (s.PropertyUnitIdFK == (int)row["PropertyUnitIdPK"]) && (s.CheckInDate <= now) && (s.CheckOutDate > now));
                    row["GuestName"] = (object)stay?.GuestName ?? DBNull.Value;
                    row["CheckOutDate"] = (object)stay?.CheckOutDate ?? DBNull.Value;
                }
                _DataSource.AcceptChanges();
            }
            return rc;
        }

        /// <summary>
        /// Adds a unit (id 0, which gets the next id) or changes one; a unit needs a name.
        /// </summary>
        public enReturnCode SavePropertyUnit(VMPropertyUnit _Unit)
        {
            if (_Unit == null)
            {
                return enReturnCode.InvalidArgument;
            }
            if (string.IsNullOrWhiteSpace(_Unit.PropertyUnitName))
            {
                return enReturnCode.ERR_PROPERTY_UNIT_NAME_NOT_SPECIFIED;
            }
            DbEntityList dbEntities = new DbEntityList();
            if (_Unit.PropertyUnitIdPK == 0)
            {
                int maxId = 0;
                m_DbContext.GetMaxId("PropertyUnits", "PropertyUnitIdPK", ref maxId);
                _Unit.PropertyUnitIdPK = maxId + 1;
                dbEntities.Insert(CValueIjector.InjectFrom(new PropertyUnits(), _Unit));
            }
            else
            {
                dbEntities.Update(CValueIjector.InjectFrom(new PropertyUnits(), _Unit));
            }
            return m_DbContext.SaveUpdateTransaction(dbEntities);
        }

        /// <summary>
        /// Whether a tax rule applies to a charge: a rule for everything always does, a rule for
        /// named entries when it names the unit or service, and a rule with a limit when the
        /// charge (condition 5) or the quantity (condition 6) reaches it.
        /// </summary>
        private static bool TaxRuleApplies(TaxDefinitions _Rule, List<TaxDefinitionEntities> _Entities, string _EntityId, decimal _Amount, decimal _Quantity)
        {
            switch ((enTaxableEntry)_Rule.AppliesToIdFK)
            {
                case enTaxableEntry.WholeSaleOrder:
                    return true;
                case enTaxableEntry.Item:
                    return _Entities.Any(e => (e.TaxDefinitionIdFK == _Rule.TaxDefinitionIdPK) && (string.Compare(e.TaxableEntityIdFK, _EntityId, true) == 0));
                default:
                    return ((_Rule.ConditionIdFK == 5) && (_Amount >= _Rule.MaxLimit)) || ((_Rule.ConditionIdFK == 6) && (_Quantity >= _Rule.MaxLimit));
            }
        }

        /// <summary>
        /// The tax of a charge under the rules that apply to it, each a percent of the charge:
        /// one included in the price is taken out of it (10 percent of 110.00 is 10.00), one added
        /// to the price comes on top (10 percent of 100.00 is 10.00) and is given in _Added too.
        /// </summary>
        private static decimal TaxOf(IEnumerable<TaxDefinitions> _Rules, List<TaxDefinitionEntities> _Entities, string _EntityId, decimal _Amount, decimal _Quantity, out decimal _Added)
        {
            decimal tax = decimal.Zero;
            _Added = decimal.Zero;
            foreach (TaxDefinitions rule in _Rules.Where(r => TaxRuleApplies(r, _Entities, _EntityId, _Amount, _Quantity)).OrderBy(r => r.TaxDefinitionIdPK))
            {
                if (rule.TaxTypeIdFK == (int)enTaxType.Inclusive)
                {
                    tax += Math.Round(_Amount * rule.TaxAmountOrPercent / (100.0m + rule.TaxAmountOrPercent), CLocale.DigitsAfterDecimalInAmount);
                }
                else
                {
                    decimal added = Math.Round(_Amount * rule.TaxAmountOrPercent / 100.0m, CLocale.DigitsAfterDecimalInAmount);
                    tax += added;
                    _Added += added;
                }
            }
            return tax;
        }

        /// <summary>
        /// Works out a stay's charges: the unit's rate times the nights, taxed by the room sale
        /// tax rules in force, and each service's price times its quantity, taxed by the service's
        /// own taxes in force; the total is the charges and the taxes added on top of them.
        /// </summary>
        public enReturnCode CalculatePropertyReservation(VMPropertyReservation _Reservation)
        {
            if (_Reservation == null)
            {
                return enReturnCode.InvalidArgument;
            }
            PropertyUnits unit = null;
            List<LSTPropertyServices> services = null;
            List<PropertyServiceTaxes> serviceTaxes = null;
            List<TaxDefinitions> rules = null;
            List<TaxDefinitionEntities> entities = null;
            List<RuleSets> ruleSets = null;
            enReturnCode rc = m_DbContext.GetFirstOrDefault(ref unit, new { PropertyUnitIdPK = _Reservation.PropertyUnitIdFK });
            if ((rc == enReturnCode.Success) && (unit == null))
            {
                return enReturnCode.ERR_PROPERTY_UNIT_NOT_SELECTED;
            }
            if ((rc != enReturnCode.Success) || ((rc = m_DbContext.GetList(ref services)) != enReturnCode.Success)
                || ((rc = m_DbContext.GetList(ref serviceTaxes)) != enReturnCode.Success) || ((rc = m_DbContext.GetList(ref rules)) != enReturnCode.Success)
                || ((rc = m_DbContext.GetList(ref entities)) != enReturnCode.Success) || ((rc = m_DbContext.GetList(ref ruleSets)) != enReturnCode.Success))
            {
                return rc;
            }
            DateTime now = CDT.GetCurrentDateTime();
            List<TaxDefinitions> inForce = rules.Where(r => ((r.EndedAt == null) || (r.EndedAt >= now)) && ruleSets.Any(s => (s.RuleSetIdPK == r.RuleSetIdFK) && s.IsActive)).ToList();

            _Reservation.RatePerNight = unit.RatePerNight;
            _Reservation.RoomCharge = Math.Round(unit.RatePerNight * _Reservation.Nights, CLocale.DigitsAfterDecimalInAmount);
            _Reservation.RoomTax = TaxOf(inForce.Where(r => r.RuleSetIdFK == (int)enRuleSet.PropertyUnitSaleTax), entities, unit.PropertyUnitIdPK.ToString(),
                _Reservation.RoomCharge, _Reservation.Nights, out decimal added);
            foreach (VMPropertyReservationService service in _Reservation.Services)
            {
                LSTPropertyServices propertyService = services.FirstOrDefault(s => s.PropertyServiceIdPK == service.PropertyServiceIdFK);
                if (propertyService == null)
                {
                    return enReturnCode.PropertyServices_DoesntExist;
                }
                List<string> taxIds = serviceTaxes.Where(t => t.PropertyServiceIdFK == service.PropertyServiceIdFK).Select(t => t.TaxDefinitionIdFK).ToList();
                service.PropertyServiceName = propertyService.PropertyServiceName;
                service.Price = propertyService.ServicePrice;
                service.ServiceTotal = Math.Round(service.Price * service.Quantity, CLocale.DigitsAfterDecimalInAmount);
                service.ServiceTax = TaxOf(inForce.Where(r => taxIds.Contains(r.TaxDefinitionIdPK)), entities, service.PropertyServiceIdFK.ToString(),
                    service.ServiceTotal, service.Quantity, out decimal serviceAdded);
                added += serviceAdded;
            }
            _Reservation.ServicesTotal = _Reservation.Services.Sum(s => s.ServiceTotal);
            _Reservation.ServicesTax = _Reservation.Services.Sum(s => s.ServiceTax);
            _Reservation.GrandTotal = _Reservation.RoomCharge + _Reservation.ServicesTotal + added;
            return rc;
        }

        /// <summary>
        /// Checks a stay in: the unit, the guest's name and at least one night are needed, the
        /// unit must be free on those nights and the amount paid must cover the total. The stay,
        /// its services and its payment are saved together with the ledger entries of the sale:
        /// the cash taken in, the room and service sales and the sales tax payable.
        /// </summary>
        public enReturnCode SavePropertyReservation(VMPropertyReservation _Reservation)
        {
            if (_Reservation == null)
            {
                return enReturnCode.InvalidArgument;
            }
            if (string.IsNullOrWhiteSpace(_Reservation.GuestName))
            {
                return enReturnCode.ERR_GUEST_NAME_NOT_SPECIFIED;
            }
            if (_Reservation.Nights < 1)
            {
                return enReturnCode.ERR_STAY_NIGHTS_NOT_SPECIFIED;
            }
            enReturnCode rc = CalculatePropertyReservation(_Reservation);
            if (rc != enReturnCode.Success)
            {
                return rc;
            }
            if (_Reservation.AmountPaid < _Reservation.GrandTotal)
            {
                return enReturnCode.ERR_AMOUNT_PAID_LESS_THAN_TOTAL;
            }
            DateTime checkIn = _Reservation.CheckInDate;
            DateTime checkOut = checkIn.AddDays(_Reservation.Nights);
            List<PropertyReservations> stays = null;
            if ((rc = m_DbContext.GetList(ref stays)) != enReturnCode.Success)
            {
                return rc;
            }
            if (stays.Any(s => (s.PropertyUnitIdFK == _Reservation.PropertyUnitIdFK) && (s.CheckInDate < checkOut) && (s.CheckOutDate > checkIn)))
            {
                return enReturnCode.ERR_PROPERTY_UNIT_OCCUPIED;
            }

            DateTime now = CDT.GetCurrentDateTime();
            _Reservation.PropertyReservationIdPK = Guid.NewGuid().ToString();
            _Reservation.InvoiceNumber = (stays.Count + 1).ToString("D6");
            PropertyReservations stay = CValueIjector.InjectFrom(new PropertyReservations(), _Reservation);
            stay.CheckInDate = checkIn;
            stay.CheckOutDate = checkOut;
            stay.PropertyReservationStatusIdFK = PROPERTY_RESERVATION_CHECKED_IN;
            stay.OfficeIdFK = CurrentUser.CurrentOffice;
            stay.SalesDeskIdFK = CurrentUser.CurrentSaleDesk;
            stay.CreatedBy = CurrentUser.UserId;
            stay.CreatedDate = now;
            DbEntityList dbEntities = new DbEntityList();
            dbEntities.Insert(stay);
            foreach (VMPropertyReservationService service in _Reservation.Services)
            {
                PropertyReservationServices reservationService = CValueIjector.InjectFrom(new PropertyReservationServices(), service);
                reservationService.PropertyReservationServiceIdPK = Guid.NewGuid().ToString();
                reservationService.PropertyReservationIdFK = stay.PropertyReservationIdPK;
                dbEntities.Insert(reservationService);
            }
            dbEntities.Insert(new PropertyReservationPayments
            {
                PropertyReservationPaymentIdPK = Guid.NewGuid().ToString(),
                PropertyReservationIdFK = stay.PropertyReservationIdPK,
                PaymentMode = _Reservation.PaymentMode,
                Amount = _Reservation.GrandTotal,
                CreatedBy = CurrentUser.UserId,
                CreatedDate = now
            });
            // One transaction: the cash taken in is debited, the sales and the sales tax payable
            // are credited.
            decimal tax = _Reservation.RoomTax + _Reservation.ServicesTax;
            long transactionNumber = CAccountingManager.NextTransactionNumber;
            foreach (var leg in new[]
            {
                new { Account = POSConstants.ACCOUNT_Cash.AccountIdPK, Debit = _Reservation.GrandTotal, Credit = decimal.Zero },
                new { Account = POSConstants.ACCOUNT_Sales.AccountIdPK, Debit = decimal.Zero, Credit = _Reservation.GrandTotal - tax },
                new { Account = POSConstants.ACCOUNT_Sales_Tax_Payable.AccountIdPK, Debit = decimal.Zero, Credit = tax }
            }.Where(l => (l.Debit != decimal.Zero) || (l.Credit != decimal.Zero)))
            {
                dbEntities.Insert(new LedgerGeneral
                {
                    LedgerIdPK = Guid.NewGuid().ToString(),
                    AccountIdFK = leg.Account,
                    EntrySequenceNumber = CAccountingManager.NextEntrySequenceNumber,
                    TransactionNumber = transactionNumber,
                    EntryDescription = string.Format("{0} {1}", CLocale.GetTextByName("ROOM_SALE", "Room sale"), _Reservation.InvoiceNumber),
                    PaymentMode = _Reservation.PaymentMode,
                    Debit = leg.Debit,
                    Credit = leg.Credit,
                    LedgerGeneralSourceTypeIdFK = LedgerSourceType.PropertyReservation,
                    LedgerGeneralSourceSourceIdFK = stay.PropertyReservationIdPK,
                    OfficeIdFK = stay.OfficeIdFK,
                    SalesDeskIdFK = stay.SalesDeskIdFK,
                    CreatedBy = stay.CreatedBy,
                    CreatedDate = now
                });
            }
            return m_DbContext.SaveUpdateTransaction(dbEntities);
        }

        /// <summary>
        /// The stays checked in at the current office, newest first, each with its unit's name,
        /// its tax and its status.
        /// </summary>
        public enReturnCode GetPropertySaleOrdersList(ref DataTable _DataSource, List<CDFilter> _Filters)
        {
            List<PropertyReservations> stays = null;
            List<PropertyUnits> units = null;
            enReturnCode rc = m_DbContext.Lookup(AndFilters(_Filters, FilterEqualTo("OfficeIdFK", CurrentUser.CurrentOffice)), ref stays);
            if ((rc == enReturnCode.Success) && ((rc = m_DbContext.GetList(ref units)) == enReturnCode.Success))
            {
                _DataSource = stays.OrderByDescending(s => s.CreatedDate).ToList().ToDataTable();
                AddNames(_DataSource, "PropertyUnitIdFK", "PropertyUnitName", id => units.FirstOrDefault(u => u.PropertyUnitIdPK == (int)id)?.PropertyUnitName);
                _DataSource.Columns.Add("TaxTotal", typeof(decimal));
                foreach (DataRow row in _DataSource.Rows)
                {
                    row["TaxTotal"] = (decimal)row["RoomTax"] + (decimal)row["ServicesTax"];
                }
                AddNames(_DataSource, "PropertyReservationStatusIdFK", "PropertyReservationStatusName",
                    status => ((int)status == PROPERTY_RESERVATION_CHECKED_IN) ? CLocale.GetTextByName("CHECKED_IN", "Checked in") : "");
            }
            return rc;
        }
    }
}
