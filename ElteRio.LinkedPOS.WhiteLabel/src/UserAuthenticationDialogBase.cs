/*
 * Sign-in dialog base that applies locale layout, white-label styling and a translated title while
 * it is built. Once loaded, it draws a one-pixel border on one enabled alternative sign-in button
 * at a time, moving to the next each time the designer's timer ticks. Controls are protected
 * fields so subclasses can reach them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using ElteRio.Common;

namespace ElteRio.LinkedPOS.WhiteLabel
{
    public partial class UserAuthenticationDialogBase : ElteRio.Windows.ThemedForm
    {
        /// <summary>
        /// Index into addlButtons of the button to highlight on the next tick; it wraps to 0 at the
        /// list's end.
        /// </summary>
        private int nIterCount = 0;
        public UserAuthenticationDialogBase()
        {
            // Runs before InitializeComponent, so it acts on the form before any child control
            // exists.
            CLocale.SetLayout(this);
            InitializeComponent();

            WL.Apply(this);
            this.Text = CLocale.GetTextByName(this.Text, this.Text);
            this.Refresh();
          }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (this.DesignMode == true)
            {
                return;
            }

            // Calling the handler directly highlights the first button at once, rather than after
            // the first one-second timer interval.
            timerHighlighter_Tick(null, EventArgs.Empty);
        }

        /// <summary>
        /// Filled on a tick only while empty, so enabled states are read once; while every button
        /// is disabled it stays empty and is rechecked on each tick.
        /// </summary>
        private List<Button> addlButtons = new List<Button>();
        private void timerHighlighter_Tick(object sender, EventArgs e)
        {
            // Buttons are added left to right in their column order: PIN, MSC, finger, face,
            // online.
            if (this.addlButtons.Count == 0)
            {
                if (this.btnPin.Enabled == true)
                {
                    this.addlButtons.Add(this.btnPin);
                }

                if (this.btnMSC.Enabled == true)
                {
                    this.addlButtons.Add(this.btnMSC);
                }

                if (this.btnFinger.Enabled == true)
                {
                    this.addlButtons.Add(this.btnFinger);
                }

                if (this.btnFace.Enabled == true)
                {
                    this.addlButtons.Add(this.btnFace);
                }

                if (this.btnSigninOnline.Enabled == true)
                {
                    this.addlButtons.Add(this.btnSigninOnline);
                }
            }

            // With only btnPin and btnSigninOnline enabled (count 2), ticks highlight index 0,
            // then 1, then 0 again.
            for (int idx = 0; idx < this.addlButtons.Count; idx++)
            {
                if (idx == this.nIterCount)
                {
                    this.addlButtons[idx].FlatAppearance.BorderSize = 1;
                }
                else
                {
                    this.addlButtons[idx].FlatAppearance.BorderSize = 0;
                }
            }

            nIterCount++;
            // With an empty list the counter goes to 1, then resets to 0 at once.
            if (nIterCount >= this.addlButtons.Count)
            {
                nIterCount = 0;
            }
        }

        #region Designer Hacks

        protected PictureBox pbLogo;
        protected ElteRio.Windows.PanelEx pnlRight;
        protected ElteRio.Windows.Heading1 lblHeading;
        protected ElteRio.Windows.TextBoxField fldSignInId;
        protected ElteRio.Windows.ButtonEx btnSignIn;
        protected ElteRio.Windows.ButtonEx btnCancel;
        protected ElteRio.Windows.PasswordField fldPassword;

        protected ElteRio.Windows.TableLayoutPanelEx tblMain;
        protected ElteRio.Windows.TableLayoutPanelEx tblRight;
        protected ElteRio.Windows.TableLayoutPanelEx tblButtons;
        protected LinkLabel lblOnline;
        protected LinkLabel linkPin;
        protected System.Windows.Forms.TableLayoutPanel tblOtherSignInOptions;
        protected System.Windows.Forms.Button btnPin;
        protected System.Windows.Forms.Button btnSigninOnline;
        protected System.Windows.Forms.LinkLabel lblFace;
        protected System.Windows.Forms.Button btnFace;
        protected System.Windows.Forms.Button btnFinger;
        protected System.Windows.Forms.LinkLabel lblFinger;
        protected System.Windows.Forms.Button btnMSC;
        protected System.Windows.Forms.LinkLabel lblMSC;
        protected System.Windows.Forms.Timer timerHighlighter;
        #endregion
    }
}
