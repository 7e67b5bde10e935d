#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ElteRio.Common;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.LinkedPOS.WhiteLabel;
using ElteRio.Windows;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// The front desk: checks a guest in to a unit for a number of nights from a day, with the
    /// room services taken, shows the room charge, the services and their taxes and the total, and
    /// saves the stay with its payment in cash. The desk stays open for the next guest.
    /// </summary>
    public partial class PropertyFrontDeskWindow : ThemedForm
    {
        /// <summary>
        /// The services added to the stay being checked in.
        /// </summary>
        private readonly List<VMPropertyReservationService> m_Services = new List<VMPropertyReservationService>();

        public PropertyFrontDeskWindow()
        {
            InitializeComponent();
            WL.Apply(this);
        }

        private static string Amount(decimal _Amount)
        {
            return _Amount.ToString("N" + CLocale.DigitsAfterDecimalInAmount);
        }

        private void PropertyFrontDeskWindow_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }

            Text = CLocale.GetTextByName("PROPERTY_FRONT_DESK", "Front Desk");
            lblHeading.Text = Text;
            fldUnit._LabelText = CLocale.GetTextByName("ROOM", "Room");
            fldGuestName._LabelText = CLocale.GetTextByName("GUEST_NAME", "Guest Name");
            fldCheckInDate._LabelText = CLocale.GetTextByName("CHECK_IN_DATE", "Check-in Date");
            fldNights._LabelText = CLocale.GetTextByName("NIGHTS", "Nights");
            fldService._LabelText = CLocale.GetTextByName("ROOM_SERVICE", "Room Service");
            fldQuantity._LabelText = CLocale.GetTextByName("QUANTITY", "Quantity");
            fldRoomCharge._LabelText = CLocale.GetTextByName("ROOM_CHARGE", "Room Charge");
            fldRoomTax._LabelText = CLocale.GetTextByName("ROOM_TAX", "Room Tax");
            fldServicesTotal._LabelText = CLocale.GetTextByName("SERVICES", "Services");
            fldServicesTax._LabelText = CLocale.GetTextByName("SERVICES_TAX", "Services Tax");
            fldGrandTotal._LabelText = CLocale.GetTextByName("TOTAL", "Total");
            fldAmountPaid._LabelText = CLocale.GetTextByName("AMOUNT_PAID", "Amount Paid");
            colService.HeaderText = CLocale.GetTextByName("ROOM_SERVICE", "Room Service");
            colQuantity.HeaderText = CLocale.GetTextByName("QUANTITY", "Quantity");
            colPrice.HeaderText = CLocale.GetTextByName("PRICE", "Price");
            colTotal.HeaderText = CLocale.GetTextByName("TOTAL", "Total");
            colTax.HeaderText = CLocale.GetTextByName("TAX", "Tax");
            btnAddService.Text = CLocale.GetTextByName("ADD", "Add");
            btnCalculate.Text = CLocale.GetTextByName("CALCULATE", "Calculate");
            btnCheckIn.Text = CLocale.GetTextByName("CHECK_IN", "Check In");
            btnClose.Text = CLocale.GetTextByName("CLOSE", "Close");

            DataTable units = null;
            fldUnit.AddItem(new CListBoxInt32Item { Text = "", Value = 0 });
            if (CClientContext.Current.LinkedPOS.GetPropertyUnitsList(ref units, null) == enReturnCode.Success)
            {
                foreach (DataRow row in units.Rows)
                {
                    fldUnit.AddItem(new CListBoxInt32Item
                    {
                        Text = string.Format("{0} - {1} ({2})", row["PropertyUnitName"], row["PropertyUnitTypeName"], Amount((decimal)row["RatePerNight"])),
                        Value = (int)row["PropertyUnitIdPK"]
                    });
                }
            }
            DataTable services = null;
            fldService.AddItem(new CListBoxInt32Item { Text = "", Value = 0 });
            if (CClientContext.Current.LinkedPOS.GetPropertyServicesList(ref services, null) == enReturnCode.Success)
            {
                foreach (DataRow row in services.Rows)
                {
                    fldService.AddItem(new CListBoxInt32Item
                    {
                        Text = string.Format("{0} ({1})", row["PropertyServiceName"], Amount((decimal)row["ServicePrice"])),
                        Value = (int)row["PropertyServiceIdPK"]
                    });
                }
            }
            ClearStay();
        }

        /// <summary>
        /// Empties the desk for the next guest.
        /// </summary>
        private void ClearStay()
        {
            m_Services.Clear();
            fldUnit._SelectedIndex = 0;
            fldGuestName._Value = "";
            fldCheckInDate._Value = CDT.GetCurrentDateTime().Date;
            fldNights._Value = 1;
            fldService._SelectedIndex = 0;
            fldQuantity._Value = 1;
            fldAmountPaid._Value = 0;
            ShowCharges(new VMPropertyReservation());
        }

        private VMPropertyReservation ReadStay()
        {
            return new VMPropertyReservation
            {
                PropertyUnitIdFK = fldUnit._SelectedValue,
                GuestName = fldGuestName._Value?.Trim(),
                CheckInDate = (fldCheckInDate._Value ?? CDT.GetCurrentDateTime()).Date,
                Nights = (int)fldNights._Value,
                AmountPaid = fldAmountPaid._Value,
                PaymentMode = (int)enPaymentMode.Cash,
                Services = m_Services.Select(s => new VMPropertyReservationService { PropertyServiceIdFK = s.PropertyServiceIdFK, Quantity = s.Quantity }).ToList()
            };
        }

        private void ShowCharges(VMPropertyReservation _Stay)
        {
            gvServices.Rows.Clear();
            foreach (VMPropertyReservationService service in _Stay.Services)
            {
                gvServices.Rows.Add(service.PropertyServiceName, service.Quantity, Amount(service.Price), Amount(service.ServiceTotal), Amount(service.ServiceTax));
            }
            fldRoomCharge._Value = Amount(_Stay.RoomCharge);
            fldRoomTax._Value = Amount(_Stay.RoomTax);
            fldServicesTotal._Value = Amount(_Stay.ServicesTotal);
            fldServicesTax._Value = Amount(_Stay.ServicesTax);
            fldGrandTotal._Value = Amount(_Stay.GrandTotal);
        }

        /// <summary>
        /// Works the charges out again and shows them; says why when they cannot be.
        /// </summary>
        private void Calculate()
        {
            VMPropertyReservation stay = ReadStay();
            enReturnCode rc = CClientContext.Current.LinkedPOS.CalculatePropertyReservation(stay);
            if (rc != enReturnCode.Success)
            {
                Msg.Err(CLocale.GetErrMsg(rc), this);
                return;
            }
            ShowCharges(stay);
        }

        private void btnAddService_Click(object sender, EventArgs e)
        {
            if (fldService._SelectedValue <= 0)
            {
                Msg.Err(CLocale.GetTextByName("ERR_SERVICE_NOT_SELECTED", "Select the room service."), this);
                return;
            }
            if (fldQuantity._Value <= 0)
            {
                Msg.Err(CLocale.GetTextByName("ERR_QUANTITY_NOT_SPECIFIED", "Enter a quantity greater than zero."), this);
                return;
            }
            m_Services.Add(new VMPropertyReservationService { PropertyServiceIdFK = fldService._SelectedValue, Quantity = fldQuantity._Value });
            fldService._SelectedIndex = 0;
            fldQuantity._Value = 1;
            Calculate();
        }

        private void btnCalculate_Click(object sender, EventArgs e)
        {
            Calculate();
        }

        private void btnCheckIn_Click(object sender, EventArgs e)
        {
            VMPropertyReservation stay = ReadStay();
            enReturnCode rc = CClientContext.Current.LinkedPOS.SavePropertyReservation(stay);
            if (rc != enReturnCode.Success)
            {
                Msg.Err(CLocale.GetErrMsg(rc), this);
                return;
            }
            ShowCharges(stay);
            Msg.Info(string.Format(CLocale.GetTextByName("INFO_GUEST_CHECKED_IN", "{0} is checked in: invoice {1}, total {2}, change {3}."),
                stay.GuestName, stay.InvoiceNumber, Amount(stay.GrandTotal), Amount(stay.AmountPaid - stay.GrandTotal)), this);
            ClearStay();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
