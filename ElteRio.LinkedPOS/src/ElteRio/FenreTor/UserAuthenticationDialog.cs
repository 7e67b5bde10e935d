/*
 * Implements a modal Windows Forms sign-in dialog that authenticates a user by sign-in ID and
 * password, magnetic card keystrokes, fingerprint, face recognition, a pin-code hand-off, or an
 * online sign-in round trip. OnLoad enables each route from license flags and runtime settings and
 * starts the fingerprint device and the shared face recognizer window. OnClosing stops them again.
 * Every authentication call goes through CClientContext.Current.FenreTor, which also receives the
 * audit entries. The caller reads DialogResult, and AuthenticatedUser after an OK result.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using ElteRio;
using ElteRio.Barcoder;
using ElteRio.Common;
using ElteRio.Devices;
using ElteRio.IntegrationKit;
using ElteRio.LinkedPOS.Common;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.LinkedPOS.WhiteLabel;
using ElteRio.MachineLearning.Face;
using ElteRio.MessagingClient;
using ElteRio.MessagingCommon;
using ElteRio.WhiteLabel;
using ElteRio.Windows;
using FastReport;
using Newtonsoft.Json;

namespace ElteRio.FenreTor
{
  /// <summary>
  /// Callers read DialogResult: OK after a successful authentication, Yes when pin-code sign-in was
  /// chosen, and Cancel when closing is allowed and the user cancels.
  /// </summary>
  public class UserAuthenticationDialog : UserAuthenticationDialogBase
  {
    /// <summary>
    /// Backing field for DialogTitle. It starts as the localized SIGN_IN text.
    /// </summary>
    private string m_DialogTitle = CLocale.GetTextByName("SIGN_IN");
    /// <summary>
    /// Read once in OnLoad, so set it before the form loads. While false, the control box and
    /// Cancel button are disabled, Escape does nothing, and Alt+F4 is swallowed in ProcessCmdKey.
    /// </summary>
    private bool m_AllowClosingDialog;
    /// <summary>
    /// Records the route the user last picked and is exposed through SignInMode. The handlers here
    /// only write it.
    /// </summary>
    private enSignInMode m_SignInMode = enSignInMode.PassWord;
    /// <summary>
    /// Keystroke buffer built by ProcessCmdKey so a card reader acting as a keyboard can be read
    /// without a focused text box. It is emptied on Return and on Backspace.
    /// </summary>
    private string m_ScreenText = "";
    /// <summary>
    /// Passed as an out argument to the password, card and face authentication calls, so it holds
    /// whatever those calls assigned, including after a result other than OK.
    /// </summary>
    private VMCurrentUser m_AuthenticatedUser;
    /// <summary>
    /// Fingerprint device manager opened in OnLoad or btnFinger_Click and closed in OnClosing.
    /// </summary>
    private IDeviceManager m_DigitalPersona;
    /// <summary>
    /// Static, so one face recognizer window and its trained data are reused by every later
    /// instance of this dialog. Training runs only when it is first created.
    /// </summary>
    private static Form m_FaceRecognizerDialog = null;

    private System.ComponentModel.IContainer components;

    /// <summary>
    /// Setting a non-blank title also rewrites the window text as "title - app info". For example,
    /// "Manager" becomes "Manager - " followed by AppInfo.ToLongString(). A blank or null title
    /// falls back to the localized SIGN_IN text.
    /// </summary>
    public string DialogTitle { get => m_DialogTitle; set { m_DialogTitle = value; if (!string.IsNullOrWhiteSpace(value)) { this.Text = string.Format("{0} - {1}", this.DialogTitle, POSConstants.AppInfo.ToLongString()); } else this.Text = string.Format("{0} - {1}", CLocale.GetTextByName("SIGN_IN"), POSConstants.AppInfo.ToLongString()); } }
    public bool AllowClosingDialog { get => m_AllowClosingDialog; set { m_AllowClosingDialog = value; } }
    public enSignInMode SignInMode { get => m_SignInMode; set { m_SignInMode = value; } }
    /// <summary>
    /// Read-only; it stays null until an authentication call assigns it.
    /// </summary>
    public VMCurrentUser AuthenticatedUser { get => m_AuthenticatedUser; }

    /// <summary>
    /// Applies layout localization before the controls are created and white-label styling after.
    /// It then wires the handlers, routing each link label to the same handler as its matching
    /// button.
    /// </summary>
    public UserAuthenticationDialog()
    {
      CLocale.SetLayout(this);
      this.InitializeComponent();
      WL.Apply(this);
      // The current text serves as both the lookup key and the fallback if no translation exists.
      this.Text = CLocale.GetTextByName(this.Text, this.Text);
      this.Refresh();
      this.btnPin.Click += btnPin_Click;
      this.btnMSC.Click += btnMSC_Click;
      this.btnFace.Click += btnFace_Click;
      this.btnSignIn.Click += btnSignIn_Click;
      this.btnCancel.Click += btnCancel_Click;
      this.btnFinger.Click += btnFinger_Click;
      this.btnSigninOnline.Click += btnOnline_Click;
      this.fldSignInId._OnKeyUp += fldSignInId__OnKeyUp;
      this.fldPassword._OnKeyUp += fldPassword__OnKeyUp;
      this.lblMSC.LinkClicked += lblMSC_LinkClicked;
      this.linkPin.LinkClicked += linkPin_LinkClicked;
      this.lblFace.LinkClicked += lblFace_LinkClicked;
      this.lblOnline.LinkClicked += lblOnline_LinkClicked;
      this.lblFinger.LinkClicked += lblFinger_LinkClicked;
    }

    /// <summary>
    /// Configures the routes each time the dialog is shown. This order matters because the
    /// fingerprint device and the face recognizer are started here and must be stopped in
    /// OnClosing.
    /// </summary>
    protected override void OnLoad(EventArgs e)
    {
      base.OnLoad(e);
      // In the designer, the runtime services used below are not available, so setup stops here.
      if (DesignMode)
        return;
      // Reapplies the title format, because the constructor replaced Text with the translated
      // resource text.
      if (!string.IsNullOrWhiteSpace(this.DialogTitle))
      {
        this.Text = string.Format("{0} - {1}", this.DialogTitle, POSConstants.AppInfo.ToLongString());
      }
      else
        this.Text = string.Format("{0} - {1}", CLocale.GetTextByName("SIGN_IN"), POSConstants.AppInfo.ToLongString());
      // The link texts are stored as locale keys and translated here.
      this.linkPin.Text = CLocale.GetTextByName(this.linkPin.Text);
      this.lblMSC.Text = CLocale.GetTextByName(this.lblMSC.Text);
      this.lblFinger.Text = CLocale.GetTextByName(this.lblFinger.Text);
      this.lblFace.Text = CLocale.GetTextByName(this.lblFace.Text);
      this.lblOnline.Text = CLocale.GetTextByName(this.lblOnline.Text);
      this.btnPin.Enabled = CRuntimeSettings.AllowPinCodeSignIn;
      this.linkPin.Enabled = CRuntimeSettings.AllowPinCodeSignIn;
      this.ActiveControl = this.fldSignInId;
      // The control box and the Cancel button both follow AllowClosingDialog.
      this.ControlBox = this.m_AllowClosingDialog;
      this.btnCancel.Enabled = this.m_AllowClosingDialog;
      // A route is enabled only when both the license and the runtime setting allow it. This
      // method only ever enables the route controls and never disables them.
      if(CLicenseInfo.INSTANCE.IsMagneticStripeReaderEnabled && CRuntimeSettings.AllowMageneticStripeCardSignIn)
      {
        this.btnMSC.Enabled = true;
        this.lblMSC.Enabled = true;
      }
      // Loads every user's fingerprint templates into a verification-mode device manager. A
      // successful match arrives through OnVerifySuccess and is passed to FingerPrintVerified.
      if(CLicenseInfo.INSTANCE.IsFingerPrintEnabled && CRuntimeSettings.AllowFingerPrintSignIn)
      {
        this.btnFinger.Enabled = true;
        this.lblFinger.Enabled = true;
        Dictionary<string, byte[]> tTemplateCollection = null;
        CClientContext.Current.FenreTor.GetUsersFingerPrintTemplates(out tTemplateCollection);
        this.m_DigitalPersona = CDeviceManagerFactory.CreateDeviceManager(enDeviceType.USBDigitalPersona5100, enOpType.Verification);
        this.m_DigitalPersona.TemplateCollection = tTemplateCollection;
        this.m_DigitalPersona.OnVerifySuccess += new VerifySuccess(this.FingerPrintVerified);
        this.m_DigitalPersona.OpenDeviceManager();
      }
      if (CLicenseInfo.INSTANCE.IsFaceRecognitionEnabled && CRuntimeSettings.AllowFaceRecognitionSignIn)
      {
        this.btnFace.Enabled = true;
        this.lblFace.Enabled = true;
        List<int> tFaceIdCol = new List<int>();
        List<Image> tImages = new List<Image>();
        Dictionary<int, string> tFaceNameCol = new Dictionary<int, string>();
        // Templates are fetched only when no recognizer window exists yet, because an existing one
        // is already trained.
        if (m_FaceRecognizerDialog == null)
          CClientContext.Current.FenreTor.GetUsersFaceImagesTemplates(out tFaceIdCol, out tFaceNameCol, out tImages);
        // Recognition needs either an existing recognizer or at least one face id, and also a
        // non-negative video device index. A null id list fails the check, because the lifted
        // comparison null > 0 is false.
        if ((m_FaceRecognizerDialog != null || tFaceIdCol?.Count > 0) && CAppConfig.VideoDevice >= 0)
        {
          if (m_FaceRecognizerDialog == null)
          {
            // The recognizer window is created, shown and trained only once and then kept in the
            // static field.
            m_FaceRecognizerDialog = new FaceRecognizerDialog() { VideoDeviceIndex = CAppConfig.VideoDevice };
            m_FaceRecognizerDialog.Visible = true;
            (m_FaceRecognizerDialog as FaceRecognizerDialog).Train(tFaceIdCol, tFaceNameCol, tImages);
          }
          // The handler is attached on every load and detached in OnClosing, so each open dialog
          // has exactly one subscription.
          if (m_FaceRecognizerDialog != null)
          {
            (m_FaceRecognizerDialog as FaceRecognizerDialog).OnFaceRecognized += OnFaceRecognized_Handler;
            m_FaceRecognizerDialog.Visible = true;
            (m_FaceRecognizerDialog as FaceRecognizerDialog).ContinueRecognizing = true;
          }
        }
      }
    }

    /// <summary>
    /// Closes the fingerprint device, then detaches from the shared recognizer, hides it and pauses
    /// recognition. The recognizer is kept for the next instance rather than disposed.
    /// </summary>
    protected override void OnClosing(CancelEventArgs e)
    {
      base.OnClosing(e);
      if (this.m_DigitalPersona != null)
        this.m_DigitalPersona.CloseDeviceManager();
      if (m_FaceRecognizerDialog != null)
      {
        (m_FaceRecognizerDialog as FaceRecognizerDialog).OnFaceRecognized -= OnFaceRecognized_Handler;
        m_FaceRecognizerDialog.Visible = false;
        (m_FaceRecognizerDialog as FaceRecognizerDialog).ContinueRecognizing = false;
      }
    }

    /// <summary>
    /// Returning true consumes the key. Other keys are recorded in the buffer and still passed on
    /// to the focused control through the base call.
    /// </summary>
    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
      bool lFlagEntered = false;
      // Alt+F4 is swallowed only while closing is not allowed.
      if (keyData == (Keys.F4 | Keys.Alt))
      {
        if (this.m_AllowClosingDialog == false)
          lFlagEntered = true;
        else
          lFlagEntered = false;
      }
      // Builds the card text from digits, a few punctuation keys and Shift+letters. For example,
      // Shift+A followed by 1 and 2 gives "A12". Unshifted letters reach the default branch and
      // match nothing, so they are not recorded. OemMinus appends an underscore.
      switch (keyData)
      {
        case Keys.D0:
        case Keys.NumPad0:
          m_ScreenText += "0";
          break;
        case Keys.D1:
        case Keys.NumPad1:
          m_ScreenText += "1";
          break;
        case Keys.D2:
        case Keys.NumPad2:
          m_ScreenText += "2";
          break;
        case Keys.D3:
        case Keys.NumPad3:
          m_ScreenText += "3";
          break;
        case Keys.D4:
        case Keys.NumPad4:
          m_ScreenText += "4";
          break;
        case Keys.D5:
        case Keys.NumPad5:
          m_ScreenText += "5";
          break;
        case Keys.D6:
        case Keys.NumPad6:
          m_ScreenText += "6";
          break;
        case Keys.D7:
        case Keys.NumPad7:
          m_ScreenText += "7";
          break;
        case Keys.D8:
        case Keys.NumPad8:
          m_ScreenText += "8";
          break;
        case Keys.D9:
        case Keys.NumPad9:
          m_ScreenText += "9";
          break;
        case Keys.Space:
          m_ScreenText += " ";
          break;
        case Keys.OemMinus:
          m_ScreenText += "_";
          break;
        case Keys.Oemplus:
          m_ScreenText += "=";
          break;
        case Keys.OemPeriod:
          m_ScreenText += ".";
          break;
        case Keys.OemSemicolon:
          m_ScreenText += ";";
          break;
        // Return ends a swipe. For example, a buffer of "12=34" is sent to
        // AuthenticateUserByMagneticCardInfo only if the magnetic stripe reader is licensed. On
        // OK, the dialog writes an audit entry and closes with OK. The buffer is cleared and
        // Return is consumed in every case.
        case Keys.Return:
          if(CLicenseInfo.INSTANCE.IsMagneticStripeReaderEnabled)
          {
            enReturnCode tReturn = CClientContext.Current.FenreTor.AuthenticateUserByMagneticCardInfo(m_ScreenText, new CAuthProperties { LoginAsExpress = false}, out m_AuthenticatedUser);
            if (tReturn == enReturnCode.OK)
            {
              CClientContext.Current.FenreTor.AddAuditEntry(new VMAuditEntry()
              {
                AuditIdPK = Guid.NewGuid().ToString(),
                ActionDate = CDT.GetCurrentDateTime(),
                OfficeIdFK = CAppConfig.OfficeId,
                SalesDeskIdFK = CAppConfig.SalesDeskId,
                ActionByUser = this.fldSignInId._Value,
                AuditEntity = "LINKKEDPOS",
                Actions = "SIGN_IN",
                Description = CLocale.GetTextByName("USER_AUTHENTICATION_SUCCESS", "User Authentication successful.")
              });
              this.DialogResult = DialogResult.OK;
            }
          }
          m_ScreenText = "";
          lFlagEntered = true;
          break;
        // Backspace discards the whole buffer, not just the last character.
        case Keys.Back:
          m_ScreenText = "";
          break;
        // Escape cancels only when closing is allowed. Otherwise it is passed on.
        case Keys.Escape:
          if (this.m_AllowClosingDialog)
          {
            this.DialogResult = DialogResult.Cancel;
            lFlagEntered = true;
          }
          break;
        default:
          // Each Shift+letter combination appends the upper-case letter.
          if (keyData == (Keys.A | Keys.Shift))
            m_ScreenText += "A";
          else if (keyData == (Keys.B | Keys.Shift))
            m_ScreenText += "B";
          else if (keyData == (Keys.C | Keys.Shift))
            m_ScreenText += "C";
          else if (keyData == (Keys.D | Keys.Shift))
            m_ScreenText += "D";
          else if (keyData == (Keys.E | Keys.Shift))
            m_ScreenText += "E";
          else if (keyData == (Keys.F | Keys.Shift))
            m_ScreenText += "F";
          else if (keyData == (Keys.G | Keys.Shift))
            m_ScreenText += "G";
          else if (keyData == (Keys.H | Keys.Shift))
            m_ScreenText += "H";
          else if (keyData == (Keys.I | Keys.Shift))
            m_ScreenText += "I";
          else if (keyData == (Keys.J | Keys.Shift))
            m_ScreenText += "J";
          else if (keyData == (Keys.K | Keys.Shift))
            m_ScreenText += "K";
          else if (keyData == (Keys.L | Keys.Shift))
            m_ScreenText += "L";
          else if (keyData == (Keys.M | Keys.Shift))
            m_ScreenText += "M";
          else if (keyData == (Keys.N | Keys.Shift))
            m_ScreenText += "N";
          else if (keyData == (Keys.O | Keys.Shift))
            m_ScreenText += "O";
          else if (keyData == (Keys.P | Keys.Shift))
            m_ScreenText += "P";
          else if (keyData == (Keys.Q | Keys.Shift))
            m_ScreenText += "Q";
          else if (keyData == (Keys.R | Keys.Shift))
            m_ScreenText += "R";
          else if (keyData == (Keys.S | Keys.Shift))
            m_ScreenText += "S";
          else if (keyData == (Keys.T | Keys.Shift))
            m_ScreenText += "T";
          else if (keyData == (Keys.U | Keys.Shift))
            m_ScreenText += "U";
          else if (keyData == (Keys.V | Keys.Shift))
            m_ScreenText += "V";
          else if (keyData == (Keys.W | Keys.Shift))
            m_ScreenText += "W";
          else if (keyData == (Keys.X | Keys.Shift))
            m_ScreenText += "X";
          else if (keyData == (Keys.Y | Keys.Shift))
            m_ScreenText += "Y";
          else if (keyData == (Keys.Z | Keys.Shift))
            m_ScreenText += "Z";
          break;
      } //switch
      // Keys that were not consumed go through normal WinForms processing.
      if (lFlagEntered)
        return true;
      else
        return base.ProcessCmdKey(ref msg, keyData);
    }

    #region Face Recognition
    /// <summary>
    /// This only records the mode. Recognition results arrive through OnFaceRecognized_Handler.
    /// </summary>
    private void btnFace_Click(object sender, EventArgs e)
    {
      this.m_SignInMode = enSignInMode.FaceRecognition;
    }
    private void lblFace_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      btnFace_Click(this.btnFace, EventArgs.Empty);
    }
    /// <summary>
    /// Raised by the shared recognizer with the recognized face id, which is used as the user id
    /// for AuthenticateUser. Both outcomes are audited. ActionByUser takes whatever is in the
    /// sign-in ID field. Only OK closes the dialog, so recognition keeps running after a failure.
    /// </summary>
    private void OnFaceRecognized_Handler(int FaceId, string FaceName, Image FaceImage)
    {
      enReturnCode lRetCode = CClientContext.Current.FenreTor.AuthenticateUser(FaceId, new CAuthProperties { LoginAsExpress = false }, out this.m_AuthenticatedUser);
      if (lRetCode == enReturnCode.OK)
      {
        CClientContext.Current.FenreTor.AddAuditEntry(new VMAuditEntry()
        {
          AuditIdPK = Guid.NewGuid().ToString(),
          ActionDate = CDT.GetCurrentDateTime(),
          OfficeIdFK = CAppConfig.OfficeId,
          SalesDeskIdFK = CAppConfig.SalesDeskId,
          ActionByUser = this.fldSignInId._Value,
          AuditEntity = "SALES_TERMINAL",
          Actions = "SIGN_IN",
          Description = CLocale.GetTextByName("USER_AUTHENTICATION_SUCCESS", "User Authentication successful.")
        });
        this.DialogResult = DialogResult.OK;
        return;
      }
      else
      {
        CClientContext.Current.FenreTor.AddAuditEntry(new VMAuditEntry()
        {
          AuditIdPK = Guid.NewGuid().ToString(),
          ActionDate = CDT.GetCurrentDateTime(),
          OfficeIdFK = CAppConfig.OfficeId,
          SalesDeskIdFK = CAppConfig.SalesDeskId,
          ActionByUser = this.fldSignInId._Value,
          AuditEntity = "SALES_TERMINAL",
          Actions = "SIGN_IN",
          Description = CLocale.GetTextByName("USER_AUTHENTICATION_FAILED", "User Authentication Failed.")
        });
      }
    }
    #endregion Face Recognition

    #region PinCodeSignIn
    /// <summary>
    /// Sets the global pin-code flag and closes with DialogResult.Yes so the caller can run the
    /// pin-code flow. Nothing is authenticated here.
    /// </summary>
    private void btnPin_Click(object sender, EventArgs e)
    {
      this.m_SignInMode = enSignInMode.PinCode;
      CClientGlobal.PinCodeLoginMode = true;
      this.DialogResult = DialogResult.Yes;
    }
    private void linkPin_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      btnPin_Click(this.btnPin, EventArgs.Empty);
    }
    #endregion PinCodeSignIn

    #region Magnetic Stripe Reader
    /// <summary>
    /// This only records the mode. The card data itself is read by ProcessCmdKey.
    /// </summary>
    private void btnMSC_Click(object sender, EventArgs e)
    {
      this.m_SignInMode = enSignInMode.MagneticCard;
    }
    private void lblMSC_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      btnMSC_Click(this.btnMSC, EventArgs.Empty);
    }
    #endregion Magnetic Stripe Reader

    #region Fingerprint
    /// <summary>
    /// Replaces any open device with an Identify-mode manager over freshly loaded templates. If the
    /// device opens and has already matched a template, that template is authenticated at once.
    /// Otherwise a Verification-mode manager takes over and waits for the OnVerifySuccess event. If
    /// OpenDeviceManager returns false, nothing more happens.
    /// </summary>
    private void btnFinger_Click(object sender, EventArgs e)
    {
      this.m_SignInMode = enSignInMode.FingerPrint;
      if (this.m_DigitalPersona != null)
        this.m_DigitalPersona.CloseDeviceManager();
      Dictionary<string, byte[]> tTemplateCollection = null;
      CClientContext.Current.FenreTor.GetUsersFingerPrintTemplates(out tTemplateCollection);
      this.m_DigitalPersona = CDeviceManagerFactory.CreateDeviceManager(enDeviceType.USBDigitalPersona5100, enOpType.Identify);
      this.m_DigitalPersona.TemplateCollection = tTemplateCollection;
      if(this.m_DigitalPersona.OpenDeviceManager())
      {
        if(this.m_DigitalPersona.IsTemplateVerified)
        {
          this.FingerPrintVerified(this.m_DigitalPersona.VerifiedTemplate);
        }
        else
        {
          // The fallback manager is set up the same way as in OnLoad.
          this.m_DigitalPersona = CDeviceManagerFactory.CreateDeviceManager(enDeviceType.USBDigitalPersona5100, enOpType.Verification);
          this.m_DigitalPersona.TemplateCollection = tTemplateCollection;
          this.m_DigitalPersona.OnVerifySuccess += new VerifySuccess(this.FingerPrintVerified);
          this.m_DigitalPersona.OpenDeviceManager();
        }
      }
    }
    private void lblFinger_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      btnFinger_Click(this.btnFinger, EventArgs.Empty);
    }
    /// <summary>
    /// The template key is read as the user id, with -1 passed as the converter's fallback. For
    /// example, key "42" authenticates user 42. Any result other than OK returns silently and
    /// leaves the dialog open. On success, the user is bound to the configured office and sales
    /// desk, an audit entry is written, and the dialog closes with OK.
    /// </summary>
    private void FingerPrintVerified(KeyValuePair<string, byte[]> _VerifiedTemplate)
    {
      VMCurrentUser lCurrentUser = null;
      if (CClientContext.Current.FenreTor.AuthenticateUser(CTypeHelper.ToInt32(_VerifiedTemplate.Key, -1).Value, new CAuthProperties { LoginAsExpress = false }, out lCurrentUser) != enReturnCode.OK)
        return;
      this.m_AuthenticatedUser = lCurrentUser;
      // Registers the user as the session's current user, so the CurrentUser edits below apply to
      // this user.
      CClientContext.Current.FenreTor.SetAutnenticatedUser(lCurrentUser);
      VMOrgOffices tOffice = null;
      // GetOffice may leave tOffice null. In that case the office code and name are not set.
      CClientContext.Current.FenreTor.GetOffice(CAppConfig.OfficeId, out tOffice);
      CClientContext.Current.FenreTor.CurrentUser.CurrentOffice = CAppConfig.OfficeId;
      // Clearing before adding limits the user's offices to the single configured office.
      CClientContext.Current.FenreTor.CurrentUser.Offices.Clear();
      CClientContext.Current.FenreTor.CurrentUser.Offices.Add(CAppConfig.OfficeId);
      if (tOffice != null)
      {
        CClientContext.Current.FenreTor.CurrentUser.CurrentOfficeCode = tOffice.OfficeCode;
        CClientContext.Current.FenreTor.CurrentUser.CurrentOfficeName = tOffice.OfficeName;
      }
      CClientContext.Current.FenreTor.CurrentUser.CurrentSaleDesk = CAppConfig.SalesDeskId;

      // The audit entity depends on the client mode: sales terminal versus back office.
      if (CClientContext.Current.FenreTor.ClientMode == enClientMode.SalesTerminal)
      {
        CClientContext.Current.FenreTor.AddAuditEntry(new VMAuditEntry()
        {
          AuditIdPK = Guid.NewGuid().ToString(),
          ActionDate = CDT.GetCurrentDateTime(),
          OfficeIdFK = CAppConfig.OfficeId,
          SalesDeskIdFK = CAppConfig.SalesDeskId,
          ActionByUser = this.fldSignInId._Value,
          AuditEntity = "SALES_TERMINAL",
          Actions = "SIGN_IN",
          Description = CLocale.GetTextByName("SALESTERMINAL_SIGNIN_SUCCESS", "Sales Terminal Sign In Attempt Succeeded")
        });
      }
      else
      {
        CClientContext.Current.FenreTor.AddAuditEntry(new VMAuditEntry()
        {
          AuditIdPK = Guid.NewGuid().ToString(),
          ActionDate = CDT.GetCurrentDateTime(),
          OfficeIdFK = CAppConfig.OfficeId,
          SalesDeskIdFK = CAppConfig.SalesDeskId,
          ActionByUser = this.fldSignInId._Value,
          AuditEntity = "BACKOFFICE",
          Actions = "SIGN_IN",
          Description = CLocale.GetTextByName("BACKOFFICE_SIGNIN_SUCCESS", "Back Office Sign In Attempt Succeeded")
        });
      }
      if(CClientContext.Current.FenreTor.CurrentUser.IsSystemAdmin)
        this.DialogResult = DialogResult.OK;
      // Every user who reaches this point closes the dialog with OK.
      this.DialogResult = DialogResult.OK;
    }
    #endregion Fingerprint

    #region Online
    /// <summary>
    /// Requires a valid license, then builds a one-off token. It audits the attempt and shows
    /// OnlineSignInDialog with the token URL. If the user does not cancel, it posts command 41 in a
    /// background task and, on a success code, signs in the default user profile. A wait dialog
    /// covers the background work.
    /// </summary>
    private void btnOnline_Click(object sender, EventArgs e)
    {
      if(!CLicenseInfo.INSTANCE.IsValid)
      {
        Msg.Err(CLocale.GetTextByName("ERR_INVALID_LICENSE_FOR_ONLINE_SIGNIN", "License is invalid. Users with valid license can signin online. Please contact support at support@possystem.example for assistance."));
        return;
      }
      string tFullURL = "";
      byte[] tByteArray = null;
      var tGuid = Guid.NewGuid();
      string tString = "";
      // Each pass serializes a new GUID, two bytes of 1, a Stopwatch timestamp, the registration
      // number, and the length-prefixed UTF-8 license e-mail, then Base64-encodes them. A token is
      // accepted only if it has no '+', because a '+' in a query string is read as a space. At
      // most 100000 attempts are made.
      for(int i = 0; i < 100000; i++)
      {
        tGuid = Guid.NewGuid();
        using(var st = new MemoryStream())
        {
          using (var sw = new BinaryWriter(st, Encoding.UTF8))
          {
            sw.Write(tGuid.ToByteArray());
            sw.Write((byte)1);
            sw.Write((byte)1);
            sw.Write(System.Diagnostics.Stopwatch.GetTimestamp());
            sw.Write(CLicenseInfo.INSTANCE.RegistrationNumber);
            var tContacts = Encoding.UTF8.GetBytes(CLicenseInfo.INSTANCE.Email);
            sw.Write(tContacts.Length);
            sw.Write(tContacts);
          }
          tByteArray = st.ToArray();
        }
        tString = Convert.ToBase64String(tByteArray);
        if (tString.IndexOf(' ') < 0 && tString.IndexOf('+') < 0)
        {
          // For a configured base "X", the URL becomes "X/onlinesignin?_op=token". A trailing
          // slash is not doubled. A blank base falls back to the built-in default address.
          tFullURL = (CGlobal.UrlPrimary ?? "").Trim();
          if (!string.IsNullOrWhiteSpace(tFullURL) && !tFullURL.EndsWith("/"))
            tFullURL = string.Format("{0}/{1}?_op={2}", tFullURL, "onlinesignin", tString);
          else if (!string.IsNullOrWhiteSpace(tFullURL) && tFullURL.EndsWith("/"))
            tFullURL = string.Format("{0}{1}?_op={2}", tFullURL, "onlinesignin", tString);
          else
            tFullURL = string.Format("https://www.possystem.example/{0}?_op={1}", "onlinesignin", tString);
          // Every branch above produces a non-empty URL, so the first acceptable token ends the
          // loop.
          if (!string.IsNullOrWhiteSpace(tFullURL))
            break;
        }
      }

      // Records the attempt before the user is sent to the online dialog.
      if (CClientContext.Current.FenreTor.ClientMode == enClientMode.SalesTerminal)
      {
        CClientContext.Current.FenreTor.AddAuditEntry(new VMAuditEntry()
        {
          AuditIdPK = Guid.NewGuid().ToString(),
          ActionDate = CDT.GetCurrentDateTime(),
          OfficeIdFK = CAppConfig.OfficeId,
          SalesDeskIdFK = CAppConfig.SalesDeskId,
          ActionByUser = this.fldSignInId._Value,
          AuditEntity = "SALES_TERMINAL",
          Actions = "SIGN_IN",
          Description = CLocale.GetTextByName("SALESTERMINAL_ONLINE_SIGNIN_ATTEMPT", "Sales Terminal Online Sign In Attempt")
        });
      }
      else
      {
        CClientContext.Current.FenreTor.AddAuditEntry(new VMAuditEntry()
        {
          AuditIdPK = Guid.NewGuid().ToString(),
          ActionDate = CDT.GetCurrentDateTime(),
          OfficeIdFK = CAppConfig.OfficeId,
          SalesDeskIdFK = CAppConfig.SalesDeskId,
          ActionByUser = this.fldSignInId._Value,
          AuditEntity = "BACKOFFICE",
          Actions = "SIGN_IN",
          Description = CLocale.GetTextByName("BACKOFFICE_ONLINE_SIGNIN_ATTEMPT", "Back Office Online Sign In Attempt")
        });
      }

      // Cancel stops the whole flow before anything is posted. Any other result continues.
      using (OnlineSignInDialog tsignin = new OnlineSignInDialog() { OnlineSigninUrl = tFullURL, QueryStringParameter = tString })
        if (tsignin.ShowDialog(this) == DialogResult.Cancel) return;

      // The request carries the same bytes as the token in the URL, encoded to Base64 again, so
      // Data matches QueryStringParameter.
      CObjAction reqAction = new CObjAction()
      {
        Version = 3,
        LanguageCode = CLocale.LanguageISO,
        Command = 41,
        CommandData = CUtility.Serialize(new FenreTorOnlineSignInRequest
        {
          Version = 1,
          Data = Convert.ToBase64String(tByteArray)
        })
      };
      {
        // The post runs off the UI thread. Closing the dialog and hiding the wait dialog are
        // marshalled back through CUtility.InvokeUIMethod.
        Task.Run(() =>
        {
          try
          {
            // Both the request and the response are disposed when the post completes or throws.
            using (reqAction)
            using (var resAction = CPOSClient.INSTANCE.Post(reqAction))
            {
              // Code 0 is treated as success. Any other code is audited as a failed online
              // sign-in.
              if (resAction.Code == 0)
              {
                if (CClientContext.Current.FenreTor.ClientMode == enClientMode.SalesTerminal)
                {
                  CClientContext.Current.FenreTor.AddAuditEntry(new VMAuditEntry()
                  {
                    AuditIdPK = Guid.NewGuid().ToString(),
                    ActionDate = CDT.GetCurrentDateTime(),
                    OfficeIdFK = CAppConfig.OfficeId,
                    SalesDeskIdFK = CAppConfig.SalesDeskId,
                    ActionByUser = this.fldSignInId._Value,
                    AuditEntity = "SALES_TERMINAL",
                    Actions = "SIGN_IN",
                    Description = CLocale.GetTextByName("SALESTERMINAL_ONLINE_SIGNIN_SUCCESS", "Sales Terminal Online Sign In Attempt Succeeded")
                  });
                }
                else
                {
                  CClientContext.Current.FenreTor.AddAuditEntry(new VMAuditEntry()
                  {
                    AuditIdPK = Guid.NewGuid().ToString(),
                    ActionDate = CDT.GetCurrentDateTime(),
                    OfficeIdFK = CAppConfig.OfficeId,
                    SalesDeskIdFK = CAppConfig.SalesDeskId,
                    ActionByUser = this.fldSignInId._Value,
                    AuditEntity = "BACKOFFICE",
                    Actions = "SIGN_IN",
                    Description = CLocale.GetTextByName("BACKOFFICE_ONLINE_SIGNIN_SUCCESS", "Back Office Online Sign In Attempt Succeeded")
                  });
                }
                VMCurrentUser tAuthenticatedUser = null;
                // The signed-in account is the default user profile, not one the user typed.
                if (CClientContext.Current.FenreTor.AuthenticateUser(POSConstants.DefaultUserProfile.ProfileIdPK, new CAuthProperties { LoginAsExpress = false }, out tAuthenticatedUser) == enReturnCode.OK)
                {
                  this.m_AuthenticatedUser = tAuthenticatedUser;
                  CClientContext.Current.FenreTor.SetAutnenticatedUser(tAuthenticatedUser);
                  // Binds the user to the configured office and desk, as FingerPrintVerified does,
                  // but without office code or name.
                  CClientContext.Current.FenreTor.CurrentUser.CurrentOffice = CAppConfig.OfficeId;
                  CClientContext.Current.FenreTor.CurrentUser.Offices.Clear();
                  CClientContext.Current.FenreTor.CurrentUser.Offices.Add(CAppConfig.OfficeId);
                  CClientContext.Current.FenreTor.CurrentUser.CurrentSaleDesk = CAppConfig.SalesDeskId;
                  if (CClientContext.Current.FenreTor.ClientMode == enClientMode.SalesTerminal)
                  {
                    CClientContext.Current.FenreTor.AddAuditEntry(new VMAuditEntry()
                    {
                      AuditIdPK = Guid.NewGuid().ToString(),
                      ActionDate = CDT.GetCurrentDateTime(),
                      OfficeIdFK = CAppConfig.OfficeId,
                      SalesDeskIdFK = CAppConfig.SalesDeskId,
                      ActionByUser = this.fldSignInId._Value,
                      AuditEntity = "SALES_TERMINAL",
                      Actions = "SIGN_IN",
                      Description = CLocale.GetTextByName("SALESTERMINAL_SIGNIN_SUCCESS", "Sales Terminal Sign In Attempt Succeeded")
                    });
                  }
                  else
                  {
                    CClientContext.Current.FenreTor.AddAuditEntry(new VMAuditEntry()
                    {
                      AuditIdPK = Guid.NewGuid().ToString(),
                      ActionDate = CDT.GetCurrentDateTime(),
                      OfficeIdFK = CAppConfig.OfficeId,
                      SalesDeskIdFK = CAppConfig.SalesDeskId,
                      ActionByUser = this.fldSignInId._Value,
                      AuditEntity = "BACKOFFICE",
                      Actions = "SIGN_IN",
                      Description = CLocale.GetTextByName("BACKOFFICE_SIGNIN_SUCCESS", "Back Office Sign In Attempt Succeeded")
                    });
                  }
                  // Both branches hide the wait dialog and close with OK on the UI thread.
                  if (CClientContext.Current.FenreTor.CurrentUser.IsSystemAdmin)
                  {
                    CUtility.InvokeUIMethod(this.FindForm(), () =>
                    { 
                      WaitDialog.HideWaitDialog();
                      this.DialogResult = DialogResult.OK;
                    });
                  }
                  CUtility.InvokeUIMethod(this.FindForm(), () =>
                  { 
                    WaitDialog.HideWaitDialog();
                    this.DialogResult = DialogResult.OK;
                  });
                }
                else
                {
                  if (CClientContext.Current.FenreTor.ClientMode == enClientMode.SalesTerminal)
                  {
                    CClientContext.Current.FenreTor.AddAuditEntry(new VMAuditEntry()
                    {
                      AuditIdPK = Guid.NewGuid().ToString(),
                      ActionDate = CDT.GetCurrentDateTime(),
                      OfficeIdFK = CAppConfig.OfficeId,
                      SalesDeskIdFK = CAppConfig.SalesDeskId,
                      ActionByUser = this.fldSignInId._Value,
                      AuditEntity = "SALES_TERMINAL",
                      Actions = "SIGN_IN",
                      Description = CLocale.GetTextByName("SALESTERMINAL_SIGNIN_FAILED", "Sales Terminal Sign In Attempt Failed")
                    });
                  }
                  else
                  {
                    CClientContext.Current.FenreTor.AddAuditEntry(new VMAuditEntry()
                    {
                      AuditIdPK = Guid.NewGuid().ToString(),
                      ActionDate = CDT.GetCurrentDateTime(),
                      OfficeIdFK = CAppConfig.OfficeId,
                      SalesDeskIdFK = CAppConfig.SalesDeskId,
                      ActionByUser = this.fldSignInId._Value,
                      AuditEntity = "BACKOFFICE",
                      Actions = "SIGN_IN",
                      Description = CLocale.GetTextByName("BACKOFFICE_SIGNIN_FAILED", "Back Office Sign In Attempt Failed")
                    });
                  }
                  // Reached when the server accepted the request but the default profile did not
                  // authenticate locally.
                  Msg.Err(CLocale.GetTextByName("ERR_SIGNIN_FAILED", "SignIn ID or Password is incorrect."));
                }
              }
              else
              {
                if (CClientContext.Current.FenreTor.ClientMode == enClientMode.SalesTerminal)
                {
                  CClientContext.Current.FenreTor.AddAuditEntry(new VMAuditEntry()
                  {
                    AuditIdPK = Guid.NewGuid().ToString(),
                    ActionDate = CDT.GetCurrentDateTime(),
                    OfficeIdFK = CAppConfig.OfficeId,
                    SalesDeskIdFK = CAppConfig.SalesDeskId,
                    ActionByUser = this.fldSignInId._Value,
                    AuditEntity = "SALES_TERMINAL",
                    Actions = "SIGN_IN",
                    Description = CLocale.GetTextByName("SALESTERMINAL_ONLINE_SIGNIN_FAILED", "Sales Terminal Online Sign In Attempt Failed")
                  });
                }
                else
                {
                  CClientContext.Current.FenreTor.AddAuditEntry(new VMAuditEntry()
                  {
                    AuditIdPK = Guid.NewGuid().ToString(),
                    ActionDate = CDT.GetCurrentDateTime(),
                    OfficeIdFK = CAppConfig.OfficeId,
                    SalesDeskIdFK = CAppConfig.SalesDeskId,
                    ActionByUser = this.fldSignInId._Value,
                    AuditEntity = "BACKOFFICE",
                    Actions = "SIGN_IN",
                    Description = CLocale.GetTextByName("BACKOFFICE_ONLINE_SIGNIN_FAILED", "Back Office Online Sign In Attempt Failed")
                  });
                }
                Msg.Err(CLocale.GetTextByName("ERR_FAILED_ONLINE_SIGNIN", "Failed to signin online. Please contact support at support@possystem.example for assistance."));
              }
            }
          }
          catch (Exception ex)
          {
            // Exceptions from the post are logged only. The user sees no message, and the dialog
            // stays open.
            CLoggingHelper.INSTANCE.Write(CLoggingHelper.enLogEntryType.Error, CLocale.GetTextByName("ERR_FAILED_ONLINE_SIGNIN", "Failed to signin online. Please contact support at support@possystem.example for assistance."));
            CLoggingHelper.INSTANCE.Write(ex);
          }
          finally
          {
            // Hides the wait dialog on every outcome, including exceptions.
            CUtility.InvokeUIMethod(this.FindForm(), () =>
            { 
              WaitDialog.HideWaitDialog();
            });
          }
        });
      }
      // Shown after the background task has been started. That task's finally block hides it
      // again.
      WaitDialog.ShowWaitDialog(CLocale.GetTextByName("INFO_PLEASE_WAIT", "Please wait..."), CLocale.GetTextByName("INFO_PLEASE_WAIT", "Please wait..."));
    }
    private void lblOnline_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      btnOnline_Click(this.btnSigninOnline, EventArgs.Empty);
    }
    #endregion Online

    #region Login
    /// <summary>
    /// Return in the ID field moves focus to the next control.
    /// </summary>
    private void fldSignInId__OnKeyUp(object sender, KeyEventArgs e)
    {
      if(e.KeyCode == Keys.Return)
        SendKeys.Send("{TAB}");
    }
    /// <summary>
    /// Return in the password field submits the form.
    /// </summary>
    private void fldPassword__OnKeyUp(object sender, KeyEventArgs e)
    {
      if(e.KeyCode == Keys.Return)
        this.btnSignIn_Click(this.btnSignIn, EventArgs.Empty);
    }
    /// <summary>
    /// Both fields must be non-blank. The first empty one gets an error message and focus. The
    /// result code picks the message and the audit text, and only OK closes the dialog.
    /// </summary>
    private void btnSignIn_Click(object sender, EventArgs e)
    {
      if(string.IsNullOrWhiteSpace(this.fldSignInId._Value))
      {
        Msg.Err(string.Format(CLocale.GetTextByName("ERR_FIELD_VALUE_EMPTY", "{0} is empty. Please enter {0}."), this.fldSignInId._LabelDisplayText));
        this.fldSignInId.Focus();
        return;
      }
      if(string.IsNullOrWhiteSpace(this.fldPassword._Value))
      {
        Msg.Err(string.Format(CLocale.GetTextByName("ERR_FIELD_VALUE_EMPTY", "{0} is empty. Please enter {0}."), this.fldPassword._LabelDisplayText));
        this.fldPassword.Focus();
        return;
      }

      enReturnCode lRetCode = CClientContext.Current.FenreTor.AuthenticateUser(this.fldSignInId._Value, this.fldPassword._Value, new CAuthProperties { LoginAsExpress = false }, out this.m_AuthenticatedUser);
      switch (lRetCode)
      {
        case enReturnCode.OK:
          CClientContext.Current.FenreTor.AddAuditEntry(new VMAuditEntry()
          {
            AuditIdPK = Guid.NewGuid().ToString(),
            ActionDate = CDT.GetCurrentDateTime(),
            OfficeIdFK = CAppConfig.OfficeId,
            SalesDeskIdFK = CAppConfig.SalesDeskId,
            ActionByUser = this.fldSignInId._Value,
            AuditEntity = "LINKKEDPOS",
            Actions = "SIGN_IN",
            Description = CLocale.GetTextByName("USER_AUTHENTICATION_SUCCESS", "User Authentication successful.")
          });
          this.DialogResult = DialogResult.OK;
          break;
        // A locked-out account shows the "Invalid user" message.
        case enReturnCode.LPS_UserLockedOut:
          CClientContext.Current.FenreTor.AddAuditEntry(new VMAuditEntry()
          {
            AuditIdPK = Guid.NewGuid().ToString(),
            ActionDate = CDT.GetCurrentDateTime(),
            OfficeIdFK = CAppConfig.OfficeId,
            SalesDeskIdFK = CAppConfig.SalesDeskId,
            ActionByUser = this.fldSignInId._Value,
            AuditEntity = "LINKKEDPOS",
            Actions = "SIGN_IN",
            Description = CLocale.GetTextByName("USER_AUTHENTICATION_FAILED", "User Authentication Failed.")
          });
          Msg.Err(CLocale.GetTextByName("ERR_INVALID_USER", "Invalid user."));
          break;
        case enReturnCode.LPS_UserNotActive:
          CClientContext.Current.FenreTor.AddAuditEntry(new VMAuditEntry()
          {
            AuditIdPK = Guid.NewGuid().ToString(),
            ActionDate = CDT.GetCurrentDateTime(),
            OfficeIdFK = CAppConfig.OfficeId,
            SalesDeskIdFK = CAppConfig.SalesDeskId,
            ActionByUser = this.fldSignInId._Value,
            AuditEntity = "LINKKEDPOS",
            Actions = "SIGN_IN",
            Description = CLocale.GetTextByName("USER_AUTHENTICATION_FAILED", "User Authentication Failed.")
          });
          Msg.Err(CLocale.GetTextByName("ERR_USER_NOT_ACTIVE", "User not active."));
          break;
        // Any other return code is reported as a wrong ID or password.
        default:
          CClientContext.Current.FenreTor.AddAuditEntry(new VMAuditEntry()
          {
            AuditIdPK = Guid.NewGuid().ToString(),
            ActionDate = CDT.GetCurrentDateTime(),
            OfficeIdFK = CAppConfig.OfficeId,
            SalesDeskIdFK = CAppConfig.SalesDeskId,
            ActionByUser = this.fldSignInId._Value,
            AuditEntity = "LINKKEDPOS",
            Actions = "SIGN_IN",
            Description = CLocale.GetTextByName("USER_AUTHENTICATION_FAILED", "User Authentication Failed.")
          });
          Msg.Err(CLocale.GetTextByName("ERR_SIGNIN_FAILED", "SignIn ID or Password is incorrect."));
          break;
      } //switch
    }
    /// <summary>
    /// The Cancel button is only enabled when AllowClosingDialog is true.
    /// </summary>
    private void btnCancel_Click(object sender, EventArgs e)
    {
      this.DialogResult = DialogResult.Cancel;
    }
    #endregion Login

    #region Component Designer generated code
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // Only managed resources in the components container are released, and only when called from
      // Dispose rather than a finalizer.
      if (disposing)
      {
        if (this.components != null)
        {
          this.components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.SuspendLayout();
      // 
      // UserAuthenticationDialog
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.White;
      this.ClientSize = new System.Drawing.Size(525, 340);
      this.ControlBox = false;
      this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Icon = ElteRio.WhiteLabel.WLConstants.SystemIcon;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.MinimumSize = new System.Drawing.Size(300, 39);
      this.Name = "UserAuthenticationDialog";
      this.Sizable = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "SIGN_IN";
      this.TopMost = true;
      this.ResumeLayout(false);

    }
    #endregion
  }
}
