/*
 * Shows the licensed business's details in a fixed-size dialog. The constructor builds every
 * control through InitializeComponent, and OnLoad fills all captions and values once. Captions
 * come from CLocale by key, with an English fallback. Values come from the shared
 * CLicenseInfo.INSTANCE, and the country name comes from the client context's cached country list.
 * The logo is decoded from the license's byte array when it holds more than four bytes; otherwise
 * a bundled placeholder is shown.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ElteRio.LinkedPOS.Common;
using ElteRio.Common;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.LinkedPOS.WhiteLabel.Properties;
using System.IO;
using System.Drawing;

namespace ElteRio.LinkedPOS.WhiteLabel
{
  public class ViewLicenseDialogBase : ElteRio.Windows.ThemedForm
  {

    #region Constructors and Destructors

    public ViewLicenseDialogBase()
    {
      // Runs before InitializeComponent creates the controls.
      CLocale.SetLayout(this);

      //
      // Required for Windows Form Designer support
      //
      this.InitializeComponent();

      WL.Apply(this);
    }

    #endregion
    #region Others

    protected override void OnLoad(EventArgs e)
    {
      base.OnLoad(e);

      // In the designer this returns early, so the placeholder texts from InitializeComponent stay
      // and no license data or cache is read.
      if (this.DesignMode) return;

      // A null license field shows as a blank label rather than keeping the designer placeholder;
      // each value below follows the same rule.
      this.lblBusienessName.Text = CLicenseInfo.INSTANCE.BusinessName ?? String.Empty;

      this.lblBusinessCaption.Text = CLocale.GetTextByName("BUSINESS_TYPE", "Business Type");
      this.lblBusinessValue.Text = CLicenseInfo.INSTANCE.NatureOfBusiness ?? String.Empty;

      this.lblPhoneCaption.Text = CLocale.GetTextByName("PHONE", "Phone");
      this.lblPhoneValue.Text = CLicenseInfo.INSTANCE.Phone ?? String.Empty;
      this.lblFaxCaption.Text = CLocale.GetTextByName("FAX", "Fax");
      this.lblFaxValue.Text = CLicenseInfo.INSTANCE.Fax ?? String.Empty;
      this.lblEmailCaption.Text = CLocale.GetTextByName("EMAIL", "Email");
      this.lblEmailValue.Text = CLicenseInfo.INSTANCE.Email ?? String.Empty;

      this.lblAddressCaption.Text = CLocale.GetTextByName("ADDRESS", "Address");
      this.lblAddressValue.Text = CLicenseInfo.INSTANCE.Address ?? String.Empty;
      // The address is a disabled multiline TextBox so long text can wrap. Its colors are copied
      // from the caption so it matches the other rows.
      this.lblAddressValue.ForeColor = this.lblAddressCaption.ForeColor;
      this.lblAddressValue.BackColor = this.lblAddressCaption.BackColor;

      this.lblCityCaption.Text = CLocale.GetTextByName("CITY", "City");
      this.lblCityValue.Text = CLicenseInfo.INSTANCE.City ?? String.Empty;

      this.lblStateCaption.Text = CLocale.GetTextByName("STATE", "State");
      this.lblStateValue.Text = CLicenseInfo.INSTANCE.StateOrProvince ?? String.Empty;

      this.lblCountryCaption.Text = CLocale.GetTextByName("COUNTRY", "Country");
      // The match ignores case, so a cached "us" matches a CountryISO of "US". The first match
      // wins, and with no match the label keeps its "..." placeholder.
      var country = CClientContext.Current.LinkedPOS.Cache.Countries.FirstOrDefault(
        cntry => String.Compare(cntry.Val, CLicenseInfo.INSTANCE.CountryISO, true) == 0);
      if (country != null)
        this.lblCountryValue.Text = country.Txt;


      this.lblLicenseExpiryCaption.Text = CLocale.GetTextByName("LICENSE_EXPIRY", "License Expiry");
      // "Unlimited" is the default. ValidTo replaces it only for the PresenceECommerce edition, or
      // for Restaurant with LicensePeriodTypeId 1, 7 or 8. For example, Restaurant with period
      // type 2 still shows Unlimited.
      this.lblLicenseExpiryValue.Text = CLocale.GetTextByName("Unlimited", "Unlimited");
      if (CLicenseInfo.INSTANCE.Edition == enEdition.PresenceECommerce)
      {
        this.lblLicenseExpiryValue.Text = CLicenseInfo.INSTANCE.ValidTo;
      }
      else if (CLicenseInfo.INSTANCE.Edition == enEdition.Restaurant)
      {
        if (CLicenseInfo.INSTANCE.LicensePeriodTypeId == 1)
        {
          this.lblLicenseExpiryValue.Text = CLicenseInfo.INSTANCE.ValidTo;
        }
        else if (CLicenseInfo.INSTANCE.LicensePeriodTypeId == 7)
        {
          this.lblLicenseExpiryValue.Text = CLicenseInfo.INSTANCE.ValidTo;
        }
        else if (CLicenseInfo.INSTANCE.LicensePeriodTypeId == 8)
        {
          this.lblLicenseExpiryValue.Text = CLicenseInfo.INSTANCE.ValidTo;
        }
      }


      this.lblSupportExpiryCaption.Text = CLocale.GetTextByName("SUPPORT_EXPIRY", "Support Expiry");
      // This default text is not localized. It is replaced only when Version is 3 and
      // SupportValidTo has non-whitespace text.
      this.lblSupportExpiryValue.Text = "N/A";
      if (CLicenseInfo.INSTANCE.Version == 3)
      {
        if (!String.IsNullOrWhiteSpace(CLicenseInfo.INSTANCE.SupportValidTo))
        {
          this.lblSupportExpiryValue.Text = CLicenseInfo.INSTANCE.SupportValidTo;
        }
      }

      // A null logo, or one of four bytes or fewer, falls back to the bundled placeholder image.
      if (CLicenseInfo.INSTANCE.Logo != null && CLicenseInfo.INSTANCE.Logo.Length > 4)
      {
        using (MemoryStream ms = new MemoryStream(CLicenseInfo.INSTANCE.Logo))
        {
          this.ctrlLogoImage.Image = Image.FromStream(ms);
        }
      }
      else
      {
        this.ctrlLogoImage.Image = Resources.noimage_64x45;
      }
      
      this.lblUpdate.Text = CLocale.GetTextByName("UPDATE", "Update");
    }

    /// <summary>
    /// Setting DialogResult on a modally shown form closes it.
    /// </summary>
    private void btnClose_Click(object sender, EventArgs e)
    {
      DialogResult = DialogResult.Cancel;
    }

    #endregion

    #region Private Things

    #region Undisposed IDisposable Things

    /// <summary>
    /// Disposes the designer's component container; the base class handles the controls and the
    /// rest of the form.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }

      base.Dispose(disposing);
    }

    #endregion

    #region ElteRio.Windows

    #region Design View

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    #endregion

    #endregion

    #region Designer generated code

    private System.Windows.Forms.TableLayoutPanel tblMain;
    private System.Windows.Forms.Panel pnlLicenseInfo;
    private System.Windows.Forms.Label lblBusienessName;
    private System.Windows.Forms.PictureBox ctrlLogoImage;
    private System.Windows.Forms.TableLayoutPanel tblBusinessType;
    private System.Windows.Forms.Label lblBusinessCaption;
    private System.Windows.Forms.Label lblBusinessValue;
    private System.Windows.Forms.TableLayoutPanel tblAddress;
    private System.Windows.Forms.Label lblAddressCaption;
    private System.Windows.Forms.TableLayoutPanel tblCity;
    private System.Windows.Forms.Label lblCityValue;
    private System.Windows.Forms.Label lblCityCaption;
    private System.Windows.Forms.TableLayoutPanel tblStateOrProvince;
    private System.Windows.Forms.Label lblStateValue;
    private System.Windows.Forms.Label lblStateCaption;
    private System.Windows.Forms.TableLayoutPanel tblCountry;
    private System.Windows.Forms.Label lblCountryValue;
    private System.Windows.Forms.Label lblCountryCaption;
    private PictureBox pbLogo;
    private TableLayoutPanel tblSupportExpiry;
    private TableLayoutPanel tblLicenseExpiry;
    private Label lblLicenseExpiryValue;
    private Label lblLicenseExpiryCaption;
    private TableLayoutPanel tblLogo;
    private TableLayoutPanel tblPhone;
    private Label lblPhoneValue;
    private Label lblPhoneCaption;
    private TableLayoutPanel tblFax;
    private Label lblFaxValue;
    private Label lblFaxCaption;
    private TableLayoutPanel tblEmail;
    private Label lblEmailValue;
    private Label lblEmailCaption;
    private TextBox lblAddressValue;
    private TableLayoutPanel tblButtons;
    private Label lblSupportExpiryValue;
    /// <summary>
    /// The only protected control, so derived forms can reach it. Its text is set in OnLoad, but no
    /// click handler is attached here.
    /// </summary>
    protected LinkLabel lblUpdate;
    private Label lblSupportExpiryCaption;

    /// <summary>
    /// tblMain has three columns: 168 px for the left image, a stretching info panel, and 160 px
    /// for the business logo. Its two rows are a filling one and a 28 px button row. The info rows
    /// dock Top in reverse order of adding, so lblBusienessName, added last, sits at the top and
    /// tblSupportExpiry sits at the bottom.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ViewLicenseDialogBase));
      this.tblMain = new System.Windows.Forms.TableLayoutPanel();
      this.tblButtons = new System.Windows.Forms.TableLayoutPanel();
      this.lblUpdate = new System.Windows.Forms.LinkLabel();
      this.pbLogo = new System.Windows.Forms.PictureBox();
      this.pnlLicenseInfo = new System.Windows.Forms.Panel();
      this.tblSupportExpiry = new System.Windows.Forms.TableLayoutPanel();
      this.lblSupportExpiryValue = new System.Windows.Forms.Label();
      this.lblSupportExpiryCaption = new System.Windows.Forms.Label();
      this.tblLicenseExpiry = new System.Windows.Forms.TableLayoutPanel();
      this.lblLicenseExpiryValue = new System.Windows.Forms.Label();
      this.lblLicenseExpiryCaption = new System.Windows.Forms.Label();
      this.tblCountry = new System.Windows.Forms.TableLayoutPanel();
      this.lblCountryValue = new System.Windows.Forms.Label();
      this.lblCountryCaption = new System.Windows.Forms.Label();
      this.tblStateOrProvince = new System.Windows.Forms.TableLayoutPanel();
      this.lblStateValue = new System.Windows.Forms.Label();
      this.lblStateCaption = new System.Windows.Forms.Label();
      this.tblCity = new System.Windows.Forms.TableLayoutPanel();
      this.lblCityValue = new System.Windows.Forms.Label();
      this.lblCityCaption = new System.Windows.Forms.Label();
      this.tblAddress = new System.Windows.Forms.TableLayoutPanel();
      this.lblAddressCaption = new System.Windows.Forms.Label();
      this.lblAddressValue = new System.Windows.Forms.TextBox();
      this.tblEmail = new System.Windows.Forms.TableLayoutPanel();
      this.lblEmailValue = new System.Windows.Forms.Label();
      this.lblEmailCaption = new System.Windows.Forms.Label();
      this.tblFax = new System.Windows.Forms.TableLayoutPanel();
      this.lblFaxValue = new System.Windows.Forms.Label();
      this.lblFaxCaption = new System.Windows.Forms.Label();
      this.tblPhone = new System.Windows.Forms.TableLayoutPanel();
      this.lblPhoneValue = new System.Windows.Forms.Label();
      this.lblPhoneCaption = new System.Windows.Forms.Label();
      this.tblBusinessType = new System.Windows.Forms.TableLayoutPanel();
      this.lblBusinessValue = new System.Windows.Forms.Label();
      this.lblBusinessCaption = new System.Windows.Forms.Label();
      this.lblBusienessName = new System.Windows.Forms.Label();
      this.tblLogo = new System.Windows.Forms.TableLayoutPanel();
      this.ctrlLogoImage = new System.Windows.Forms.PictureBox();
      this.tblMain.SuspendLayout();
      this.tblButtons.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).BeginInit();
      this.pnlLicenseInfo.SuspendLayout();
      this.tblSupportExpiry.SuspendLayout();
      this.tblLicenseExpiry.SuspendLayout();
      this.tblCountry.SuspendLayout();
      this.tblStateOrProvince.SuspendLayout();
      this.tblCity.SuspendLayout();
      this.tblAddress.SuspendLayout();
      this.tblEmail.SuspendLayout();
      this.tblFax.SuspendLayout();
      this.tblPhone.SuspendLayout();
      this.tblBusinessType.SuspendLayout();
      this.tblLogo.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ctrlLogoImage)).BeginInit();
      this.SuspendLayout();
      // 
      // tblMain
      // 
      this.tblMain.BackColor = System.Drawing.Color.White;
      this.tblMain.ColumnCount = 3;
      this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 168F));
      this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
      this.tblMain.Controls.Add(this.tblButtons, 1, 1);
      this.tblMain.Controls.Add(this.pbLogo, 0, 0);
      this.tblMain.Controls.Add(this.pnlLicenseInfo, 1, 0);
      this.tblMain.Controls.Add(this.tblLogo, 2, 0);
      this.tblMain.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tblMain.Location = new System.Drawing.Point(1, 24);
      this.tblMain.Name = "tblMain";
      this.tblMain.RowCount = 2;
      this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
      this.tblMain.Size = new System.Drawing.Size(698, 346);
      this.tblMain.TabIndex = 0;
      // 
      // tblButtons
      // 
      this.tblButtons.ColumnCount = 3;
      this.tblButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tblButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
      this.tblButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tblButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.tblButtons.Controls.Add(this.lblUpdate, 1, 0);
      this.tblButtons.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tblButtons.Location = new System.Drawing.Point(171, 321);
      this.tblButtons.Name = "tblButtons";
      this.tblButtons.RowCount = 1;
      this.tblButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tblButtons.Size = new System.Drawing.Size(364, 22);
      this.tblButtons.TabIndex = 13;
      // 
      // lblUpdate
      // 
      this.lblUpdate.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lblUpdate.Location = new System.Drawing.Point(135, 3);
      this.lblUpdate.Margin = new System.Windows.Forms.Padding(3);
      this.lblUpdate.Name = "lblUpdate";
      this.lblUpdate.Size = new System.Drawing.Size(94, 16);
      this.lblUpdate.TabIndex = 0;
      this.lblUpdate.TabStop = true;
      this.lblUpdate.Text = "UPDATE";
      this.lblUpdate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // pbLogo
      // 
      this.pbLogo.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pbLogo.Image = Properties.Resources.logo_vertical;
      this.pbLogo.Location = new System.Drawing.Point(1, 1);
      this.pbLogo.Margin = new System.Windows.Forms.Padding(1);
      this.pbLogo.Name = "pbLogo";
      this.pbLogo.Size = new System.Drawing.Size(166, 316);
      this.pbLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
      this.pbLogo.TabIndex = 1;
      this.pbLogo.TabStop = false;
      // 
      // pnlLicenseInfo
      // 
      this.pnlLicenseInfo.Controls.Add(this.tblSupportExpiry);
      this.pnlLicenseInfo.Controls.Add(this.tblLicenseExpiry);
      this.pnlLicenseInfo.Controls.Add(this.tblCountry);
      this.pnlLicenseInfo.Controls.Add(this.tblStateOrProvince);
      this.pnlLicenseInfo.Controls.Add(this.tblCity);
      this.pnlLicenseInfo.Controls.Add(this.tblAddress);
      this.pnlLicenseInfo.Controls.Add(this.tblEmail);
      this.pnlLicenseInfo.Controls.Add(this.tblFax);
      this.pnlLicenseInfo.Controls.Add(this.tblPhone);
      this.pnlLicenseInfo.Controls.Add(this.tblBusinessType);
      this.pnlLicenseInfo.Controls.Add(this.lblBusienessName);
      this.pnlLicenseInfo.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlLicenseInfo.Location = new System.Drawing.Point(168, 0);
      this.pnlLicenseInfo.Margin = new System.Windows.Forms.Padding(0);
      this.pnlLicenseInfo.Name = "pnlLicenseInfo";
      this.pnlLicenseInfo.Size = new System.Drawing.Size(370, 318);
      this.pnlLicenseInfo.TabIndex = 0;
      // 
      // tblSupportExpiry
      // 
      this.tblSupportExpiry.ColumnCount = 2;
      this.tblSupportExpiry.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
      this.tblSupportExpiry.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tblSupportExpiry.Controls.Add(this.lblSupportExpiryValue, 1, 0);
      this.tblSupportExpiry.Controls.Add(this.lblSupportExpiryCaption, 0, 0);
      this.tblSupportExpiry.Dock = System.Windows.Forms.DockStyle.Top;
      this.tblSupportExpiry.Location = new System.Drawing.Point(0, 289);
      this.tblSupportExpiry.Name = "tblSupportExpiry";
      this.tblSupportExpiry.RowCount = 1;
      this.tblSupportExpiry.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tblSupportExpiry.Size = new System.Drawing.Size(370, 28);
      this.tblSupportExpiry.TabIndex = 14;
      // 
      // lblSupportExpiryValue
      // 
      this.lblSupportExpiryValue.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lblSupportExpiryValue.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblSupportExpiryValue.ForeColor = System.Drawing.Color.DimGray;
      this.lblSupportExpiryValue.Location = new System.Drawing.Point(133, 3);
      this.lblSupportExpiryValue.Margin = new System.Windows.Forms.Padding(3);
      this.lblSupportExpiryValue.Name = "lblSupportExpiryValue";
      this.lblSupportExpiryValue.Padding = new System.Windows.Forms.Padding(1);
      this.lblSupportExpiryValue.Size = new System.Drawing.Size(234, 22);
      this.lblSupportExpiryValue.TabIndex = 4;
      this.lblSupportExpiryValue.Text = "...";
      this.lblSupportExpiryValue.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
      // 
      // lblSupportExpiryCaption
      // 
      this.lblSupportExpiryCaption.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lblSupportExpiryCaption.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblSupportExpiryCaption.ForeColor = System.Drawing.Color.DimGray;
      this.lblSupportExpiryCaption.Location = new System.Drawing.Point(3, 3);
      this.lblSupportExpiryCaption.Margin = new System.Windows.Forms.Padding(3);
      this.lblSupportExpiryCaption.Name = "lblSupportExpiryCaption";
      this.lblSupportExpiryCaption.Padding = new System.Windows.Forms.Padding(3);
      this.lblSupportExpiryCaption.Size = new System.Drawing.Size(124, 22);
      this.lblSupportExpiryCaption.TabIndex = 3;
      this.lblSupportExpiryCaption.Text = "SUPPORT_EXPIRY";
      this.lblSupportExpiryCaption.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
      // 
      // tblLicenseExpiry
      // 
      this.tblLicenseExpiry.ColumnCount = 2;
      this.tblLicenseExpiry.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
      this.tblLicenseExpiry.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tblLicenseExpiry.Controls.Add(this.lblLicenseExpiryValue, 1, 0);
      this.tblLicenseExpiry.Controls.Add(this.lblLicenseExpiryCaption, 0, 0);
      this.tblLicenseExpiry.Dock = System.Windows.Forms.DockStyle.Top;
      this.tblLicenseExpiry.Location = new System.Drawing.Point(0, 261);
      this.tblLicenseExpiry.Name = "tblLicenseExpiry";
      this.tblLicenseExpiry.RowCount = 1;
      this.tblLicenseExpiry.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tblLicenseExpiry.Size = new System.Drawing.Size(370, 28);
      this.tblLicenseExpiry.TabIndex = 9;
      // 
      // lblLicenseExpiryValue
      // 
      this.lblLicenseExpiryValue.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lblLicenseExpiryValue.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblLicenseExpiryValue.ForeColor = System.Drawing.Color.DimGray;
      this.lblLicenseExpiryValue.Location = new System.Drawing.Point(133, 3);
      this.lblLicenseExpiryValue.Margin = new System.Windows.Forms.Padding(3);
      this.lblLicenseExpiryValue.Name = "lblLicenseExpiryValue";
      this.lblLicenseExpiryValue.Padding = new System.Windows.Forms.Padding(1);
      this.lblLicenseExpiryValue.Size = new System.Drawing.Size(234, 22);
      this.lblLicenseExpiryValue.TabIndex = 4;
      this.lblLicenseExpiryValue.Text = "...";
      this.lblLicenseExpiryValue.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
      // 
      // lblLicenseExpiryCaption
      // 
      this.lblLicenseExpiryCaption.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lblLicenseExpiryCaption.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblLicenseExpiryCaption.ForeColor = System.Drawing.Color.DimGray;
      this.lblLicenseExpiryCaption.Location = new System.Drawing.Point(3, 3);
      this.lblLicenseExpiryCaption.Margin = new System.Windows.Forms.Padding(3);
      this.lblLicenseExpiryCaption.Name = "lblLicenseExpiryCaption";
      this.lblLicenseExpiryCaption.Padding = new System.Windows.Forms.Padding(3);
      this.lblLicenseExpiryCaption.Size = new System.Drawing.Size(124, 22);
      this.lblLicenseExpiryCaption.TabIndex = 3;
      this.lblLicenseExpiryCaption.Text = "LICENSE_EXPIRY";
      this.lblLicenseExpiryCaption.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
      // 
      // tblCountry
      // 
      this.tblCountry.ColumnCount = 2;
      this.tblCountry.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
      this.tblCountry.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tblCountry.Controls.Add(this.lblCountryValue, 1, 0);
      this.tblCountry.Controls.Add(this.lblCountryCaption, 0, 0);
      this.tblCountry.Dock = System.Windows.Forms.DockStyle.Top;
      this.tblCountry.Location = new System.Drawing.Point(0, 233);
      this.tblCountry.Name = "tblCountry";
      this.tblCountry.RowCount = 1;
      this.tblCountry.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tblCountry.Size = new System.Drawing.Size(370, 28);
      this.tblCountry.TabIndex = 8;
      // 
      // lblCountryValue
      // 
      this.lblCountryValue.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lblCountryValue.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblCountryValue.ForeColor = System.Drawing.Color.DimGray;
      this.lblCountryValue.Location = new System.Drawing.Point(133, 3);
      this.lblCountryValue.Margin = new System.Windows.Forms.Padding(3);
      this.lblCountryValue.Name = "lblCountryValue";
      this.lblCountryValue.Padding = new System.Windows.Forms.Padding(1);
      this.lblCountryValue.Size = new System.Drawing.Size(234, 22);
      this.lblCountryValue.TabIndex = 4;
      this.lblCountryValue.Text = "...";
      this.lblCountryValue.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
      // 
      // lblCountryCaption
      // 
      this.lblCountryCaption.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lblCountryCaption.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblCountryCaption.ForeColor = System.Drawing.Color.DimGray;
      this.lblCountryCaption.Location = new System.Drawing.Point(3, 3);
      this.lblCountryCaption.Margin = new System.Windows.Forms.Padding(3);
      this.lblCountryCaption.Name = "lblCountryCaption";
      this.lblCountryCaption.Padding = new System.Windows.Forms.Padding(3);
      this.lblCountryCaption.Size = new System.Drawing.Size(124, 22);
      this.lblCountryCaption.TabIndex = 3;
      this.lblCountryCaption.Text = "COUNTRY";
      this.lblCountryCaption.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
      // 
      // tblStateOrProvince
      // 
      this.tblStateOrProvince.ColumnCount = 2;
      this.tblStateOrProvince.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
      this.tblStateOrProvince.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tblStateOrProvince.Controls.Add(this.lblStateValue, 1, 0);
      this.tblStateOrProvince.Controls.Add(this.lblStateCaption, 0, 0);
      this.tblStateOrProvince.Dock = System.Windows.Forms.DockStyle.Top;
      this.tblStateOrProvince.Location = new System.Drawing.Point(0, 205);
      this.tblStateOrProvince.Name = "tblStateOrProvince";
      this.tblStateOrProvince.RowCount = 1;
      this.tblStateOrProvince.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tblStateOrProvince.Size = new System.Drawing.Size(370, 28);
      this.tblStateOrProvince.TabIndex = 7;
      // 
      // lblStateValue
      // 
      this.lblStateValue.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lblStateValue.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblStateValue.ForeColor = System.Drawing.Color.DimGray;
      this.lblStateValue.Location = new System.Drawing.Point(133, 3);
      this.lblStateValue.Margin = new System.Windows.Forms.Padding(3);
      this.lblStateValue.Name = "lblStateValue";
      this.lblStateValue.Padding = new System.Windows.Forms.Padding(1);
      this.lblStateValue.Size = new System.Drawing.Size(234, 22);
      this.lblStateValue.TabIndex = 4;
      this.lblStateValue.Text = "...";
      this.lblStateValue.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
      // 
      // lblStateCaption
      // 
      this.lblStateCaption.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lblStateCaption.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblStateCaption.ForeColor = System.Drawing.Color.DimGray;
      this.lblStateCaption.Location = new System.Drawing.Point(3, 3);
      this.lblStateCaption.Margin = new System.Windows.Forms.Padding(3);
      this.lblStateCaption.Name = "lblStateCaption";
      this.lblStateCaption.Padding = new System.Windows.Forms.Padding(3);
      this.lblStateCaption.Size = new System.Drawing.Size(124, 22);
      this.lblStateCaption.TabIndex = 3;
      this.lblStateCaption.Text = "STATE";
      this.lblStateCaption.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
      // 
      // tblCity
      // 
      this.tblCity.ColumnCount = 2;
      this.tblCity.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
      this.tblCity.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tblCity.Controls.Add(this.lblCityValue, 1, 0);
      this.tblCity.Controls.Add(this.lblCityCaption, 0, 0);
      this.tblCity.Dock = System.Windows.Forms.DockStyle.Top;
      this.tblCity.Location = new System.Drawing.Point(0, 177);
      this.tblCity.Name = "tblCity";
      this.tblCity.RowCount = 1;
      this.tblCity.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tblCity.Size = new System.Drawing.Size(370, 28);
      this.tblCity.TabIndex = 6;
      // 
      // lblCityValue
      // 
      this.lblCityValue.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lblCityValue.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblCityValue.ForeColor = System.Drawing.Color.DimGray;
      this.lblCityValue.Location = new System.Drawing.Point(133, 3);
      this.lblCityValue.Margin = new System.Windows.Forms.Padding(3);
      this.lblCityValue.Name = "lblCityValue";
      this.lblCityValue.Padding = new System.Windows.Forms.Padding(1);
      this.lblCityValue.Size = new System.Drawing.Size(234, 22);
      this.lblCityValue.TabIndex = 4;
      this.lblCityValue.Text = "...";
      this.lblCityValue.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
      // 
      // lblCityCaption
      // 
      this.lblCityCaption.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lblCityCaption.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblCityCaption.ForeColor = System.Drawing.Color.DimGray;
      this.lblCityCaption.Location = new System.Drawing.Point(3, 3);
      this.lblCityCaption.Margin = new System.Windows.Forms.Padding(3);
      this.lblCityCaption.Name = "lblCityCaption";
      this.lblCityCaption.Padding = new System.Windows.Forms.Padding(3);
      this.lblCityCaption.Size = new System.Drawing.Size(124, 22);
      this.lblCityCaption.TabIndex = 3;
      this.lblCityCaption.Text = "CITY";
      this.lblCityCaption.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
      // 
      // tblAddress
      // 
      this.tblAddress.ColumnCount = 2;
      this.tblAddress.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
      this.tblAddress.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tblAddress.Controls.Add(this.lblAddressCaption, 0, 0);
      this.tblAddress.Controls.Add(this.lblAddressValue, 1, 0);
      this.tblAddress.Dock = System.Windows.Forms.DockStyle.Top;
      this.tblAddress.Location = new System.Drawing.Point(0, 137);
      this.tblAddress.Name = "tblAddress";
      this.tblAddress.RowCount = 1;
      this.tblAddress.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tblAddress.Size = new System.Drawing.Size(370, 40);
      this.tblAddress.TabIndex = 5;
      // 
      // lblAddressCaption
      // 
      this.lblAddressCaption.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lblAddressCaption.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblAddressCaption.ForeColor = System.Drawing.Color.DimGray;
      this.lblAddressCaption.Location = new System.Drawing.Point(3, 3);
      this.lblAddressCaption.Margin = new System.Windows.Forms.Padding(3);
      this.lblAddressCaption.Name = "lblAddressCaption";
      this.lblAddressCaption.Padding = new System.Windows.Forms.Padding(3);
      this.lblAddressCaption.Size = new System.Drawing.Size(124, 34);
      this.lblAddressCaption.TabIndex = 3;
      this.lblAddressCaption.Text = "ADDRESS";
      // 
      // lblAddressValue
      // 
      this.lblAddressValue.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.lblAddressValue.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lblAddressValue.Enabled = false;
      this.lblAddressValue.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblAddressValue.Location = new System.Drawing.Point(133, 3);
      this.lblAddressValue.Multiline = true;
      this.lblAddressValue.Name = "lblAddressValue";
      this.lblAddressValue.Size = new System.Drawing.Size(234, 34);
      this.lblAddressValue.TabIndex = 4;
      this.lblAddressValue.Text = "...";
      // 
      // tblEmail
      // 
      this.tblEmail.ColumnCount = 2;
      this.tblEmail.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
      this.tblEmail.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tblEmail.Controls.Add(this.lblEmailValue, 1, 0);
      this.tblEmail.Controls.Add(this.lblEmailCaption, 0, 0);
      this.tblEmail.Dock = System.Windows.Forms.DockStyle.Top;
      this.tblEmail.Location = new System.Drawing.Point(0, 109);
      this.tblEmail.Name = "tblEmail";
      this.tblEmail.RowCount = 1;
      this.tblEmail.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tblEmail.Size = new System.Drawing.Size(370, 28);
      this.tblEmail.TabIndex = 12;
      // 
      // lblEmailValue
      // 
      this.lblEmailValue.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lblEmailValue.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblEmailValue.ForeColor = System.Drawing.Color.DimGray;
      this.lblEmailValue.Location = new System.Drawing.Point(133, 3);
      this.lblEmailValue.Margin = new System.Windows.Forms.Padding(3);
      this.lblEmailValue.Name = "lblEmailValue";
      this.lblEmailValue.Padding = new System.Windows.Forms.Padding(1);
      this.lblEmailValue.Size = new System.Drawing.Size(234, 22);
      this.lblEmailValue.TabIndex = 8;
      this.lblEmailValue.Text = "...";
      this.lblEmailValue.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
      // 
      // lblEmailCaption
      // 
      this.lblEmailCaption.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lblEmailCaption.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblEmailCaption.ForeColor = System.Drawing.Color.DimGray;
      this.lblEmailCaption.Location = new System.Drawing.Point(3, 3);
      this.lblEmailCaption.Margin = new System.Windows.Forms.Padding(3);
      this.lblEmailCaption.Name = "lblEmailCaption";
      this.lblEmailCaption.Padding = new System.Windows.Forms.Padding(3);
      this.lblEmailCaption.Size = new System.Drawing.Size(124, 22);
      this.lblEmailCaption.TabIndex = 7;
      this.lblEmailCaption.Text = "EMAIL";
      this.lblEmailCaption.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
      // 
      // tblFax
      // 
      this.tblFax.ColumnCount = 2;
      this.tblFax.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
      this.tblFax.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tblFax.Controls.Add(this.lblFaxValue, 1, 0);
      this.tblFax.Controls.Add(this.lblFaxCaption, 0, 0);
      this.tblFax.Dock = System.Windows.Forms.DockStyle.Top;
      this.tblFax.Location = new System.Drawing.Point(0, 81);
      this.tblFax.Name = "tblFax";
      this.tblFax.RowCount = 1;
      this.tblFax.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tblFax.Size = new System.Drawing.Size(370, 28);
      this.tblFax.TabIndex = 11;
      // 
      // lblFaxValue
      // 
      this.lblFaxValue.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lblFaxValue.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblFaxValue.ForeColor = System.Drawing.Color.DimGray;
      this.lblFaxValue.Location = new System.Drawing.Point(133, 3);
      this.lblFaxValue.Margin = new System.Windows.Forms.Padding(3);
      this.lblFaxValue.Name = "lblFaxValue";
      this.lblFaxValue.Padding = new System.Windows.Forms.Padding(1);
      this.lblFaxValue.Size = new System.Drawing.Size(234, 22);
      this.lblFaxValue.TabIndex = 8;
      this.lblFaxValue.Text = "...";
      this.lblFaxValue.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
      // 
      // lblFaxCaption
      // 
      this.lblFaxCaption.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lblFaxCaption.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblFaxCaption.ForeColor = System.Drawing.Color.DimGray;
      this.lblFaxCaption.Location = new System.Drawing.Point(3, 3);
      this.lblFaxCaption.Margin = new System.Windows.Forms.Padding(3);
      this.lblFaxCaption.Name = "lblFaxCaption";
      this.lblFaxCaption.Padding = new System.Windows.Forms.Padding(3);
      this.lblFaxCaption.Size = new System.Drawing.Size(124, 22);
      this.lblFaxCaption.TabIndex = 6;
      this.lblFaxCaption.Text = "FAX";
      this.lblFaxCaption.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
      // 
      // tblPhone
      // 
      this.tblPhone.ColumnCount = 2;
      this.tblPhone.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
      this.tblPhone.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tblPhone.Controls.Add(this.lblPhoneValue, 1, 0);
      this.tblPhone.Controls.Add(this.lblPhoneCaption, 0, 0);
      this.tblPhone.Dock = System.Windows.Forms.DockStyle.Top;
      this.tblPhone.Location = new System.Drawing.Point(0, 53);
      this.tblPhone.Name = "tblPhone";
      this.tblPhone.RowCount = 1;
      this.tblPhone.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tblPhone.Size = new System.Drawing.Size(370, 28);
      this.tblPhone.TabIndex = 10;
      // 
      // lblPhoneValue
      // 
      this.lblPhoneValue.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lblPhoneValue.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblPhoneValue.ForeColor = System.Drawing.Color.DimGray;
      this.lblPhoneValue.Location = new System.Drawing.Point(133, 3);
      this.lblPhoneValue.Margin = new System.Windows.Forms.Padding(3);
      this.lblPhoneValue.Name = "lblPhoneValue";
      this.lblPhoneValue.Padding = new System.Windows.Forms.Padding(1);
      this.lblPhoneValue.Size = new System.Drawing.Size(234, 22);
      this.lblPhoneValue.TabIndex = 8;
      this.lblPhoneValue.Text = "...";
      this.lblPhoneValue.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
      // 
      // lblPhoneCaption
      // 
      this.lblPhoneCaption.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lblPhoneCaption.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblPhoneCaption.ForeColor = System.Drawing.Color.DimGray;
      this.lblPhoneCaption.Location = new System.Drawing.Point(3, 3);
      this.lblPhoneCaption.Margin = new System.Windows.Forms.Padding(3);
      this.lblPhoneCaption.Name = "lblPhoneCaption";
      this.lblPhoneCaption.Padding = new System.Windows.Forms.Padding(3);
      this.lblPhoneCaption.Size = new System.Drawing.Size(124, 22);
      this.lblPhoneCaption.TabIndex = 5;
      this.lblPhoneCaption.Text = "PHONE";
      this.lblPhoneCaption.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
      // 
      // tblBusinessType
      // 
      this.tblBusinessType.ColumnCount = 2;
      this.tblBusinessType.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
      this.tblBusinessType.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tblBusinessType.Controls.Add(this.lblBusinessValue, 0, 0);
      this.tblBusinessType.Controls.Add(this.lblBusinessCaption, 0, 0);
      this.tblBusinessType.Dock = System.Windows.Forms.DockStyle.Top;
      this.tblBusinessType.Location = new System.Drawing.Point(0, 25);
      this.tblBusinessType.Name = "tblBusinessType";
      this.tblBusinessType.RowCount = 1;
      this.tblBusinessType.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tblBusinessType.Size = new System.Drawing.Size(370, 28);
      this.tblBusinessType.TabIndex = 4;
      // 
      // lblBusinessValue
      // 
      this.lblBusinessValue.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lblBusinessValue.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblBusinessValue.ForeColor = System.Drawing.Color.DimGray;
      this.lblBusinessValue.Location = new System.Drawing.Point(133, 3);
      this.lblBusinessValue.Margin = new System.Windows.Forms.Padding(3);
      this.lblBusinessValue.Name = "lblBusinessValue";
      this.lblBusinessValue.Padding = new System.Windows.Forms.Padding(1);
      this.lblBusinessValue.Size = new System.Drawing.Size(234, 22);
      this.lblBusinessValue.TabIndex = 4;
      this.lblBusinessValue.Text = "...";
      this.lblBusinessValue.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
      this.lblBusinessValue.UseMnemonic = false;
      // 
      // lblBusinessCaption
      // 
      this.lblBusinessCaption.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lblBusinessCaption.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblBusinessCaption.ForeColor = System.Drawing.Color.DimGray;
      this.lblBusinessCaption.Location = new System.Drawing.Point(3, 3);
      this.lblBusinessCaption.Margin = new System.Windows.Forms.Padding(3);
      this.lblBusinessCaption.Name = "lblBusinessCaption";
      this.lblBusinessCaption.Padding = new System.Windows.Forms.Padding(3);
      this.lblBusinessCaption.Size = new System.Drawing.Size(124, 22);
      this.lblBusinessCaption.TabIndex = 3;
      this.lblBusinessCaption.Text = "BUSINESS_TYPE";
      this.lblBusinessCaption.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
      // 
      // lblBusienessName
      // 
      this.lblBusienessName.Dock = System.Windows.Forms.DockStyle.Top;
      this.lblBusienessName.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblBusienessName.ForeColor = System.Drawing.Color.DimGray;
      this.lblBusienessName.Location = new System.Drawing.Point(0, 0);
      this.lblBusienessName.Margin = new System.Windows.Forms.Padding(3);
      this.lblBusienessName.Name = "lblBusienessName";
      this.lblBusienessName.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
      this.lblBusienessName.Size = new System.Drawing.Size(370, 25);
      this.lblBusienessName.TabIndex = 2;
      this.lblBusienessName.Text = "Your Business Name";
      this.lblBusienessName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lblBusienessName.UseMnemonic = false;
      // 
      // tblLogo
      // 
      this.tblLogo.ColumnCount = 1;
      this.tblLogo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tblLogo.Controls.Add(this.ctrlLogoImage, 0, 1);
      this.tblLogo.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tblLogo.Location = new System.Drawing.Point(538, 0);
      this.tblLogo.Margin = new System.Windows.Forms.Padding(0);
      this.tblLogo.Name = "tblLogo";
      this.tblLogo.RowCount = 3;
      this.tblLogo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
      this.tblLogo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 160F));
      this.tblLogo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tblLogo.Size = new System.Drawing.Size(160, 318);
      this.tblLogo.TabIndex = 2;
      // 
      // ctrlLogoImage
      // 
      this.ctrlLogoImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.ctrlLogoImage.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ctrlLogoImage.Location = new System.Drawing.Point(0, 25);
      this.ctrlLogoImage.Margin = new System.Windows.Forms.Padding(0);
      this.ctrlLogoImage.Name = "ctrlLogoImage";
      this.ctrlLogoImage.Size = new System.Drawing.Size(160, 160);
      this.ctrlLogoImage.TabIndex = 0;
      this.ctrlLogoImage.TabStop = false;
      // 
      // ViewLicenseDialogBase
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.SystemColors.ActiveCaption;
      this.ClientSize = new System.Drawing.Size(700, 371);
      this.Controls.Add(this.tblMain);
      this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Margin = new System.Windows.Forms.Padding(4);
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "ViewLicenseDialogBase";
      this.Sizable = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "LICENSE";
      this.tblMain.ResumeLayout(false);
      this.tblButtons.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).EndInit();
      this.pnlLicenseInfo.ResumeLayout(false);
      this.tblSupportExpiry.ResumeLayout(false);
      this.tblLicenseExpiry.ResumeLayout(false);
      this.tblCountry.ResumeLayout(false);
      this.tblStateOrProvince.ResumeLayout(false);
      this.tblCity.ResumeLayout(false);
      this.tblAddress.ResumeLayout(false);
      this.tblAddress.PerformLayout();
      this.tblEmail.ResumeLayout(false);
      this.tblFax.ResumeLayout(false);
      this.tblPhone.ResumeLayout(false);
      this.tblBusinessType.ResumeLayout(false);
      this.tblLogo.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.ctrlLogoImage)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion

    #endregion
  }
}
