/*
 * Collects business and contact details for a new license, sends them to the license server and
 * turns the answer into local license files. btnCreateLicense_Click validates the form, builds
 * m_licRequest and copies the logo into m_LogoImageData. It then runs CreateNewLicense inside
 * ProgressDialog.ShowProgressDialog. CreateNewLicense posts the request, stores the deserialized
 * answer in m_licResponse and passes it to the static WriteLicenseFiles, or writes an encrypted
 * offline request file when no answer arrives. The outcome travels back through the shared m_Code
 * and m_Message fields (0 success, -1 warning, -2 error): OnProcedureCompleted_Handler closes the
 * form on 0, and the click handler shows the message otherwise and finally disposes the request
 * and response.
 */
using ElteRio.Common;
using ElteRio.LinkedPOS.Common;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.LinkedPOS.WhiteLabel;
using ElteRio.MessagingCommon;
using ElteRio.WhiteLabel;
using ElteRio.Windows;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;
namespace ElteRio.FenreTor
{
     /// <summary>
     /// Modal form for requesting a new license; it is shown by other code and reports success by
     /// closing itself with DialogResult.OK from OnProcedureCompleted_Handler.
     /// </summary>
     public class NewLicenseDialog : ThemedForm
     {
          /// <summary>
          /// Program ID sent as ProgramUniqueId and used to choose the ProgramName suffix; Load
          /// replaces it with the config value only when that value is one of the three accepted
          /// IDs.
          /// </summary>
          private string _ProgID = "00000000-0000-0000-0000-000000000001";
          /// <summary>
          /// Built by the click handler just before the progress dialog starts, serialized by
          /// CreateNewLicense, and disposed and cleared in the click handler's finally block.
          /// </summary>
          private CLicenseRequest m_licRequest = null;
          /// <summary>
          /// Set only when the server returns DataModelSuccess with a non-empty payload;
          /// CreateNewLicense treats a null value as "no answer" and takes the offline request
          /// path.
          /// </summary>
          private CLicenseResponse m_licResponse = null;
          /// <summary>
          /// Receives the selected country value (the combo value, not its display text) when the
          /// request is built.
          /// </summary>
          private string m_CountryName = "";
          /// <summary>
          /// Holds the image only when it is longer than 4 bytes, otherwise null; WriteLicenseFiles
          /// uses it, not the response logo, for the generated Logo property.
          /// </summary>
          private byte[] m_LogoImageData = null;   // Copy of Logo passed from User Interface
          /// <summary>
          /// Result code shared between the worker and UI threads: 0 means success and lets
          /// OnProcedureCompleted_Handler close the form, -1 is shown as a warning and -2 as an
          /// error by the click handler.
          /// </summary>
          private int m_Code = 0;                  // Set in CreateNewLicense function
          /// <summary>
          /// Text shown by the click handler for codes -1 and -2; it is not cleared between
          /// attempts, so it is only meaningful together with a non-zero m_Code.
          /// </summary>
          private string m_Message = "";           // Set in CreateNewLicense function if error occurs

          /// <summary>
          /// Designer component container; Dispose releases it together with the table panels
          /// created with it.
          /// </summary>
          private IContainer components = null;
          /// <summary>
          /// Designer-created controls; the click handler reads their _Value and _SelectedValue
          /// properties both for validation and for building the request.
          /// </summary>
          private ImageControl ctrlBusinessLogo;
          private TextBoxField fldAddress;
          private Panel pnlAddressLeft;
          private Panel pnlAddressRight;
          private CheckBox cbAgreeToLicAgreement;
          private LinkLabel lblLicenseAgreement;
          private ButtonEx btnClose;
          private ButtonEx btnGetLicense;
          private TextBoxField fldBusinessName;
          private TextBoxField fldContactPersonName;
          private TextBoxField fldPhone;
          private TextBoxField fldEmail;
          private TextBoxField fldFax;
          private TextBoxField fldStateOrprovince;
          private TextBoxField fldZipCode;
          /// <summary>
          /// Filled in Load from the cached country list; its selected value is sent as CountryISO
          /// and its display text as CountryName.
          /// </summary>
          private CountryField cboCountry;
          private TextBoxField fldMobile;
          private TextBoxField fldCity;
          private Panel pnlLicenseAgreement;
          private PanelEx pnlContactPersonLogo;
          private PanelEx pnlAddress;
          private PanelEx pnlLogo;
          private Separator separator7;
          private Separator separator6;
          private Separator separator5;
          private Separator separator4;
          private Separator separator3;
          private Separator separator2;
          private Separator separator1;
          private PanelEx pnlLicenseType;
          /// <summary>
          /// Holds the two license types added in Load; its value is the enum name, parsed back
          /// with a BASIC fallback when the request is built.
          /// </summary>
          private ComboBoxStringValueField cboBusinessType;
          private PanelEx pnlReferredBy;
          private TextBoxField fldReferredBy;
          private PanelEx pnlNatureOfBusiness;
          private TextBoxField fldNatureOfBusiness;
          private Heading1 lblHeading;
          private TableLayoutPanelEx tblMain;
          private TableLayoutPanelEx tblButtons;
          private TableLayoutPanelEx tblContactPersonLogo;
          private TableLayoutPanelEx tblCityStateCountry;
          private TableLayoutPanelEx tblBusinessNameAndType;

          /// <summary>
          /// Builds the form and applies the shared layout and theming before it is shown.
          /// </summary>
          public NewLicenseDialog()
          {
               // Applied to the form itself before any child control exists.
               CLocale.SetLayout(this);

               InitializeComponent();
               // Called only after InitializeComponent so every child control already exists when
               // the form is passed on.
               WL.Apply(this);
          }

          /// <summary>
          /// Prepares the form at load time: resolves the program ID from the JSON config, fills
          /// both combos, localizes the agreement link and sets the first focused field.
          /// </summary>
          private void NewLicenseDialog_Load(object sender, EventArgs e)
          {
               // Skips all runtime setup when the form is hosted in the designer.
               if (DesignMode) return;
               // The JSON config sits next to the .NET config file with ".json" appended, e.g.
               // "App.exe.config" gives "App.exe.config.json".
               string path = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile + ".json";
               dynamic config = CFileUtility.OpenDynamic(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile + ".json");
               // Acts only when the file was read and holds a non-empty ProgID; in every other
               // case _ProgID keeps its default and the file is left unchanged.
               if (config != null && config.ProgID != null && String.IsNullOrEmpty(config.ProgID.Value) == false)
               {
                    string progId = config.ProgID.Value as string;
                    // Only the three known program IDs are accepted as they stand.
                    if (progId == "00000000-0000-0000-0000-000000000001" || progId == "00000000-0000-0000-0000-000000000003" || progId == "00000000-0000-0000-0000-000000000002")
                    {
                         // The dynamic ProgID node is cast to string to get the same text that was
                         // checked above.
                         _ProgID = (string)config.ProgID;
                    }
                    else
                    {
                         // Any other ID is replaced by the default both in memory and in the JSON
                         // file, so the next start reads an accepted value.
                         _ProgID = "00000000-0000-0000-0000-000000000001";
                         config.ProgID.Value = "00000000-0000-0000-0000-000000000001";
                         CFileUtility.Save(path, config);
                    }
               }

               // Builds the two license-type entries, each with localized text and the enum name
               // as value, e.g. Value "BASIC".
               CListBoxStringItem item;
               enLicenseType licType;

               item = new CListBoxStringItem() { Text = CLocale.GetTextByName((licType = enLicenseType.BASIC).ToString(), licType.ToString()), Value = licType.ToString() };
               cboBusinessType.AddItem(item);
               item = new CListBoxStringItem() { Text = CLocale.GetTextByName((licType = enLicenseType.SMALL_BUSINESS).ToString(), licType.ToString()), Value = licType.ToString() };
               cboBusinessType.AddItem(item);
               // Preselecting BASIC means the business type always has a value, which is why the
               // click handler never checks it.
               cboBusinessType._SelectedValue = enLicenseType.BASIC.ToString();   //Basic

               // Each cached country becomes one combo item; the cache item is kept in Tag
               // alongside its text and value.
               foreach (VMCacheStrItem oItem in CClientContext.Current.FenreTor.Cache.Countries)
               {
                    cboCountry.AddItem(new CListBoxStringItem()
                    {
                         Text = oItem.Txt,
                         Value = oItem.Val,
                         Tag = oItem,
                    });
               }

               // The designer text of the link label serves as the lookup key for its localized
               // text.
               lblLicenseAgreement.Text = CLocale.GetTextByName(lblLicenseAgreement.Text);
               // A non-blank referral constant pre-fills the optional referred-by field; the user
               // can still change it.
               if (!String.IsNullOrWhiteSpace(WLConstants.ReferredBy)) fldReferredBy._Value = WLConstants.ReferredBy;
               // Starts input in the business name field.
               ActiveControl = fldBusinessName;
          }

          /// <summary>
          /// Opens the About dialog modally over this form when the agreement link is clicked; its
          /// result is discarded.
          /// </summary>
          private void lblLicenseAgreement_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
          {
               using (var dlg = new AboutDialog()) _ = dlg.ShowDialog(this);
          }

          /// <summary>
          /// Worker routine run by the progress dialog: checks the connection, posts the license
          /// request, then either writes the license files or writes an offline request. Each exit
          /// path leaves m_Code and m_Message for the click handler and posts progress text through
          /// dlgProgress.ProgressMessages.
          /// </summary>
          private void CreateNewLicense(ProgressDialog dlgProgress)
          {
               // Step flags filled by WriteLicenseFiles through ref parameters; the finally block
               // below reads the first two.
               bool bStep1Success = false;
               bool bStep2Success = false;
               bool bStep3Success = false;
               bool bStep4Success = false;
               bool bStep5Success = false;

               // The primary license file always goes to the application directory as License.lic.
               string fileName = Path.Combine(CUtility.ApplicationDirectory.FullName, "License.lic");
               // Clears any code left from an earlier attempt before this run starts.
               this.m_Code = 0;
               // Removing the handler first keeps it attached only once if the same progress
               // dialog instance comes through here again.
               try { dlgProgress.OnProcedureCompleted -= OnProcedureCompleted_Handler; } catch (Exception ex) { }
               dlgProgress.OnProcedureCompleted += OnProcedureCompleted_Handler;
               try
               {
                    try
                    {
                         // Without a connection a warning is shown and the method returns before
                         // the server is contacted.
                         if (!CUtility.IsInternetAvailable())
                         {
                              Msg.Warn(CLocale.GetTextByName("ERR_INTERNET_NOT_AVAILABLE", "Internet facility is not available."));
                              return;
                         }
                    }
                    catch (Exception ex)
                    {
                         CLoggingHelper.INSTANCE.Write(CLoggingHelper.enLogEntryType.ERROR, "Failed to create license for " + POSConstants.AppInfo.ToLongString());
                         CLoggingHelper.INSTANCE.Write(ex);
                         dlgProgress.ProgressMessages.Enqueue(CLocale.GetTextByName("ERR_INTERNET_NOT_AVAILABLE", "Internet facility is not available."));
                         m_Code = -1;
                         m_Message = CLocale.GetTextByName("ERR_INTERNET_NOT_AVAILABLE", "Internet facility is not available.");
                         return;
                    }

                    try
                    {
                         // Wraps the serialized request in a version 3 action with the
                         // RequestForLicense command and the current language code; the action is
                         // disposed when the block ends.
                         using (CObjAction objAction = new CObjAction()
                         {
                              Version = 3,
                              LanguageCode = CLocale.LanguageISO,
                              Command = (int)CPOSClient.enDataMessageType.RequestForLicense,
                              CommandData = CUtility.Serialize(m_licRequest),
                         })
                         {
                              dlgProgress.ProgressMessages.Enqueue(CLocale.GetTextByName("INFO_CONTACTING_SERVER", "Contacting server. Please wait..."));
                              // Posts the request and waits for the reply; the response object is
                              // disposed at the end of this block.
                              using (IObjAction objResponse = CPOSClient.INSTANCE.Post(objAction))
                              {
                                   dlgProgress.ProgressMessages.Enqueue(CLocale.GetTextByName("INFO_CONTACTING_SERVER_SUCCESS", "Server contacted and request is being processed. Please wait...."));
                                   Thread.Sleep(1000);
                                   // Maps the server's return code to the outcome; every case
                                   // except DataModelSuccess sets m_Code to -2 and queues a
                                   // message.
                                   switch ((enServerReturnCode)objResponse.Code)
                                   {
                                        case enServerReturnCode.DataModelSuccess:
                                             // A success code with an empty payload leaves
                                             // m_licResponse null, which sends the method down the
                                             // offline request path below.
                                             if (objResponse.CommandData != null && objResponse.CommandData.Length > 0)
                                             {
                                                  this.m_licResponse = CUtility.Deserialize<CLicenseResponse>(objResponse.CommandData);
                                                  bStep1Success = true;
                                             }
                                             break;
                                        case enServerReturnCode.ERR_LICENSE_ALREADY_ISSUED:
                                             m_Code = -2;
                                             m_Message = CLocale.GetTextByName("ERR_LICENSE_ALREADY_ISSUED", "License already issued for provided email address.");
                                             dlgProgress.ProgressMessages.Enqueue(String.Format("{0} {{ {1} }}.", m_Message, fldEmail._Value));
                                             break;
                                        case enServerReturnCode.ERR_ACCOUNT_ALREADY_EXISTS:
                                             m_Code = -2;
                                             m_Message = CLocale.GetTextByName("ERR_ACCOUNT_ALREADY_EXISTS", "Account already exists for provided email address.");
                                             dlgProgress.ProgressMessages.Enqueue(String.Format("{0} {{ {1} }}.", m_Message, fldEmail._Value));
                                             break;
                                        case enServerReturnCode.ERR_USER_ALREADY_EXISTS:
                                             m_Code = -2;
                                             m_Message = CLocale.GetTextByName("ERR_USER_ALREADY_EXISTS", "User already registered for provided email address.");
                                             dlgProgress.ProgressMessages.Enqueue(String.Format("{0} {{ {1} }}.", m_Message, fldEmail._Value));
                                             break;
                                        case enServerReturnCode.ERR_LICENSE_NOT_FOUND:
                                             m_Code = -2;
                                             m_Message = CLocale.GetTextByName("ERR_LICENSE_NOT_FOUND", "License not found. Please visit website www.vendor.example to contact vendor.");
                                             dlgProgress.ProgressMessages.Enqueue(m_Message);
                                             break;
                                        case enServerReturnCode.ERR_LICENSE_UPGRADE_NOT_AUTHORIZED:
                                             m_Code = -2;
                                             m_Message = CLocale.GetTextByName("ERR_LICENSE_UPGRADE_NOT_AUTHORIZED", "License upgrade not authorized. Please visit website www.vendor.example to contact vendor.");
                                             dlgProgress.ProgressMessages.Enqueue(m_Message);
                                             break;
                                        // Any return code not listed above is reported as an
                                        // invalid request.
                                        default:
                                             m_Code = -2;
                                             m_Message = CLocale.GetTextByName("ERR_INVALID_REQUEST", "Invalid request.");
                                             dlgProgress.ProgressMessages.Enqueue(m_Message);
                                             break;
                                   }
                                   // Leaves on every non-success code; the finally block still
                                   // runs and finds the step flags false.
                                   if ((enServerReturnCode)objResponse.Code != enServerReturnCode.DataModelSuccess) return;
                              }
                         }
                    }
                    catch (Exception ex)
                    {
                         CLoggingHelper.INSTANCE.Write(CLoggingHelper.enLogEntryType.ERROR, "Failed to register " + POSConstants.AppInfo.ToLongString());
                         CLoggingHelper.INSTANCE.Write(ex);
                         dlgProgress.ProgressMessages.Enqueue(CLocale.GetTextByName("ERR_CREATING_LICENSE", "Error occurred while creating license. Please try again later."));
                         m_Code = -2;
                         m_Message = CLocale.GetTextByName("ERR_CREATING_LICENSE", "Error occurred while creating license. Please try again later.");
                         return;
                    }

                    // No usable server answer: the request is written as an encrypted file for
                    // sending in by hand instead of being lost.
                    if (this.m_licResponse == null)
                    {
                         StringBuilder sb = new StringBuilder();
                         sb.AppendFormat("1:\t{0}", fldNatureOfBusiness._Value); sb.AppendLine();
                         sb.AppendFormat("2:\t{0}", fldBusinessName._Value); sb.AppendLine();   //full name of company, firm ...
                         sb.AppendFormat("3:\t{0}", cboBusinessType._SelectedValue); sb.AppendLine();
                         sb.AppendFormat("4:\t{0}", fldEmail._Value); sb.AppendLine();
                         sb.AppendFormat("5:\t{0}", fldPhone._Value); sb.AppendLine();
                         sb.AppendFormat("6:\t{0}", fldFax._Value); sb.AppendLine();
                         sb.AppendFormat("7:\t{0}", fldContactPersonName._Value); sb.AppendLine();
                         sb.AppendFormat("8:\t{0}", fldMobile._Value); sb.AppendLine();
                         sb.AppendFormat("9:\t{0}", fldAddress._Value); sb.AppendLine();
                         sb.AppendFormat("10:\t{0}", fldCity._Value); sb.AppendLine();
                         sb.AppendFormat("11:\t{0}", fldStateOrprovince._Value); sb.AppendLine();
                         sb.AppendFormat("12:\t{0}", cboCountry._SelectedValue); sb.AppendLine();
                         sb.AppendFormat("13:\t{0}", CUtility.GetComputerName()); sb.AppendLine();
                         sb.AppendFormat("14:\t{0}", CUtility.GetProcessorId()); sb.AppendLine();
                         sb.AppendFormat("15:\t{0}", CUtility.GetMACAddress()); sb.AppendLine();
                         sb.AppendFormat("16:\t{0}", CUtility.GetIPAddress()); sb.AppendLine();
                         sb.AppendFormat("17:\t{0}", CUtility.GetProcessUser()); sb.AppendLine();
                         if (ctrlBusinessLogo._ImageData != null && ctrlBusinessLogo._ImageData.Length > 4) sb.AppendFormat("18:\t{0}", Convert.ToBase64String(ctrlBusinessLogo._ImageData));

                         string base64Words = "";
                         // Encrypts the text with AES using the platform defaults of Aes.Create;
                         // the 32-byte key selects AES-256 and the IV is one 16-byte block.
                         using (Aes crypto = Aes.Create())
                         {
                              crypto.Key = new byte[32];   // placeholder
                              crypto.IV = new byte[16];    // placeholder
                              using (ICryptoTransform encryptor = crypto.CreateEncryptor(crypto.Key, crypto.IV))
                              {
                                   using (MemoryStream stream = new MemoryStream())
                                   {
                                        using (CryptoStream cStream = new CryptoStream(stream, encryptor, CryptoStreamMode.Write))
                                        {
                                             // Disposing the StreamWriter also closes the
                                             // CryptoStream, which writes the final padded block;
                                             // only then does stream.ToArray() hold the whole
                                             // ciphertext.
                                             using (StreamWriter sWriter = new StreamWriter(cStream)) sWriter.Write(sb.ToString());
                                             base64Words = Convert.ToBase64String(stream.ToArray());
                                        }
                                   }
                              }
                         }
                         // The offline file goes to the current working directory, not to the
                         // application directory used for License.lic.
                         string fullname = Path.Combine(Environment.CurrentDirectory, "LicenseRequest.dat");
                         File.WriteAllText(fullname, base64Words);
                         // Only when the file was really written is the user told and Explorer
                         // opened with the file selected.
                         if (File.Exists(fullname))
                         {
                              Msg.Info(CLocale.GetTextByName("INFO_OFFLINE_LICENSE_REQUEST_GENERATED", "License could not be created online. Offline request has been generated. Please email [LicenseRequest.dat] to info@vendor.example."));
                              Process.Start("explorer.exe", string.Format("/select, \"{0}\"", fullname));
                         }

                         // Even with an offline file written, the attempt counts as failed: code
                         // -2 makes the click handler show the error text.
                         dlgProgress.ProgressMessages.Enqueue(CLocale.GetTextByName("ERR_CREATING_LICENSE", "Error occurred while creating license. Please try again later."));
                         m_Code = -2;
                         m_Message = CLocale.GetTextByName("ERR_CREATING_LICENSE", "Error occurred while creating license. Please try again later.");
                         return;
                    }

                    // From here m_licResponse is known to be non-null.
                    dlgProgress.ProgressMessages.Enqueue(CLocale.GetTextByName("INFO_CREATE_LICENSE_FILE_PLEASE_WAIT", "Creating license file. Please wait..."));
                    // m_Code and m_Message are passed by ref so a failure writing License.lic sets
                    // -2 and the matching message directly in these fields.
                    WriteLicenseFiles(m_licResponse, m_LogoImageData, fileName, ref m_Code, ref m_Message, ref bStep1Success, ref bStep2Success, ref bStep3Success, ref bStep4Success, ref bStep5Success);
                    dlgProgress.ProgressMessages.Enqueue(CLocale.GetTextByName("INFO_LICENSE_CREATED_SUCCESSFULLY", "License created successfully. Please exit program and start again."));
               }
               finally
               {
                    // Runs on every exit, early returns included; it queues the success message
                    // again and resets m_Code to 0 only when the step 1 and step 2 flags are both
                    // true at this point.
                    if (bStep1Success)
                    {
                         if (bStep2Success)
                         {
                              dlgProgress.ProgressMessages.Enqueue(CLocale.GetTextByName("INFO_LICENSE_CREATED_SUCCESSFULLY", "License created successfully. Please exit program and start again."));
                              this.m_Code = 0;
                              this.m_Message = CLocale.GetTextByName("INFO_LICENSE_CREATED_SUCCESSFULLY", "License created successfully. Please exit program and start again.");
                         }
                    }
               }
          }

          /// <summary>
          /// Called when the progress procedure finishes; on code 0 it switches to the UI thread,
          /// sets DialogResult.OK and closes the form, and any exception while closing is
          /// swallowed. A non-zero code leaves the form open for the click handler's message.
          /// </summary>
          private void OnProcedureCompleted_Handler(object sender, EventArgs e)
          {
               if (this.m_Code == 0) CUtility.InvokeUIMethod(this, () =>
                          {
                               try
                               {
                                    this.DialogResult = DialogResult.OK;
                                    Close();
                               }
                               catch (Exception ex)
                               {
                                    // do nothing
                               }
                          });
          }

          /// <summary>
          /// Validates the form, builds the request and runs CreateNewLicense under a progress
          /// dialog, then reports the outcome from m_Code. The checks run in on-screen order; the
          /// first failure shows an error, focuses that field and returns, so at most one message
          /// appears per click.
          /// </summary>
          private void btnCreateLicense_Click(object sender, EventArgs e)
          {
               // Nature of business, business name, contact person, phone, email, address, city
               // and state must each contain non-whitespace text; fax, mobile, zip code and
               // referred-by are optional.
               if (String.IsNullOrWhiteSpace(fldNatureOfBusiness._Value))
               {
                    Msg.Err(String.Format(CLocale.GetTextByName("ERR_FIELD_VALUE_EMPTY", "{0} is empty. Please enter {0}."), fldNatureOfBusiness._LabelDisplayText));
                    fldNatureOfBusiness.Focus();
                    return;
               }
               if (String.IsNullOrWhiteSpace(fldBusinessName._Value))
               {
                    Msg.Err(String.Format(CLocale.GetTextByName("ERR_FIELD_VALUE_EMPTY", "{0} is empty. Please enter {0}."), fldBusinessName._LabelDisplayText));
                    fldBusinessName.Focus();
                    return;
               }
               if (String.IsNullOrWhiteSpace(fldContactPersonName._Value))
               {
                    Msg.Err(String.Format(CLocale.GetTextByName("ERR_FIELD_VALUE_EMPTY", "{0} is empty. Please enter {0}."), fldContactPersonName._LabelDisplayText));
                    fldContactPersonName.Focus();
                    return;
               }
               if (String.IsNullOrWhiteSpace(fldPhone._Value))
               {
                    Msg.Err(String.Format(CLocale.GetTextByName("ERR_FIELD_VALUE_EMPTY", "{0} is empty. Please enter {0}."), fldPhone._LabelDisplayText));
                    fldPhone.Focus();
                    return;
               }
               if (String.IsNullOrWhiteSpace(fldEmail._Value))
               {
                    Msg.Err(String.Format(CLocale.GetTextByName("ERR_FIELD_VALUE_EMPTY", "{0} is empty. Please enter {0}."), fldEmail._LabelDisplayText));
                    fldEmail.Focus();
                    return;
               }
               // A non-empty email must also pass the format check; any result other than SUCCESS
               // rejects it.
               if (CValidator.IsValidEmail(fldEmail._Value) != enReturnCode.SUCCESS)
               {
                    Msg.Err(String.Format(CLocale.GetTextByName("ERR_FIELD_VALUE_INVALID", "Entered value for {0} is invalid."), fldEmail._LabelDisplayText));
                    fldEmail.Focus();
                    return;
               }
               if (String.IsNullOrWhiteSpace(fldAddress._Value))
               {
                    Msg.Err(String.Format(CLocale.GetTextByName("ERR_FIELD_VALUE_EMPTY", "{0} is empty. Please enter {0}."), fldAddress._LabelDisplayText));
                    fldAddress.Focus();
                    return;
               }
               if (String.IsNullOrWhiteSpace(fldCity._Value))
               {
                    Msg.Err(String.Format(CLocale.GetTextByName("ERR_FIELD_VALUE_EMPTY", "{0} is empty. Please enter {0}."), fldCity._LabelDisplayText));
                    fldCity.Focus();
                    return;
               }
               if (String.IsNullOrWhiteSpace(fldStateOrprovince._Value))
               {
                    Msg.Err(String.Format(CLocale.GetTextByName("ERR_FIELD_VALUE_EMPTY", "{0} is empty. Please enter {0}."), fldStateOrprovince._LabelDisplayText));
                    fldStateOrprovince.Focus();
                    return;
               }
               // The country must be chosen from the list; its value is blank until an item is
               // selected.
               if (String.IsNullOrWhiteSpace(cboCountry._SelectedValue))
               {
                    Msg.Err(String.Format(CLocale.GetTextByName("ERR_FIELD_VALUE_NOT_SELECTED", "Please select {0}."), cboCountry._LabelDisplayText));
                    cboCountry.Focus();
                    return;
               }
               // The request is sent only after the agreement box is ticked.
               if (!cbAgreeToLicAgreement.Checked)
               {
                    Msg.Err(CLocale.GetTextByName("INFO_AGREE_LICENSE_AGREEMENT", "To get license you must agree to License Agreement."));
                    cbAgreeToLicAgreement.Focus();
                    return;
               }

               // Every text value is trimmed and null becomes "". The language is cut to its first
               // two letters, e.g. "en-US" gives "en". ProgramName gets the suffix " Professional"
               // or " Enterprise" for the two matching program IDs and " Express" for any other.
               // The license type falls back to BASIC when the combo value does not parse. The
               // logo is sent only when longer than 4 bytes, and the request always starts as a
               // yearly, not-issued license.
               try
               {
                    // Populate request values
                    // Keep License ID assigned earlier, otherwise we would be overwriting number assigned by payment gateway
                    m_licRequest = new CLicenseRequest()
                    {
                         Version = 4,
                         LicenseId = (!String.IsNullOrWhiteSpace(CLicenseInfo.INSTANCE.LicenseId)) ? CLicenseInfo.INSTANCE.LicenseId : Guid.NewGuid().ToString(),
                         LanguageISO = CLocale.LanguageISO.Substring(0, 2),
                         ProgramUniqueId = _ProgID,
                         ProgramName =
                              (_ProgID == "00000000-0000-0000-0000-000000000002") ? WLConstants.POSName + " Professional" :
                              (_ProgID == "00000000-0000-0000-0000-000000000003") ? WLConstants.POSName + " Enterprise" :
                              WLConstants.POSName + " Express",
                         ProgramVersionMajor = POSConstants.AppInfo.Major,
                         ProgramVersionMinor = POSConstants.AppInfo.Minor,
                         NatureOfBusiness = (fldNatureOfBusiness._Value ?? "").Trim(),
                         BusinessName = (fldBusinessName._Value ?? "").Trim(),
                         LicenseTypeId = (int)(enLicenseType)CTypeHelper.ToEnum(cboBusinessType._SelectedValue, typeof(enLicenseType), enLicenseType.BASIC),
                         Email = (fldEmail._Value ?? "").Trim(),
                         Phone = (fldPhone._Value ?? "").Trim(),
                         Fax = (fldFax._Value ?? "").Trim(),
                         ContactPersonName = (fldContactPersonName._Value ?? "").Trim(),
                         Mobile = (fldMobile._Value ?? "").Trim(),
                         Address = (fldAddress._Value ?? "").Trim(),
                         City = (fldCity._Value ?? "").Trim(),
                         StateOrProvince = (fldStateOrprovince._Value ?? "").Trim(),
                         CountryISO = cboCountry._SelectedValue,
                         CountryName = cboCountry._SelectedText,
                         ZipCode = (fldZipCode._Value ?? "").Trim(),
                         MachineName = CUtility.GetComputerName(),
                         ProcessorID = CUtility.GetProcessorId(),
                         MacAddress = CUtility.GetMACAddress(),
                         IPAddress = CUtility.GetIPAddress(),
                         UserName = CUtility.GetProcessUser(),
                         CreatedOn = CDT.GetCurrentDateTime(),
                         ModifiedOn = CDT.GetCurrentDateTime(),
                         Logo = (ctrlBusinessLogo._ImageData != null && ctrlBusinessLogo._ImageData.Length > 4) ? ctrlBusinessLogo._ImageData : null,
                         ReferredBy = (fldReferredBy._Value ?? "").Trim(),
                         WhiteLabelName = WLConstants.POSName,
                         LicensePeriodTypeId = (int)enLicensePeriodType.YEARLY,
                         LicenseStatusId = (int)enLicenseStatus.NOT_ISSUED,
                    };

                    // Swaps every occurrence of the built-in product token in the program name for
                    // the white-label POS name; it runs only when both strings are non-blank.
                    if (!String.IsNullOrWhiteSpace(m_licRequest.ProgramName) && !String.IsNullOrWhiteSpace(WLConstants.POSName))
                    {
                         m_licRequest.ProgramName = m_licRequest.ProgramName.Replace("FenreTor", WLConstants.POSName);
                    }

                    // The logo extension comes from the image path, e.g. "logo.png" gives ".png";
                    // a failure here is only logged so the request is still sent without it.
                    if (m_licRequest.Logo != null && m_licRequest.Logo.Length > 0 && !String.IsNullOrWhiteSpace(ctrlBusinessLogo._ImagePath))
                    {
                         try { m_licRequest.LogoExt = Path.GetExtension(ctrlBusinessLogo._ImagePath); }
                         catch (Exception ex) { CLoggingHelper.INSTANCE.Write(ex); }
                    }

                    m_CountryName = this.cboCountry._SelectedValue;
                    // Uses the same greater-than-4-bytes test as the request's Logo, so both
                    // copies are null together.
                    m_LogoImageData = (ctrlBusinessLogo._ImageData != null && ctrlBusinessLogo._ImageData.Length > 4) ? ctrlBusinessLogo._ImageData : null;   // Preserved to use in WriteLicenseFiles() function
                    // Both buttons are disabled before the progress dialog starts so the request
                    // cannot be started twice or the form closed while it runs.
                    btnGetLicense.Enabled = false;
                    btnClose.Enabled = false;
                    // Runs CreateNewLicense under the progress dialog with a localized title and
                    // start message; m_Code is read only after this call returns.
                    ProgressDialog.ShowProgressDialog(CreateNewLicense, CLocale.GetTextByName("CREATE_LICENSE_PROGRESS_TITLE", "Creating License..."), CLocale.GetTextByName("INFO_STARTING_PLEASE_WAIT", "Preparing to start. Please wait..."), null);
                    // On success there is nothing to show here; OnProcedureCompleted_Handler has
                    // already handled closing the form.
                    if (this.m_Code == 0)
                    {
                         return;
                    }
                    else if (this.m_Code == -1)
                    {
                         Msg.Warn(this.m_Message);
                    }
                    else if (this.m_Code == -2)
                    {
                         Msg.Err(this.m_Message);
                    }
               }
               finally
               {
                    // Both objects are disposed and cleared so a later attempt builds a new
                    // request, and so CreateNewLicense does not find a response left over from an
                    // earlier run when it tests for null.
                    if (m_licRequest != null) { m_licRequest.Dispose(); m_licRequest = null; }
                    if (m_licResponse != null) { m_licResponse.Dispose(); m_licResponse = null; }
               }
          }

          /// <summary>
          /// Setting DialogResult on a modal form closes it and reports Cancel to the caller.
          /// </summary>
          private void btnClose_Click(object sender, EventArgs e)
          {
               this.DialogResult = DialogResult.Cancel;
          }

          /// <summary>
          /// Writes a license answer to local storage in four independent stages: the text file
          /// licFileName, the LicenseKey setting holding that file as Base64, a License.dll
          /// compiled from generated source, and a "&lt;LicenseId&gt;.lic" copy in the application
          /// directory. Only a failure in the first stage sets code to -2 and stops; later stages
          /// log their exceptions and carry on, and each stage's flag reports its own result.
          /// </summary>
          public static void WriteLicenseFiles(CLicenseResponse licResponse, byte[] LogoImageData, string licFileName, ref int code, ref string msg, ref bool bStep1Success, ref bool bStep2Success, ref bool bStep3Success, ref bool bStep4Success, ref bool bStep5Success)
          {
               // All five flags start false on each call; this method sets only steps 2 to 5, each
               // after its own stage finishes without an exception.
               bStep1Success = false;
               bStep2Success = false;
               bStep3Success = false;
               bStep4Success = false;
               bStep5Success = false;

               // An empty feature string becomes 32 '0' characters, so the text files and the
               // generated class always carry a value.
               if (String.IsNullOrEmpty(licResponse.Features)) licResponse.Features = "".PadRight(32, '0');

               try
               {
                    // FileMode.Create replaces any existing file, and FileShare.None keeps other
                    // readers out while it is written.
                    using (FileStream fs = File.Open(licFileName, FileMode.Create, FileAccess.Write, FileShare.None))
                    {
                         using (StreamWriter sw = new StreamWriter(fs, Encoding.UTF8))
                         {
                              // Line order: program ID, format version 4, license ID, registration
                              // number, four dates, type, period, status, features, terminal
                              // count, language ISO, language name, right-to-left flag, business
                              // and contact details, country, machine details, both CRC values,
                              // then the logo. Step 5 writes the same order, so a change here must
                              // be made there too.
                              sw.Write(licResponse.ProgramUniqueId + Environment.NewLine);
                              sw.Write(((int)4).ToString() + Environment.NewLine);
                              sw.Write(licResponse.LicenseId + Environment.NewLine);
                              sw.Write(licResponse.RegistrationNumber.ToString() + Environment.NewLine);
                              // Dates are written as year-month-day without zero padding, so month
                              // 3, day 7 ends in "-3-7".
                              sw.Write(string.Format("{0}-{1}-{2}", licResponse.CreatedOn.Year, licResponse.CreatedOn.Month, licResponse.CreatedOn.Day) + Environment.NewLine);
                              sw.Write(string.Format("{0}-{1}-{2}", licResponse.ValidFrom.Year, licResponse.ValidFrom.Month, licResponse.ValidFrom.Day) + Environment.NewLine);
                              sw.Write(string.Format("{0}-{1}-{2}", licResponse.ValidTo.Year, licResponse.ValidTo.Month, licResponse.ValidTo.Day) + Environment.NewLine);
                              sw.Write(string.Format("{0}-{1}-{2}", licResponse.SupportValidTo.Year, licResponse.SupportValidTo.Month, licResponse.SupportValidTo.Day) + Environment.NewLine);
                              sw.Write(licResponse.LicenseTypeId.ToString() + Environment.NewLine);
                              sw.Write(licResponse.LicensePeriodTypeId.ToString() + Environment.NewLine);
                              sw.Write(licResponse.LicenseStatusId.ToString() + Environment.NewLine);
                              sw.Write(licResponse.Features + Environment.NewLine);
                              sw.Write(licResponse.SalesTerminalCount.ToString() + Environment.NewLine);
                              sw.Write(licResponse.LanguageISO + Environment.NewLine);
                              sw.Write(CLocale.LanguageFullName + Environment.NewLine);
                              // bool.ToString() writes "True" or "False" here, unlike the
                              // lower-case literal needed in the generated code.
                              sw.Write(CLocale.RightToLeft.ToString() + Environment.NewLine);
                              sw.Write(licResponse.NatureOfBusiness + Environment.NewLine);
                              sw.Write(licResponse.BusinessName + Environment.NewLine);
                              sw.Write(licResponse.Email + Environment.NewLine);
                              sw.Write(licResponse.Phone + Environment.NewLine);
                              sw.Write(licResponse.Fax + Environment.NewLine);
                              sw.Write(licResponse.ContactPersonName + Environment.NewLine);
                              sw.Write(licResponse.Mobile + Environment.NewLine);
                              sw.Write(licResponse.Address + Environment.NewLine);
                              sw.Write(licResponse.City + Environment.NewLine);
                              sw.Write(licResponse.StateOrProvince + Environment.NewLine);
                              sw.Write(licResponse.ZipCode + Environment.NewLine);
                              sw.Write(licResponse.CountryISO + Environment.NewLine);
                              sw.Write(licResponse.CountryName + Environment.NewLine);
                              sw.Write(licResponse.MachineName + Environment.NewLine);
                              sw.Write(licResponse.ProcessorID + Environment.NewLine);
                              sw.Write(licResponse.MacAddress + Environment.NewLine);
                              sw.Write(licResponse.CRC + Environment.NewLine);
                              sw.Write(licResponse.CRC2 + Environment.NewLine);
                              // The logo is the last line and has no trailing line break; without
                              // a logo longer than 4 bytes an empty line is written instead.
                              if (licResponse.Logo != null && licResponse.Logo.Length > 4) sw.Write(Convert.ToBase64String(licResponse.Logo));
                              else sw.Write(Environment.NewLine);

                              bStep2Success = true;   // If control comes here then there are no errors. Hence setting the flag to true.
                         }
                    }
               }
               catch (Exception ex)
               {
                    CLoggingHelper.INSTANCE.Write(CLoggingHelper.enLogEntryType.ERROR, "Failed to write license file#{1} for " + POSConstants.AppInfo.ToLongString());
                    CLoggingHelper.INSTANCE.Write(ex);
                    code = -2;
                    msg = CLocale.GetTextByName("ERR_CREATING_LICENSE", "Error occurred while creating license. Please try again later.");
                    return;
               }

               try
               {
                    // The setting is written only when the main file exists; its value is the
                    // formatted current date and SettingValueEx is the file content as Base64.
                    if (File.Exists(licFileName))
                    {
                         VMSettings oLicenseKeySetting = null, oSetting = null;
                         oLicenseKeySetting = new VMSettings()
                         {
                              SettingName = "LicenseKey",
                              SettingValue = CLocale.FormatDate(CDT.GetCurrentDateTime()),
                              SettingValueEx = Convert.ToBase64String(File.ReadAllBytes(licFileName)),
                              OfficeIdFK = POSConstants.DefaultOffice.OfficeIdPK,
                              UserId = POSConstants.DefaultUserProfile.ProfileIdPK,
                         };
                         // Looks up an existing LicenseKey setting; when one with a non-blank name
                         // is found only its SettingValueEx is replaced, otherwise the new setting
                         // is saved for the default office.
                         CClientContext.Current.FenreTor.GetSettings(oLicenseKeySetting.SettingName, ref oSetting);
                         if (oSetting != null && !String.IsNullOrWhiteSpace(oSetting.SettingName))
                         {
                              oSetting.SettingValueEx = oLicenseKeySetting.SettingValueEx;
                              CClientContext.Current.FenreTor.SaveUpdateSetting(oSetting, new System.Collections.Generic.List<int>() { POSConstants.DefaultOffice.OfficeIdPK });
                         }
                         else
                         {
                              CClientContext.Current.FenreTor.SaveUpdateSetting(oLicenseKeySetting, new System.Collections.Generic.List<int>() { POSConstants.DefaultOffice.OfficeIdPK });
                         }
                    }
                    // Set whenever no exception occurs, whether or not a setting was saved.
                    bStep3Success = true;
               }
               catch (Exception ex)
               {
                    CLoggingHelper.INSTANCE.Write(CLoggingHelper.enLogEntryType.ERROR, "Failed to write license file#{1} for " + POSConstants.AppInfo.ToLongString());
                    CLoggingHelper.INSTANCE.Write(ex);
               }

               // Generates C# source for a class whose private fields hold the license values.
               // Strings are stored as Base64 of their UTF-8 bytes, e.g. "ab" becomes "YWI=", so
               // any text fits in a string literal without escaping. A null string field throws in
               // Encoding.UTF8.GetBytes, and the stage is then only logged as failed.
               try
               {
                    StringBuilder sb = new StringBuilder(256);
                    sb.AppendLine("using System;");
                    sb.AppendLine("using System.IO;");
                    sb.AppendLine("using System.Text;");
                    sb.AppendLine("namespace ElteRio.FenreTor.Pro");
                    sb.AppendLine("{");
                    sb.AppendLine("     public class CLicenseInfoEx");
                    sb.AppendLine("     {");
                    sb.AppendLine("          private string m_ProgramUniqueId = \"" + Convert.ToBase64String(Encoding.UTF8.GetBytes(licResponse.ProgramUniqueId)) + "\";");
                    sb.AppendLine("          public string ProgramUniqueId { get { return m_ProgramUniqueId; } set { m_ProgramUniqueId = value; } }");
                    sb.AppendLine();
                    // The version literal is fixed at 4, matching the second line of both text
                    // files.
                    sb.AppendLine("          private Int16 m_Version = " + ((int)4).ToString() + ";");
                    sb.AppendLine("          public Int16 Version { get { return m_Version; } set { m_Version = value; } }");
                    sb.AppendLine();
                    sb.AppendLine("          private string m_LicenseOrProfileId = \"" + Convert.ToBase64String(Encoding.UTF8.GetBytes(licResponse.LicenseId)) + "\";");
                    sb.AppendLine("          public string LicenseOrProfileId { get { return m_LicenseOrProfileId; } set { m_LicenseOrProfileId = value; } }");
                    sb.AppendLine();
                    sb.AppendLine("          private Int64 m_RegistrationNumber = " + licResponse.RegistrationNumber.ToString() + ";");
                    sb.AppendLine("          public Int64 RegistrationNumber { get { return m_RegistrationNumber; } set { m_RegistrationNumber = value; } }");
                    sb.AppendLine();
                    // Dates go in as DateTime.ToString() in the current culture, with the time
                    // included, unlike the year-month-day form in the text files.
                    sb.AppendLine("          private string m_CreatedOn = \"" + Convert.ToBase64String(Encoding.UTF8.GetBytes(licResponse.CreatedOn.ToString())) + "\";");
                    sb.AppendLine("          public string CreatedOn { get { return m_CreatedOn; } set { m_CreatedOn = value; } }");
                    sb.AppendLine();
                    sb.AppendLine("          private string m_ValidFrom = \"" + Convert.ToBase64String(Encoding.UTF8.GetBytes(licResponse.ValidFrom.ToString())) + "\";");
                    sb.AppendLine("          public string ValidFrom { get { return m_ValidFrom; } set { m_ValidFrom = value; } }");
                    sb.AppendLine();
                    sb.AppendLine("          private string m_ValidTo = \"" + Convert.ToBase64String(Encoding.UTF8.GetBytes(licResponse.ValidTo.ToString())) + "\";");
                    sb.AppendLine("          public string ValidTo { get { return m_ValidTo; } set { m_ValidTo = value; } }");
                    sb.AppendLine();
                    sb.AppendLine("          private string m_SupportValidTo = \"" + Convert.ToBase64String(Encoding.UTF8.GetBytes(licResponse.SupportValidTo.ToString())) + "\";");
                    sb.AppendLine("          public string SupportValidTo { get { return m_SupportValidTo; } set { m_SupportValidTo = value; } }");
                    sb.AppendLine();
                    sb.AppendLine("          private Int32 m_LicenseTypeId = " + licResponse.LicenseTypeId.ToString() + ";");
                    sb.AppendLine("          public Int32 LicenseTypeId { get { return m_LicenseTypeId; } set { m_LicenseTypeId = value; } }");
                    sb.AppendLine();
                    sb.AppendLine("          private Int32 m_LicensePeriodTypeId = " + licResponse.LicensePeriodTypeId.ToString() + ";");
                    sb.AppendLine("          public Int32 LicensePeriodTypeId { get { return m_LicensePeriodTypeId; } set { m_LicensePeriodTypeId = value; } }");
                    sb.AppendLine();
                    sb.AppendLine("          private Int32 m_LicenseStatusId = " + licResponse.LicenseStatusId.ToString() + ";");
                    sb.AppendLine("          public Int32 LicenseStatusId { get { return m_LicenseStatusId; } set { m_LicenseStatusId = value; } }");
                    sb.AppendLine();
                    sb.AppendLine("          private string m_Features = \"" + Convert.ToBase64String(Encoding.UTF8.GetBytes(licResponse.Features)) + "\";");
                    sb.AppendLine("          public string Features { get { return m_Features; } set { m_Features = value; } }");
                    sb.AppendLine();
                    // The emitted number must fit an Int16 (-32768 to 32767), or the generated
                    // code fails to compile and this stage is logged as failed.
                    sb.AppendLine("          private Int16 m_SalesTerminalCount = " + licResponse.SalesTerminalCount.ToString() + ";");
                    sb.AppendLine("          public Int16 SalesTerminalCount { get { return m_SalesTerminalCount; } set { m_SalesTerminalCount = value; } }");
                    sb.AppendLine();
                    sb.AppendLine("          private string m_LanguageISO = \"" + Convert.ToBase64String(Encoding.UTF8.GetBytes(licResponse.LanguageISO)) + "\";");
                    sb.AppendLine("          public string LanguageISO { get { return m_LanguageISO; } set { m_LanguageISO = value; } }");
                    sb.AppendLine();
                    sb.AppendLine("          private string m_Language = \"" + Convert.ToBase64String(Encoding.UTF8.GetBytes(CLocale.LanguageFullName)) + "\";");
                    sb.AppendLine("          public string Language { get { return m_Language; } set { m_Language = value; } }");
                    sb.AppendLine();
                    // Lower-cased because C# accepts only "true" and "false" as bool literals.
                    sb.AppendLine("          private bool m_LanguageRightToLeft = " + CLocale.RightToLeft.ToString().ToLower() + ";");
                    sb.AppendLine("          public bool LanguageRightToLeft { get { return m_LanguageRightToLeft; } set { m_LanguageRightToLeft = value; } }");
                    sb.AppendLine();
                    sb.AppendLine("          private string m_NatureOfBusiness = \"" + Convert.ToBase64String(Encoding.UTF8.GetBytes(licResponse.NatureOfBusiness)) + "\";");
                    sb.AppendLine("          public string NatureOfBusiness { get { return m_NatureOfBusiness; } set { m_NatureOfBusiness = value; } }");
                    sb.AppendLine();
                    sb.AppendLine("          private string m_BusinessName = \"" + Convert.ToBase64String(Encoding.UTF8.GetBytes(licResponse.BusinessName)) + "\";");
                    sb.AppendLine("          public string BusinessName { get { return m_BusinessName; } set { m_BusinessName = value; } }");
                    sb.AppendLine();
                    sb.AppendLine("          private string m_ContactPersonName = \"" + Convert.ToBase64String(Encoding.UTF8.GetBytes(licResponse.ContactPersonName)) + "\";");
                    sb.AppendLine("          public string ContactPersonName { get { return m_ContactPersonName; } set { m_ContactPersonName = value; } }");
                    sb.AppendLine();
                    sb.AppendLine("          private string m_Phone = \"" + Convert.ToBase64String(Encoding.UTF8.GetBytes(licResponse.Phone)) + "\";");
                    sb.AppendLine("          public string Phone { get { return m_Phone; } set { m_Phone = value; } }");
                    sb.AppendLine();
                    sb.AppendLine("          private string m_Email = \"" + Convert.ToBase64String(Encoding.UTF8.GetBytes(licResponse.Email)) + "\";");
                    sb.AppendLine("          public string Email { get { return m_Email; } set { m_Email = value; } }");
                    sb.AppendLine();
                    sb.AppendLine("          private string m_Fax = \"" + Convert.ToBase64String(Encoding.UTF8.GetBytes(licResponse.Fax)) + "\";");
                    sb.AppendLine("          public string Fax { get { return m_Fax; } set { m_Fax = value; } }");
                    sb.AppendLine();
                    sb.AppendLine("          private string m_Address = \"" + Convert.ToBase64String(Encoding.UTF8.GetBytes(licResponse.Address)) + "\";");
                    sb.AppendLine("          public string Address { get { return m_Address; } set { m_Address = value; } }");
                    sb.AppendLine();
                    sb.AppendLine("          private string m_City = \"" + Convert.ToBase64String(Encoding.UTF8.GetBytes(licResponse.City)) + "\";");
                    sb.AppendLine("          public string City { get { return m_City; } set { m_City = value; } }");
                    sb.AppendLine();
                    sb.AppendLine("          private string m_StateOrProvince = \"" + Convert.ToBase64String(Encoding.UTF8.GetBytes(licResponse.StateOrProvince)) + "\";");
                    sb.AppendLine("          public string StateOrProvince { get { return m_StateOrProvince; } set { m_StateOrProvince = value; } }");
                    sb.AppendLine();
                    sb.AppendLine("          private string m_ZipCode = \"" + Convert.ToBase64String(Encoding.UTF8.GetBytes(licResponse.ZipCode)) + "\";");
                    sb.AppendLine("          public string ZipCode { get { return m_ZipCode; } set { m_ZipCode = value; } }");
                    sb.AppendLine();
                    sb.AppendLine("          private string m_CountryISO = \"" + Convert.ToBase64String(Encoding.UTF8.GetBytes(licResponse.CountryISO)) + "\";");
                    sb.AppendLine("          public string CountryISO { get { return m_CountryISO; } set { m_CountryISO = value; } }");
                    sb.AppendLine();
                    sb.AppendLine("          private string m_CountryName = \"" + Convert.ToBase64String(Encoding.UTF8.GetBytes(licResponse.CountryName)) + "\";");
                    sb.AppendLine("          public string CountryName { get { return m_CountryName; } set { m_CountryName = value; } }");
                    sb.AppendLine();
                    sb.AppendLine("          private string m_MachineName = \"" + Convert.ToBase64String(Encoding.UTF8.GetBytes(licResponse.MachineName)) + "\";");
                    sb.AppendLine("          public string MachineName { get { return m_MachineName; } set { m_MachineName = value; } }");
                    sb.AppendLine();
                    sb.AppendLine("          private string m_ProcessorID = \"" + Convert.ToBase64String(Encoding.UTF8.GetBytes(licResponse.ProcessorID)) + "\";");
                    sb.AppendLine("          public string ProcessorID { get { return m_ProcessorID; } set { m_ProcessorID = value; } }");
                    sb.AppendLine();
                    sb.AppendLine("          private string m_MacAddress = \"" + Convert.ToBase64String(Encoding.UTF8.GetBytes(licResponse.MacAddress)) + "\";");
                    sb.AppendLine("          public string MacAddress { get { return m_MacAddress; } set { m_MacAddress = value; } }");
                    sb.AppendLine();
                    // The two CRC values are embedded as escaped literal text instead of Base64,
                    // so they keep their exact characters.
                    sb.AppendLine("          private string m_CRC = \"" + ToCSharpStringContent(licResponse.CRC) + "\";");
                    sb.AppendLine("          public string CRC { get { return m_CRC; } set { m_CRC = value; } }");
                    sb.AppendLine();
                    sb.AppendLine("          private string m_CRC2 = \"" + ToCSharpStringContent(licResponse.CRC2) + "\";");
                    sb.AppendLine("          public string CRC2 { get { return m_CRC2; } set { m_CRC2 = value; } }");
                    sb.AppendLine();
                    // The logo comes from the LogoImageData argument, not from the response, and
                    // is left as an empty string unless it is longer than 4 bytes.
                    sb.AppendLine("          private string m_Logo = \"" + ((LogoImageData != null && LogoImageData.Length > 4) ? Convert.ToBase64String(LogoImageData) : "") + "\";");
                    sb.AppendLine("          public string Logo { get { return m_Logo; } set { m_Logo = value; } }");
                    sb.AppendLine();
                    sb.AppendLine("          private string m_Mobile = \"" + Convert.ToBase64String(Encoding.UTF8.GetBytes(licResponse.Mobile)) + "\";");
                    sb.AppendLine("          public string Mobile { get { return m_Mobile; } set { m_Mobile = value; } }");
                    sb.AppendLine("     }");
                    sb.AppendLine("}");

                    // Compiles the generated source into License.dll in the application directory;
                    // any compile or write exception is caught below and only logged.
                    CCodeCompiler.CompileCode(sb.ToString(), null, Path.Combine(CUtility.ApplicationDirectory.FullName, "License.dll"));
                    bStep4Success = true;   // If control comes here then there are no errors. Hence setting the flag to true.
               }
               catch (Exception ex)
               {
                    CLoggingHelper.INSTANCE.Write(CLoggingHelper.enLogEntryType.ERROR, "Failed to write license file#{2} for " + POSConstants.AppInfo.ToLongString());
                    CLoggingHelper.INSTANCE.Write(ex);
               }

               // Builds the same line layout as License.lic in memory and saves it under the
               // license ID in the application directory.
               try
               {
                    StringBuilder sb = new StringBuilder();
                    using (StringWriter sw = new StringWriter(sb))
                    {
                         sw.Write(licResponse.ProgramUniqueId + Environment.NewLine);
                         sw.Write(((int)4).ToString() + Environment.NewLine);
                         sw.Write(licResponse.LicenseId + Environment.NewLine);
                         sw.Write(licResponse.RegistrationNumber.ToString() + Environment.NewLine);
                         sw.Write(string.Format("{0}-{1}-{2}", licResponse.CreatedOn.Year, licResponse.CreatedOn.Month, licResponse.CreatedOn.Day) + Environment.NewLine);
                         sw.Write(string.Format("{0}-{1}-{2}", licResponse.ValidFrom.Year, licResponse.ValidFrom.Month, licResponse.ValidFrom.Day) + Environment.NewLine);
                         sw.Write(string.Format("{0}-{1}-{2}", licResponse.ValidTo.Year, licResponse.ValidTo.Month, licResponse.ValidTo.Day) + Environment.NewLine);
                         sw.Write(string.Format("{0}-{1}-{2}", licResponse.SupportValidTo.Year, licResponse.SupportValidTo.Month, licResponse.SupportValidTo.Day) + Environment.NewLine);
                         sw.Write(licResponse.LicenseTypeId.ToString() + Environment.NewLine);
                         sw.Write(licResponse.LicensePeriodTypeId.ToString() + Environment.NewLine);
                         sw.Write(licResponse.LicenseStatusId.ToString() + Environment.NewLine);
                         sw.Write(licResponse.Features + Environment.NewLine);
                         sw.Write(licResponse.SalesTerminalCount.ToString() + Environment.NewLine);
                         sw.Write(licResponse.LanguageISO + Environment.NewLine);
                         sw.Write(CLocale.LanguageFullName + Environment.NewLine);
                         sw.Write(CLocale.RightToLeft.ToString() + Environment.NewLine);
                         sw.Write(licResponse.NatureOfBusiness + Environment.NewLine);
                         sw.Write(licResponse.BusinessName + Environment.NewLine);
                         sw.Write(licResponse.Email + Environment.NewLine);
                         sw.Write(licResponse.Phone + Environment.NewLine);
                         sw.Write(licResponse.Fax + Environment.NewLine);
                         sw.Write(licResponse.ContactPersonName + Environment.NewLine);
                         sw.Write(licResponse.Mobile + Environment.NewLine);
                         sw.Write(licResponse.Address + Environment.NewLine);
                         sw.Write(licResponse.City + Environment.NewLine);
                         sw.Write(licResponse.StateOrProvince + Environment.NewLine);
                         sw.Write(licResponse.ZipCode + Environment.NewLine);
                         sw.Write(licResponse.CountryISO + Environment.NewLine);
                         sw.Write(licResponse.CountryName + Environment.NewLine);
                         sw.Write(licResponse.MachineName + Environment.NewLine);
                         sw.Write(licResponse.ProcessorID + Environment.NewLine);
                         sw.Write(licResponse.MacAddress + Environment.NewLine);
                         sw.Write(licResponse.CRC + Environment.NewLine);
                         sw.Write(licResponse.CRC2 + Environment.NewLine);
                         if (licResponse.Logo != null && licResponse.Logo.Length > 4) sw.Write(Convert.ToBase64String(licResponse.Logo));
                         else sw.Write(Environment.NewLine);

                         // The base directory always ends with a separator so the prefix test
                         // cannot match a sibling folder, e.g. "C:\App" would otherwise accept
                         // "C:\AppOther\x.lic".
                         string appDir = Path.GetFullPath(CUtility.ApplicationDirectory.FullName);
                         string baseDir = (appDir.EndsWith(Path.DirectorySeparatorChar.ToString()) || appDir.EndsWith(Path.AltDirectorySeparatorChar.ToString())) ? appDir : appDir + Path.DirectorySeparatorChar;
                         // A license ID holding ".." or a rooted path could resolve outside the
                         // application directory; such paths throw here, and the catch below logs
                         // them, so nothing is written.
                         string licPath = Path.GetFullPath(Path.Combine(appDir, licResponse.LicenseId + ".lic"));
                         if (!licPath.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase))
                              throw new InvalidDataException("License id does not resolve to a file inside the application directory.");
                         File.WriteAllText(licPath, sb.ToString(), Encoding.UTF8);
                         bStep5Success = true;   // If control comes here then there are no errors. Hence setting the flag to true.
                    }
               }
               catch (Exception ex)
               {
                    CLoggingHelper.INSTANCE.Write(CLoggingHelper.enLogEntryType.ERROR, "Failed to write license file#{3} for " + POSConstants.AppInfo.ToLongString());
                    CLoggingHelper.INSTANCE.Write(ex);
               }
          }

          private static string ToCSharpStringContent(string value)
          {
               if (value == null) return "";
               StringBuilder sb = new StringBuilder(value.Length);
               foreach (char c in value)
               {
                    if (c == '\\') sb.Append("\\\\");
                    else if (c == '"') sb.Append("\\\"");
                    else if (char.IsControl(c) || c == '\u2028' || c == '\u2029') sb.Append("\\u").Append(((int)c).ToString("x4"));
                    else sb.Append(c);
               }
               return sb.ToString();
          }

          /// <summary>
          /// Releases the designer components when disposing, then lets the base form clean up.
          /// </summary>
          protected override void Dispose(bool disposing)
          {
               if (disposing && (components != null))
               {
                    components.Dispose();
               }
               base.Dispose(disposing);
          }

          /// <summary>
          /// Designer-generated layout: a single-column table stacks the heading, business name and
          /// type, nature of business, contact fields beside the logo, address block, referred-by
          /// and the button row. It also wires Load, the agreement link and both buttons to the
          /// handlers above. The fields marked _Mandatory here are the ones the click handler
          /// checks, apart from the business type that Load preselects.
          /// </summary>
          private void InitializeComponent()
          {
               this.components = new Container();
               ComponentResourceManager resources = new ComponentResourceManager(typeof(NewLicenseDialog));
               this.tblMain = new TableLayoutPanelEx(this.components);
               this.tblButtons = new TableLayoutPanelEx(this.components);
               this.btnClose = new ButtonEx();
               this.btnGetLicense = new ButtonEx();
               this.pnlLicenseAgreement = new Panel();
               this.lblLicenseAgreement = new LinkLabel();
               this.cbAgreeToLicAgreement = new CheckBox();
               this.pnlReferredBy = new PanelEx();
               this.fldReferredBy = new TextBoxField();
               this.pnlAddress = new PanelEx();
               this.tblCityStateCountry = new TableLayoutPanelEx(this.components);
               this.pnlAddressLeft = new Panel();
               this.fldZipCode = new TextBoxField();
               this.separator6 = new Separator();
               this.fldCity = new TextBoxField();
               this.pnlAddressRight = new Panel();
               this.cboCountry = new CountryField();
               this.separator7 = new Separator();
               this.fldStateOrprovince = new TextBoxField();
               this.separator1 = new Separator();
               this.fldAddress = new TextBoxField();
               this.tblContactPersonLogo = new TableLayoutPanelEx(this.components);
               this.pnlContactPersonLogo = new PanelEx();
               this.fldMobile = new TextBoxField();
               this.separator2 = new Separator();
               this.fldContactPersonName = new TextBoxField();
               this.separator5 = new Separator();
               this.fldFax = new TextBoxField();
               this.separator3 = new Separator();
               this.fldPhone = new TextBoxField();
               this.separator4 = new Separator();
               this.fldEmail = new TextBoxField();
               this.pnlLogo = new PanelEx();
               this.ctrlBusinessLogo = new ImageControl();
               this.pnlNatureOfBusiness = new PanelEx();
               this.fldNatureOfBusiness = new TextBoxField();
               this.pnlLicenseType = new PanelEx();
               this.tblBusinessNameAndType = new TableLayoutPanelEx(this.components);
               this.fldBusinessName = new TextBoxField();
               this.cboBusinessType = new ComboBoxStringValueField();
               this.lblHeading = new Heading1();
               this.tblMain.SuspendLayout();
               this.tblButtons.SuspendLayout();
               this.pnlLicenseAgreement.SuspendLayout();
               this.pnlReferredBy.SuspendLayout();
               this.pnlAddress.SuspendLayout();
               this.tblCityStateCountry.SuspendLayout();
               this.pnlAddressLeft.SuspendLayout();
               this.pnlAddressRight.SuspendLayout();
               this.tblContactPersonLogo.SuspendLayout();
               this.pnlContactPersonLogo.SuspendLayout();
               this.pnlLogo.SuspendLayout();
               this.pnlNatureOfBusiness.SuspendLayout();
               this.pnlLicenseType.SuspendLayout();
               this.tblBusinessNameAndType.SuspendLayout();
               this.SuspendLayout();
               // 
               // tblMain
               // 
               this.tblMain.BackColor = Color.White;
               this.tblMain.ColumnCount = 1;
               this.tblMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
               this.tblMain.Controls.Add(this.tblButtons, 0, 6);
               this.tblMain.Controls.Add(this.pnlReferredBy, 0, 5);
               this.tblMain.Controls.Add(this.pnlAddress, 0, 4);
               this.tblMain.Controls.Add(this.tblContactPersonLogo, 0, 3);
               this.tblMain.Controls.Add(this.pnlNatureOfBusiness, 0, 2);
               this.tblMain.Controls.Add(this.pnlLicenseType, 0, 1);
               this.tblMain.Controls.Add(this.lblHeading, 0, 0);
               this.tblMain.Dock = DockStyle.Fill;
               this.tblMain.Location = new Point(1, 24);
               this.tblMain.Margin = new Padding(0);
               this.tblMain.Name = "tblMain";
               this.tblMain.RowCount = 8;
               this.tblMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
               this.tblMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 55F));
               this.tblMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 52F));
               this.tblMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 228F));
               this.tblMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 140F));
               this.tblMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 52F));
               this.tblMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
               this.tblMain.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
               this.tblMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
               this.tblMain.Size = new Size(548, 600);
               this.tblMain.TabIndex = 0;
               // 
               // tblButtons
               // 
               this.tblButtons.ColumnCount = 5;
               this.tblButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200F));
               this.tblButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
               this.tblButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150F));
               this.tblButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150F));
               this.tblButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
               this.tblButtons.Controls.Add(this.btnClose, 3, 0);
               this.tblButtons.Controls.Add(this.btnGetLicense, 2, 0);
               this.tblButtons.Controls.Add(this.pnlLicenseAgreement, 0, 0);
               this.tblButtons.Dock = DockStyle.Fill;
               this.tblButtons.Location = new Point(0, 557);
               this.tblButtons.Margin = new Padding(0);
               this.tblButtons.Name = "tblButtons";
               this.tblButtons.RowCount = 1;
               this.tblButtons.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
               this.tblButtons.Size = new Size(548, 35);
               this.tblButtons.TabIndex = 6;
               // 
               // btnClose
               // 
               this.btnClose.BackColor = Color.Transparent;
               this.btnClose.DisplayText = "";
               this.btnClose.Dock = DockStyle.Fill;
               this.btnClose.Font = new Font("Tahoma", 9.5F);
               this.btnClose.Location = new Point(381, 0);
               this.btnClose.Margin = new Padding(3, 0, 3, 0);
               this.btnClose.Name = "btnClose";
               this.btnClose.Size = new Size(144, 35);
               this.btnClose.TabIndex = 2;
               this.btnClose.Text = "CLOSE";
               this.btnClose.UseVisualStyleBackColor = true;
               this.btnClose.Click += new EventHandler(this.btnClose_Click);
               // 
               // btnGetLicense
               // 
               this.btnGetLicense.BackColor = Color.Transparent;
               this.btnGetLicense.DisplayText = "";
               this.btnGetLicense.Dock = DockStyle.Fill;
               this.btnGetLicense.Font = new Font("Tahoma", 9.5F);
               this.btnGetLicense.Location = new Point(231, 0);
               this.btnGetLicense.Margin = new Padding(3, 0, 3, 0);
               this.btnGetLicense.Name = "btnGetLicense";
               this.btnGetLicense.Size = new Size(144, 35);
               this.btnGetLicense.TabIndex = 1;
               this.btnGetLicense.Text = "GET_LICENSE";
               this.btnGetLicense.UseVisualStyleBackColor = true;
               this.btnGetLicense.Click += new EventHandler(this.btnCreateLicense_Click);
               // 
               // pnlLicenseAgreement
               // 
               this.pnlLicenseAgreement.Controls.Add(this.lblLicenseAgreement);
               this.pnlLicenseAgreement.Controls.Add(this.cbAgreeToLicAgreement);
               this.pnlLicenseAgreement.Dock = DockStyle.Fill;
               this.pnlLicenseAgreement.Location = new Point(3, 3);
               this.pnlLicenseAgreement.Name = "pnlLicenseAgreement";
               this.pnlLicenseAgreement.Padding = new Padding(3);
               this.pnlLicenseAgreement.Size = new Size(194, 29);
               this.pnlLicenseAgreement.TabIndex = 0;
               // 
               // lblLicenseAgreement
               // 
               this.lblLicenseAgreement.Dock = DockStyle.Left;
               this.lblLicenseAgreement.Location = new Point(29, 3);
               this.lblLicenseAgreement.Margin = new Padding(0);
               this.lblLicenseAgreement.Name = "lblLicenseAgreement";
               this.lblLicenseAgreement.Size = new Size(159, 23);
               this.lblLicenseAgreement.TabIndex = 1;
               this.lblLicenseAgreement.TabStop = true;
               this.lblLicenseAgreement.Text = "Agreement";
               this.lblLicenseAgreement.TextAlign = ContentAlignment.MiddleLeft;
               this.lblLicenseAgreement.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lblLicenseAgreement_LinkClicked);
               // 
               // cbAgreeToLicAgreement
               // 
               this.cbAgreeToLicAgreement.CheckAlign = ContentAlignment.MiddleCenter;
               this.cbAgreeToLicAgreement.Dock = DockStyle.Left;
               this.cbAgreeToLicAgreement.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
               this.cbAgreeToLicAgreement.ForeColor = Color.Blue;
               this.cbAgreeToLicAgreement.Location = new Point(3, 3);
               this.cbAgreeToLicAgreement.Name = "cbAgreeToLicAgreement";
               this.cbAgreeToLicAgreement.Size = new Size(26, 23);
               this.cbAgreeToLicAgreement.TabIndex = 0;
               this.cbAgreeToLicAgreement.UseVisualStyleBackColor = true;
               // 
               // pnlReferredBy
               // 
               this.pnlReferredBy.Controls.Add(this.fldReferredBy);
               this.pnlReferredBy.Dock = DockStyle.Fill;
               this.pnlReferredBy.Location = new Point(3, 506);
               this.pnlReferredBy.Margin = new Padding(3, 1, 3, 3);
               this.pnlReferredBy.Name = "pnlReferredBy";
               this.pnlReferredBy.Padding = new Padding(3, 1, 3, 3);
               this.pnlReferredBy.Size = new Size(542, 48);
               this.pnlReferredBy.TabIndex = 5;
               // 
               // fldReferredBy
               // 
               this.fldReferredBy._AllowedCahracters = "";
               this.fldReferredBy._BorderBottom = false;
               this.fldReferredBy._LabelText = "REFERRED_BY";
               this.fldReferredBy._Mandatory = false;
               this.fldReferredBy._NotAllowedCahracters = "";
               this.fldReferredBy._ReadOnly = false;
               this.fldReferredBy._Value = "";
               this.fldReferredBy._ValueForeColor = SystemColors.ControlText;
               this.fldReferredBy._ValueMaxLength = 100;
               this.fldReferredBy._ValueMinLength = 0;
               this.fldReferredBy._ValueType = enTextBoxContentType.ANY;
               this.fldReferredBy.AutoSizeMode = AutoSizeMode.GrowAndShrink;
               this.fldReferredBy.Dock = DockStyle.Top;
               this.fldReferredBy.IsInputTranslateable = true;
               this.fldReferredBy.Location = new Point(6, 2);
               this.fldReferredBy.Margin = new Padding(0);
               this.fldReferredBy.Name = "fldReferredBy";
               this.fldReferredBy.Size = new Size(530, 40);
               this.fldReferredBy.TabIndex = 0;
               // 
               // pnlAddress
               // 
               this.pnlAddress.Controls.Add(this.tblCityStateCountry);
               this.pnlAddress.Controls.Add(this.separator1);
               this.pnlAddress.Controls.Add(this.fldAddress);
               this.pnlAddress.Dock = DockStyle.Fill;
               this.pnlAddress.Location = new Point(3, 366);
               this.pnlAddress.Margin = new Padding(3, 1, 3, 1);
               this.pnlAddress.Name = "pnlAddress";
               this.pnlAddress.Padding = new Padding(3, 1, 3, 3);
               this.pnlAddress.Size = new Size(542, 138);
               this.pnlAddress.TabIndex = 4;
               // 
               // tblCityStateCountry
               // 
               this.tblCityStateCountry.ColumnCount = 2;
               this.tblCityStateCountry.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
               this.tblCityStateCountry.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
               this.tblCityStateCountry.Controls.Add(this.pnlAddressLeft, 0, 0);
               this.tblCityStateCountry.Controls.Add(this.pnlAddressRight, 1, 0);
               this.tblCityStateCountry.Dock = DockStyle.Fill;
               this.tblCityStateCountry.Location = new Point(6, 46);
               this.tblCityStateCountry.Name = "tblCityStateCountry";
               this.tblCityStateCountry.RowCount = 1;
               this.tblCityStateCountry.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
               this.tblCityStateCountry.RowStyles.Add(new RowStyle(SizeType.Absolute, 93F));
               this.tblCityStateCountry.RowStyles.Add(new RowStyle(SizeType.Absolute, 93F));
               this.tblCityStateCountry.Size = new Size(530, 88);
               this.tblCityStateCountry.TabIndex = 1;
               // 
               // pnlAddressLeft
               // 
               this.pnlAddressLeft.Controls.Add(this.fldZipCode);
               this.pnlAddressLeft.Controls.Add(this.separator6);
               this.pnlAddressLeft.Controls.Add(this.fldCity);
               this.pnlAddressLeft.Dock = DockStyle.Fill;
               this.pnlAddressLeft.Location = new Point(0, 0);
               this.pnlAddressLeft.Margin = new Padding(0);
               this.pnlAddressLeft.Name = "pnlAddressLeft";
               this.pnlAddressLeft.Size = new Size(265, 88);
               this.pnlAddressLeft.TabIndex = 0;
               // 
               // fldZipCode
               // 
               this.fldZipCode._AllowedCahracters = "";
               this.fldZipCode._BorderBottom = false;
               this.fldZipCode._LabelText = "ZIP_POSTAL_CODE";
               this.fldZipCode._Mandatory = false;
               this.fldZipCode._NotAllowedCahracters = "";
               this.fldZipCode._ReadOnly = false;
               this.fldZipCode._Value = "";
               this.fldZipCode._ValueForeColor = SystemColors.ControlText;
               this.fldZipCode._ValueMaxLength = 100;
               this.fldZipCode._ValueMinLength = 0;
               this.fldZipCode._ValueType = enTextBoxContentType.ANY;
               this.fldZipCode.AutoSizeMode = AutoSizeMode.GrowAndShrink;
               this.fldZipCode.Dock = DockStyle.Top;
               this.fldZipCode.IsInputTranslateable = true;
               this.fldZipCode.Location = new Point(0, 44);
               this.fldZipCode.Margin = new Padding(0);
               this.fldZipCode.Name = "fldZipCode";
               this.fldZipCode.Size = new Size(265, 40);
               this.fldZipCode.TabIndex = 1;
               // 
               // separator6
               // 
               this.separator6._BorderStyle3D = true;
               this.separator6._LineColor = SystemColors.ControlDark;
               this.separator6._SeparatorHeight = 5;
               this.separator6.AutoSizeMode = AutoSizeMode.GrowAndShrink;
               this.separator6.Dock = DockStyle.Top;
               this.separator6.Enabled = false;
               this.separator6.Location = new Point(0, 40);
               this.separator6.Margin = new Padding(0);
               this.separator6.Name = "separator6";
               this.separator6.Padding = new Padding(0, 1, 0, 1);
               this.separator6.Size = new Size(265, 4);
               this.separator6.TabIndex = 1;
               this.separator6.TabStop = false;
               // 
               // fldCity
               // 
               this.fldCity._AllowedCahracters = "";
               this.fldCity._BorderBottom = false;
               this.fldCity._LabelText = "CITY";
               this.fldCity._Mandatory = true;
               this.fldCity._NotAllowedCahracters = "";
               this.fldCity._ReadOnly = false;
               this.fldCity._Value = "";
               this.fldCity._ValueForeColor = SystemColors.ControlText;
               this.fldCity._ValueMaxLength = 100;
               this.fldCity._ValueMinLength = 1;
               this.fldCity._ValueType = enTextBoxContentType.ANY;
               this.fldCity.AutoSizeMode = AutoSizeMode.GrowAndShrink;
               this.fldCity.Dock = DockStyle.Top;
               this.fldCity.IsInputTranslateable = true;
               this.fldCity.Location = new Point(0, 0);
               this.fldCity.Margin = new Padding(0);
               this.fldCity.Name = "fldCity";
               this.fldCity.Size = new Size(265, 40);
               this.fldCity.TabIndex = 0;
               // 
               // pnlAddressRight
               // 
               this.pnlAddressRight.Controls.Add(this.cboCountry);
               this.pnlAddressRight.Controls.Add(this.separator7);
               this.pnlAddressRight.Controls.Add(this.fldStateOrprovince);
               this.pnlAddressRight.Dock = DockStyle.Fill;
               this.pnlAddressRight.Location = new Point(265, 0);
               this.pnlAddressRight.Margin = new Padding(0);
               this.pnlAddressRight.Name = "pnlAddressRight";
               this.pnlAddressRight.Size = new Size(265, 88);
               this.pnlAddressRight.TabIndex = 1;
               // 
               // cboCountry
               // 
               this.cboCountry._AllowNewValues = false;
               this.cboCountry._LabelText = "COUNTRY";
               this.cboCountry._Mandatory = true;
               this.cboCountry._ReadOnly = false;
               this.cboCountry._SelectedCountry = null;
               this.cboCountry._SelectedCountryISO = "";
               this.cboCountry._SelectedCountryName = "";
               this.cboCountry._SelectedIndex = -1;
               this.cboCountry._SelectedText = "";
               this.cboCountry._SelectedValue = "";
               this.cboCountry._Sorted = true;
               this.cboCountry._ValueMaxLength = 100;
               this.cboCountry.AutoSizeMode = AutoSizeMode.GrowAndShrink;
               this.cboCountry.Dock = DockStyle.Top;
               this.cboCountry.Location = new Point(0, 44);
               this.cboCountry.Margin = new Padding(0);
               this.cboCountry.Name = "cboCountry";
               this.cboCountry.Size = new Size(265, 41);
               this.cboCountry.TabIndex = 1;
               // 
               // separator7
               // 
               this.separator7._BorderStyle3D = true;
               this.separator7._LineColor = SystemColors.ControlDark;
               this.separator7._SeparatorHeight = 5;
               this.separator7.AutoSizeMode = AutoSizeMode.GrowAndShrink;
               this.separator7.Dock = DockStyle.Top;
               this.separator7.Enabled = false;
               this.separator7.Location = new Point(0, 40);
               this.separator7.Margin = new Padding(0);
               this.separator7.Name = "separator7";
               this.separator7.Padding = new Padding(0, 1, 0, 1);
               this.separator7.Size = new Size(265, 4);
               this.separator7.TabIndex = 1;
               this.separator7.TabStop = false;
               // 
               // fldStateOrprovince
               // 
               this.fldStateOrprovince._AllowedCahracters = "";
               this.fldStateOrprovince._BorderBottom = false;
               this.fldStateOrprovince._LabelText = "STATE_OR_PROVINCE";
               this.fldStateOrprovince._Mandatory = true;
               this.fldStateOrprovince._NotAllowedCahracters = "";
               this.fldStateOrprovince._ReadOnly = false;
               this.fldStateOrprovince._Value = "";
               this.fldStateOrprovince._ValueForeColor = SystemColors.ControlText;
               this.fldStateOrprovince._ValueMaxLength = 100;
               this.fldStateOrprovince._ValueMinLength = 1;
               this.fldStateOrprovince._ValueType = enTextBoxContentType.ANY;
               this.fldStateOrprovince.AutoSizeMode = AutoSizeMode.GrowAndShrink;
               this.fldStateOrprovince.Dock = DockStyle.Top;
               this.fldStateOrprovince.IsInputTranslateable = true;
               this.fldStateOrprovince.Location = new Point(0, 0);
               this.fldStateOrprovince.Margin = new Padding(0);
               this.fldStateOrprovince.Name = "fldStateOrprovince";
               this.fldStateOrprovince.Size = new Size(265, 40);
               this.fldStateOrprovince.TabIndex = 0;
               // 
               // separator1
               // 
               this.separator1._BorderStyle3D = true;
               this.separator1._LineColor = SystemColors.ControlDark;
               this.separator1._SeparatorHeight = 5;
               this.separator1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
               this.separator1.Dock = DockStyle.Top;
               this.separator1.Enabled = false;
               this.separator1.Location = new Point(6, 42);
               this.separator1.Margin = new Padding(0);
               this.separator1.Name = "separator1";
               this.separator1.Padding = new Padding(0, 1, 0, 1);
               this.separator1.Size = new Size(530, 4);
               this.separator1.TabIndex = 1;
               this.separator1.TabStop = false;
               // 
               // fldAddress
               // 
               this.fldAddress._AllowedCahracters = "";
               this.fldAddress._BorderBottom = false;
               this.fldAddress._LabelText = "ADDRESS";
               this.fldAddress._Mandatory = true;
               this.fldAddress._NotAllowedCahracters = "";
               this.fldAddress._ReadOnly = false;
               this.fldAddress._Value = "";
               this.fldAddress._ValueForeColor = SystemColors.ControlText;
               this.fldAddress._ValueMaxLength = 100;
               this.fldAddress._ValueMinLength = 1;
               this.fldAddress._ValueType = enTextBoxContentType.ANY;
               this.fldAddress.AutoSizeMode = AutoSizeMode.GrowAndShrink;
               this.fldAddress.Dock = DockStyle.Top;
               this.fldAddress.IsInputTranslateable = true;
               this.fldAddress.Location = new Point(6, 2);
               this.fldAddress.Margin = new Padding(0);
               this.fldAddress.Name = "fldAddress";
               this.fldAddress.Size = new Size(530, 40);
               this.fldAddress.TabIndex = 0;
               // 
               // tblContactPersonLogo
               // 
               this.tblContactPersonLogo.ColumnCount = 2;
               this.tblContactPersonLogo.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
               this.tblContactPersonLogo.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 215F));
               this.tblContactPersonLogo.Controls.Add(this.pnlContactPersonLogo, 0, 0);
               this.tblContactPersonLogo.Controls.Add(this.pnlLogo, 1, 0);
               this.tblContactPersonLogo.Dock = DockStyle.Fill;
               this.tblContactPersonLogo.Location = new Point(0, 137);
               this.tblContactPersonLogo.Margin = new Padding(0);
               this.tblContactPersonLogo.Name = "tblContactPersonLogo";
               this.tblContactPersonLogo.RowCount = 1;
               this.tblContactPersonLogo.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
               this.tblContactPersonLogo.Size = new Size(548, 228);
               this.tblContactPersonLogo.TabIndex = 3;
               // 
               // pnlContactPersonLogo
               // 
               this.pnlContactPersonLogo.Controls.Add(this.fldMobile);
               this.pnlContactPersonLogo.Controls.Add(this.separator2);
               this.pnlContactPersonLogo.Controls.Add(this.fldContactPersonName);
               this.pnlContactPersonLogo.Controls.Add(this.separator5);
               this.pnlContactPersonLogo.Controls.Add(this.fldFax);
               this.pnlContactPersonLogo.Controls.Add(this.separator3);
               this.pnlContactPersonLogo.Controls.Add(this.fldPhone);
               this.pnlContactPersonLogo.Controls.Add(this.separator4);
               this.pnlContactPersonLogo.Controls.Add(this.fldEmail);
               this.pnlContactPersonLogo.Dock = DockStyle.Fill;
               this.pnlContactPersonLogo.Location = new Point(3, 1);
               this.pnlContactPersonLogo.Margin = new Padding(3, 1, 3, 3);
               this.pnlContactPersonLogo.Name = "pnlContactPersonLogo";
               this.pnlContactPersonLogo.Padding = new Padding(3, 1, 3, 3);
               this.pnlContactPersonLogo.Size = new Size(327, 224);
               this.pnlContactPersonLogo.TabIndex = 0;
               // 
               // fldMobile
               // 
               this.fldMobile._AllowedCahracters = "";
               this.fldMobile._BorderBottom = false;
               this.fldMobile._LabelText = "MOBILE";
               this.fldMobile._Mandatory = false;
               this.fldMobile._NotAllowedCahracters = "";
               this.fldMobile._ReadOnly = false;
               this.fldMobile._Value = "";
               this.fldMobile._ValueForeColor = SystemColors.ControlText;
               this.fldMobile._ValueMaxLength = 100;
               this.fldMobile._ValueMinLength = 0;
               this.fldMobile._ValueType = enTextBoxContentType.ANY;
               this.fldMobile.AutoSizeMode = AutoSizeMode.GrowAndShrink;
               this.fldMobile.Dock = DockStyle.Top;
               this.fldMobile.IsInputTranslateable = true;
               this.fldMobile.Location = new Point(6, 178);
               this.fldMobile.Margin = new Padding(0);
               this.fldMobile.Name = "fldMobile";
               this.fldMobile.Size = new Size(315, 40);
               this.fldMobile.TabIndex = 4;
               // 
               // separator2
               // 
               this.separator2._BorderStyle3D = true;
               this.separator2._LineColor = SystemColors.ControlDark;
               this.separator2._SeparatorHeight = 5;
               this.separator2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
               this.separator2.Dock = DockStyle.Top;
               this.separator2.Enabled = false;
               this.separator2.Location = new Point(6, 174);
               this.separator2.Margin = new Padding(0);
               this.separator2.Name = "separator2";
               this.separator2.Padding = new Padding(0, 1, 0, 1);
               this.separator2.Size = new Size(315, 4);
               this.separator2.TabIndex = 3;
               this.separator2.TabStop = false;
               // 
               // fldContactPersonName
               // 
               this.fldContactPersonName._AllowedCahracters = "";
               this.fldContactPersonName._BorderBottom = false;
               this.fldContactPersonName._LabelText = "CONTACT_PERSON_NAME";
               this.fldContactPersonName._Mandatory = true;
               this.fldContactPersonName._NotAllowedCahracters = "";
               this.fldContactPersonName._ReadOnly = false;
               this.fldContactPersonName._Value = "";
               this.fldContactPersonName._ValueForeColor = SystemColors.ControlText;
               this.fldContactPersonName._ValueMaxLength = 100;
               this.fldContactPersonName._ValueMinLength = 1;
               this.fldContactPersonName._ValueType = enTextBoxContentType.ANY;
               this.fldContactPersonName.AutoSizeMode = AutoSizeMode.GrowAndShrink;
               this.fldContactPersonName.Dock = DockStyle.Top;
               this.fldContactPersonName.IsInputTranslateable = true;
               this.fldContactPersonName.Location = new Point(6, 134);
               this.fldContactPersonName.Margin = new Padding(0);
               this.fldContactPersonName.Name = "fldContactPersonName";
               this.fldContactPersonName.Size = new Size(315, 40);
               this.fldContactPersonName.TabIndex = 3;
               // 
               // separator5
               // 
               this.separator5._BorderStyle3D = true;
               this.separator5._LineColor = SystemColors.ControlDark;
               this.separator5._SeparatorHeight = 5;
               this.separator5.AutoSizeMode = AutoSizeMode.GrowAndShrink;
               this.separator5.Dock = DockStyle.Top;
               this.separator5.Enabled = false;
               this.separator5.Location = new Point(6, 130);
               this.separator5.Margin = new Padding(0);
               this.separator5.Name = "separator5";
               this.separator5.Padding = new Padding(0, 1, 0, 1);
               this.separator5.Size = new Size(315, 4);
               this.separator5.TabIndex = 5;
               this.separator5.TabStop = false;
               // 
               // fldFax
               // 
               this.fldFax._AllowedCahracters = "";
               this.fldFax._BorderBottom = false;
               this.fldFax._LabelText = "FAX";
               this.fldFax._Mandatory = false;
               this.fldFax._NotAllowedCahracters = "";
               this.fldFax._ReadOnly = false;
               this.fldFax._Value = "";
               this.fldFax._ValueForeColor = SystemColors.ControlText;
               this.fldFax._ValueMaxLength = 100;
               this.fldFax._ValueMinLength = 0;
               this.fldFax._ValueType = enTextBoxContentType.ANY;
               this.fldFax.AutoSizeMode = AutoSizeMode.GrowAndShrink;
               this.fldFax.Dock = DockStyle.Top;
               this.fldFax.IsInputTranslateable = true;
               this.fldFax.Location = new Point(6, 90);
               this.fldFax.Margin = new Padding(0);
               this.fldFax.Name = "fldFax";
               this.fldFax.Size = new Size(315, 40);
               this.fldFax.TabIndex = 2;
               // 
               // separator3
               // 
               this.separator3._BorderStyle3D = true;
               this.separator3._LineColor = SystemColors.ControlDark;
               this.separator3._SeparatorHeight = 5;
               this.separator3.AutoSizeMode = AutoSizeMode.GrowAndShrink;
               this.separator3.Dock = DockStyle.Top;
               this.separator3.Enabled = false;
               this.separator3.Location = new Point(6, 86);
               this.separator3.Margin = new Padding(0);
               this.separator3.Name = "separator3";
               this.separator3.Padding = new Padding(0, 1, 0, 1);
               this.separator3.Size = new Size(315, 4);
               this.separator3.TabIndex = 1;
               this.separator3.TabStop = false;
               // 
               // fldPhone
               // 
               this.fldPhone._AllowedCahracters = "";
               this.fldPhone._BorderBottom = false;
               this.fldPhone._LabelText = "PHONE";
               this.fldPhone._Mandatory = true;
               this.fldPhone._NotAllowedCahracters = "";
               this.fldPhone._ReadOnly = false;
               this.fldPhone._Value = "";
               this.fldPhone._ValueForeColor = SystemColors.ControlText;
               this.fldPhone._ValueMaxLength = 100;
               this.fldPhone._ValueMinLength = 1;
               this.fldPhone._ValueType = enTextBoxContentType.ANY;
               this.fldPhone.AutoSizeMode = AutoSizeMode.GrowAndShrink;
               this.fldPhone.Dock = DockStyle.Top;
               this.fldPhone.IsInputTranslateable = true;
               this.fldPhone.Location = new Point(6, 46);
               this.fldPhone.Margin = new Padding(0);
               this.fldPhone.Name = "fldPhone";
               this.fldPhone.Size = new Size(315, 40);
               this.fldPhone.TabIndex = 1;
               // 
               // separator4
               // 
               this.separator4._BorderStyle3D = true;
               this.separator4._LineColor = SystemColors.ControlDark;
               this.separator4._SeparatorHeight = 5;
               this.separator4.AutoSizeMode = AutoSizeMode.GrowAndShrink;
               this.separator4.Dock = DockStyle.Top;
               this.separator4.Enabled = false;
               this.separator4.Location = new Point(6, 42);
               this.separator4.Margin = new Padding(0);
               this.separator4.Name = "separator4";
               this.separator4.Padding = new Padding(0, 1, 0, 1);
               this.separator4.Size = new Size(315, 4);
               this.separator4.TabIndex = 3;
               this.separator4.TabStop = false;
               // 
               // fldEmail
               // 
               this.fldEmail._AllowedCahracters = "";
               this.fldEmail._BorderBottom = false;
               this.fldEmail._LabelText = "EMAIL";
               this.fldEmail._Mandatory = true;
               this.fldEmail._NotAllowedCahracters = "";
               this.fldEmail._ReadOnly = false;
               this.fldEmail._Value = "";
               this.fldEmail._ValueForeColor = SystemColors.ControlText;
               this.fldEmail._ValueMaxLength = 100;
               this.fldEmail._ValueMinLength = 1;
               this.fldEmail._ValueType = enTextBoxContentType.ANY;
               this.fldEmail.AutoSizeMode = AutoSizeMode.GrowAndShrink;
               this.fldEmail.Dock = DockStyle.Top;
               this.fldEmail.IsInputTranslateable = false;
               this.fldEmail.Location = new Point(6, 2);
               this.fldEmail.Margin = new Padding(0);
               this.fldEmail.Name = "fldEmail";
               this.fldEmail.Size = new Size(315, 40);
               this.fldEmail.TabIndex = 0;
               // 
               // pnlLogo
               // 
               this.pnlLogo.Controls.Add(this.ctrlBusinessLogo);
               this.pnlLogo.Dock = DockStyle.Fill;
               this.pnlLogo.Location = new Point(336, 3);
               this.pnlLogo.Name = "pnlLogo";
               this.pnlLogo.Size = new Size(209, 222);
               this.pnlLogo.TabIndex = 0;
               // 
               // ctrlBusinessLogo
               // 
               this.ctrlBusinessLogo._EnableDownloadButton = false;
               this.ctrlBusinessLogo._EnableGallaryButton = true;
               this.ctrlBusinessLogo._EnableScanButton = true;
               this.ctrlBusinessLogo._EnableWebcamButton = true;
               this.ctrlBusinessLogo._HasImage = false;
               this.ctrlBusinessLogo._ImageData = null;
               this.ctrlBusinessLogo._ImagePath = "";
               this.ctrlBusinessLogo._PhotographFrameSize = new Size(150, 114);
               this.ctrlBusinessLogo._ShowDownloadButton = true;
               this.ctrlBusinessLogo._ShowGallaryButton = true;
               this.ctrlBusinessLogo._ShowScanButton = true;
               this.ctrlBusinessLogo._ShowToolbar = true;
               this.ctrlBusinessLogo._ShowWebcamButton = true;
               this.ctrlBusinessLogo.BackColor = Color.White;
               this.ctrlBusinessLogo.Dock = DockStyle.Fill;
               this.ctrlBusinessLogo.Location = new Point(6, 6);
               this.ctrlBusinessLogo.Margin = new Padding(0);
               this.ctrlBusinessLogo.MinimumSize = new Size(160, 160);
               this.ctrlBusinessLogo.Name = "ctrlBusinessLogo";
               this.ctrlBusinessLogo.Size = new Size(197, 210);
               this.ctrlBusinessLogo.TabIndex = 0;
               // 
               // pnlNatureOfBusiness
               // 
               this.pnlNatureOfBusiness.Controls.Add(this.fldNatureOfBusiness);
               this.pnlNatureOfBusiness.Dock = DockStyle.Fill;
               this.pnlNatureOfBusiness.Location = new Point(3, 86);
               this.pnlNatureOfBusiness.Margin = new Padding(3, 1, 3, 3);
               this.pnlNatureOfBusiness.Name = "pnlNatureOfBusiness";
               this.pnlNatureOfBusiness.Padding = new Padding(0);
               this.pnlNatureOfBusiness.Size = new Size(542, 48);
               this.pnlNatureOfBusiness.TabIndex = 1;
               // 
               // fldNatureOfBusiness
               // 
               this.fldNatureOfBusiness._AllowedCahracters = "";
               this.fldNatureOfBusiness._BorderBottom = false;
               this.fldNatureOfBusiness._LabelText = "NATURE_OF_BUSINESS";
               this.fldNatureOfBusiness._Mandatory = true;
               this.fldNatureOfBusiness._NotAllowedCahracters = "";
               this.fldNatureOfBusiness._ReadOnly = false;
               this.fldNatureOfBusiness._Value = "";
               this.fldNatureOfBusiness._ValueForeColor = SystemColors.ControlText;
               this.fldNatureOfBusiness._ValueMaxLength = 100;
               this.fldNatureOfBusiness._ValueMinLength = 1;
               this.fldNatureOfBusiness._ValueType = enTextBoxContentType.ANY;
               this.fldNatureOfBusiness.AutoSizeMode = AutoSizeMode.GrowAndShrink;
               this.fldNatureOfBusiness.Dock = DockStyle.Fill;
               this.fldNatureOfBusiness.IsInputTranslateable = true;
               this.fldNatureOfBusiness.Location = new Point(3, 1);
               this.fldNatureOfBusiness.Margin = new Padding(0);
               this.fldNatureOfBusiness.Name = "fldNatureOfBusiness";
               this.fldNatureOfBusiness.Size = new Size(536, 40);
               this.fldNatureOfBusiness.TabIndex = 0;
               // 
               // pnlLicenseType
               // 
               this.pnlLicenseType.Controls.Add(this.tblBusinessNameAndType);
               this.pnlLicenseType.Dock = DockStyle.Fill;
               this.pnlLicenseType.Location = new Point(3, 31);
               this.pnlLicenseType.Margin = new Padding(3, 1, 3, 3);
               this.pnlLicenseType.Name = "pnlLicenseType";
               this.pnlLicenseType.Padding = new Padding(0);
               this.pnlLicenseType.Size = new Size(542, 51);
               this.pnlLicenseType.TabIndex = 0;
               // 
               // tblBusinessNameAndType
               // 
               this.tblBusinessNameAndType.ColumnCount = 2;
               this.tblBusinessNameAndType.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
               this.tblBusinessNameAndType.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 216F));
               this.tblBusinessNameAndType.Controls.Add(this.fldBusinessName, 0, 0);
               this.tblBusinessNameAndType.Controls.Add(this.cboBusinessType, 1, 0);
               this.tblBusinessNameAndType.Dock = DockStyle.Fill;
               this.tblBusinessNameAndType.Location = new Point(3, 1);
               this.tblBusinessNameAndType.Margin = new Padding(0);
               this.tblBusinessNameAndType.Name = "tblBusinessNameAndType";
               this.tblBusinessNameAndType.RowCount = 1;
               this.tblBusinessNameAndType.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
               this.tblBusinessNameAndType.Size = new Size(536, 47);
               this.tblBusinessNameAndType.TabIndex = 0;
               // 
               // fldBusinessName
               // 
               this.fldBusinessName._AllowedCahracters = "";
               this.fldBusinessName._BorderBottom = false;
               this.fldBusinessName._LabelText = "BUSINESS_NAME";
               this.fldBusinessName._Mandatory = true;
               this.fldBusinessName._NotAllowedCahracters = "";
               this.fldBusinessName._ReadOnly = false;
               this.fldBusinessName._Value = "";
               this.fldBusinessName._ValueForeColor = SystemColors.ControlText;
               this.fldBusinessName._ValueMaxLength = 100;
               this.fldBusinessName._ValueMinLength = 1;
               this.fldBusinessName._ValueType = enTextBoxContentType.ANY;
               this.fldBusinessName.AutoSizeMode = AutoSizeMode.GrowAndShrink;
               this.fldBusinessName.Dock = DockStyle.Fill;
               this.fldBusinessName.IsInputTranslateable = true;
               this.fldBusinessName.Location = new Point(0, 0);
               this.fldBusinessName.Margin = new Padding(0);
               this.fldBusinessName.Name = "fldBusinessName";
               this.fldBusinessName.Size = new Size(320, 40);
               this.fldBusinessName.TabIndex = 0;
               // 
               // cboBusinessType
               // 
               this.cboBusinessType._AllowNewValues = false;
               this.cboBusinessType._LabelText = "BUSINESS_TYPE";
               this.cboBusinessType._Mandatory = true;
               this.cboBusinessType._ReadOnly = false;
               this.cboBusinessType._SelectedIndex = -1;
               this.cboBusinessType._SelectedText = "";
               this.cboBusinessType._SelectedValue = "";
               this.cboBusinessType._Sorted = false;
               this.cboBusinessType._ValueMaxLength = 100;
               this.cboBusinessType.AutoSizeMode = AutoSizeMode.GrowAndShrink;
               this.cboBusinessType.Dock = DockStyle.Fill;
               this.cboBusinessType.Location = new Point(320, 0);
               this.cboBusinessType.Margin = new Padding(0);
               this.cboBusinessType.Name = "cboBusinessType";
               this.cboBusinessType.Size = new Size(216, 41);
               this.cboBusinessType.TabIndex = 1;
               // 
               // lblHeading
               // 
               this.lblHeading._ThemeEnabled = true;
               this.lblHeading.AutoSize = true;
               this.lblHeading.BackColor = Color.FromArgb(113, 186, 240);
               this.lblHeading.Dock = DockStyle.Fill;
               this.lblHeading.Font = new Font("Microsoft Sans Serif", 16.5F);
               this.lblHeading.ForeColor = Color.FromArgb(247, 255, 255);
               this.lblHeading.Location = new Point(0, 0);
               this.lblHeading.Margin = new Padding(0);
               this.lblHeading.Name = "lblHeading";
               this.lblHeading.Size = new Size(548, 30);
               this.lblHeading.TabIndex = 6;
               this.lblHeading.Text = "LICENSE";
               this.lblHeading.TextAlign = ContentAlignment.MiddleCenter;
               // 
               // NewLicenseDialog
               // 
               this.AutoScaleDimensions = new SizeF(8F, 16F);
               this.AutoScaleMode = AutoScaleMode.Font;
               this.BackColor = SystemColors.MenuHighlight;
               this.ClientSize = new Size(550, 625);
               this.Controls.Add(this.tblMain);
               this.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
               this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
               this.Margin = new Padding(4);
               this.MaximizeBox = false;
               this.MinimizeBox = false;
               this.Name = "NewLicenseDialog";
               this.Sizable = false;
               this.StartPosition = FormStartPosition.CenterScreen;
               this.Text = "LICENSE";
               this.Load += new EventHandler(this.NewLicenseDialog_Load);
               this.tblMain.ResumeLayout(false);
               this.tblMain.PerformLayout();
               this.tblButtons.ResumeLayout(false);
               this.pnlLicenseAgreement.ResumeLayout(false);
               this.pnlReferredBy.ResumeLayout(false);
               this.pnlAddress.ResumeLayout(false);
               this.tblCityStateCountry.ResumeLayout(false);
               this.pnlAddressLeft.ResumeLayout(false);
               this.pnlAddressRight.ResumeLayout(false);
               this.tblContactPersonLogo.ResumeLayout(false);
               this.pnlContactPersonLogo.ResumeLayout(false);
               this.pnlLogo.ResumeLayout(false);
               this.pnlNatureOfBusiness.ResumeLayout(false);
               this.pnlLicenseType.ResumeLayout(false);
               this.tblBusinessNameAndType.ResumeLayout(false);
               this.ResumeLayout(false);
          }
     }
}
