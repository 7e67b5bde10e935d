/*
 * Paints a Windows Forms button entirely by hand: a rounded gradient body, an optional translucent
 * watermark image, a shadowed caption and optional arrow triangles. All colors come from the
 * shared ThemeRenderer.Theme, picked per button type. OnPaint chooses one body painter from the
 * pressed flag in enmState and from Enabled, Focused and IsDefault, then always calls OnDrawText
 * for the caption and arrows, and finally clips the control's Region to the rounded outline. The
 * mouse handlers and the underscore-prefixed property setters only store state and call
 * Invalidate, so all drawing happens on the next paint. BorderRectangle is recomputed from
 * ClientRectangle on every read and is the geometry shared by fill, border, text and clip.
 */
using ElteRio.Common;
using ElteRio.Windows.Theme;
using ElteRio.Windows.Helpers;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace ElteRio.Windows
{
    /// <summary>
    /// Keeps Button's inherited click, focus and default-button behavior; only painting and the
    /// tracking of the pressed look are replaced in this class.
    /// </summary>
    public class ButtonFlat : Button
    {
        #region Delegat Setting
        /// <summary>
        /// Corner radius handed to CUtility.GetPath for the fill, the border lines and the clip
        /// Region; the setter does no range check, so any value is passed through as set.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int m_BorderRadius = 10;
        /// <summary>
        /// A new radius repaints the control, and the next OnPaint also rebuilds Region from the
        /// same radius, so the clip outline follows the drawn corners.
        /// </summary>
        public int _BorderRadius
        {
            set
            {
                m_BorderRadius = value;
                Invalidate();
            }
            get { return m_BorderRadius; }
        }

        /// <summary>
        /// Selects which color family every painter reads from ThemeRenderer.Theme; Default, and
        /// any value not named in the switch statements, falls through to the base theme colors.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private enButtonType m_ButtonType = enButtonType.Default;
        public enButtonType _ButtonType
        {
            set
            {
                m_ButtonType = value;
                Invalidate();
            }
            get { return m_ButtonType; }
        }

        /// <summary>
        /// Holds the last value given to _DisplayText; painting reads the inherited Text property,
        /// not this field.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string m_DisplayText = "";
        /// <summary>
        /// Setting this also writes base.Text, which is what OnDrawText measures and draws.
        /// </summary>
        public string _DisplayText
        {
            set
            {
                m_DisplayText = value;

                // Blank input with translation enabled takes the else branch; for example "OK" is
                // copied to Text as is, while "" or "  " keeps the stored field blank but leaves
                // Text translated.
                if ((String.IsNullOrWhiteSpace(m_DisplayText) == false) ||
                    (_TranslationEnabled == false))
                {
                    base.Text = m_DisplayText;
                }
                else
                {
                    // Runs the current Text, not the new blank value, through
                    // CLocale.GetTextByName, so the caption shown so far is looked up by name and
                    // replaced by the result.
                    base.Text = CLocale.GetTextByName(base.Text);
                }
                Invalidate();
            }
            get { return m_DisplayText; }
        }

        /// <summary>
        /// When true, OnDrawText passes Text through CLocale.GetTextByName on every paint, and
        /// _DisplayText translates the existing Text when given a blank value.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool m_TranslationEnabled = true;
        /// <summary>
        /// The DefaultValue attribute tells the designer that true is the default, so only false is
        /// written to designer code.
        /// </summary>
        [DefaultValue(true)]
        public bool _TranslationEnabled
        {
            set
            {
                m_TranslationEnabled = value;
                Invalidate();
            }
            get { return m_TranslationEnabled; }
        }
        /// <summary>
        /// When true, OnDrawText lays the caption out with TextHelper inside a rectangle inset 3
        /// pixels from the border instead of drawing a single centered line.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool m_WrapText = false;
        public bool _WrapText
        {
            set
            {
                m_WrapText = value;
                Invalidate();
            }
            get { return m_WrapText; }
        }

        /// <summary>
        /// Alpha factor applied to the watermark image through a ColorMatrix; 0.3 draws it at 30
        /// percent of its own opacity.
        /// </summary>
        private float m_WatermarkOpacity = 0.3f;
        public float _WatermarkOpacity
        {
            set
            {
                // Clamps into the range 0 to 1: 1.5 becomes 1, -0.2 becomes 0, and 0.45 is kept.
                m_WatermarkOpacity = Math.Max(0f, Math.Min(1f, value));
                Invalidate();
            }
            get { return m_WatermarkOpacity; }
        }

        /// <summary>
        /// Image drawn centered behind the caption; when it is larger than the control,
        /// DrawWaterMark replaces this reference with a resized copy, so the next paint uses the
        /// smaller image.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Image m_WatermarkImage = null;
        public Image _WatermarkImage
        {
            set
            {
                m_WatermarkImage = value;
                Invalidate();
            }
            get { return m_WatermarkImage; }
        }

        /// <summary>
        /// Flag set of sides that get an arrow triangle; DrawArrows tests each side with HasFlag,
        /// so Left and Right together draw two arrows and None draws none.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Sides m_ShowArrow = Sides.None;
        public Sides _ShowArrow
        {
            set
            {
                m_ShowArrow = value;
                Invalidate();
            }
            get { return m_ShowArrow; }
        }
        #endregion

        #region override
        /// <summary>
        /// Hides Button.FlatStyle so that user painting stays the only look.
        /// </summary>
        public new FlatStyle FlatStyle
        {
            get { return base.FlatStyle; }
            // Ignores the assigned value and always stores FlatStyle.Standard.
            set { base.FlatStyle = FlatStyle.Standard; }
        }
        #endregion

        #region field
        /// <summary>
        /// Rounded outline box shared by the fill, the border, text centering and the clip Region;
        /// it starts at (1,1), leaves 2 pixels free at the right edge and always has an even
        /// height.
        /// </summary>
        private Rectangle BorderRectangle
        {
            get
            {
                // Calculate the button's border rectangle
                Rectangle rect = ClientRectangle;

                // Adjust if the height is not even
                if ((rect.Height % 2) == 0)
                {
                    // Even client height loses 2 pixels: a 100 by 30 client gives (1,1,97,28),
                    // which ends at y 29.
                    return new Rectangle(1, 1, rect.Width - 3, rect.Height - 2);
                }
                else
                {
                    // Odd client height loses 3 pixels: a 100 by 31 client also gives (1,1,97,28),
                    // so the box height stays even.
                    return new Rectangle(1, 1, rect.Width - 3, rect.Height - 3);
                }
            }
        }
        /// <summary>
        /// Current visual state; only Normal and Pressed are assigned, by the constructor and the
        /// mouse handlers, and OnPaint, OnDrawText and DrawArrows branch on it.
        /// </summary>
        enButtonState enmState;
        /// <summary>
        /// Keeps the exact delegate instance added to ThemeRenderer.OnThemeChanged so Dispose can
        /// remove that same instance.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ThemeChanged m_OnThemeChanged;
        #endregion

        #region method
        /// <summary>
        /// Sets up user painting, default size and font, and hooks the theme-changed event.
        /// </summary>
        public ButtonFlat()
        {
            enmState = enButtonState.Normal;
            // UserPaint hands all drawing to OnPaint, AllPaintingInWmPaint skips the separate
            // background erase, and DoubleBuffer draws off screen to avoid flicker.
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            Height = 17;
            Font = new Font("Tahoma", 9.5f);
            // A theme change only triggers a repaint, because every painter reads its colors from
            // ThemeRenderer.Theme at draw time.
            m_OnThemeChanged = (theme) =>
            {
                Invalidate();
                Refresh();
            };

            // The event is reached through the type name, so it holds this delegate, and with it
            // this control, until Dispose removes it.
            ElteRio.Windows.Theme.ThemeRenderer.OnThemeChanged += m_OnThemeChanged;
        }

        /// <summary>
        /// Unsubscribes from the theme event before the base class releases the control's
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (m_OnThemeChanged != null))
            {
                ElteRio.Windows.Theme.ThemeRenderer.OnThemeChanged -= m_OnThemeChanged;
                // Clearing the field makes a second Dispose call skip the unsubscribe.
                m_OnThemeChanged = null;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a rounded path of rc with the current radius, strokes it with p, and disposes the
        /// path; the caller owns and disposes the pen.
        /// </summary>
        private void DrawBorder(Graphics g, Pen p, Rectangle rc)
        {
            using (var path = CUtility.GetPath(rc, _BorderRadius))
            {
                g.DrawPath(p, path);
            }
        }

        /// <summary>
        /// Strokes the same rounded path as DrawBorder; OnDrawDisabled uses it for the disabled
        /// border.
        /// </summary>
        private void DrawDisabledBorder(Graphics g, Pen p, Rectangle rc)
        {
            using (var path = CUtility.GetPath(rc, _BorderRadius))
            {
                g.DrawPath(p, path);
            }
        }

        /// <summary>
        /// Returns two translucent brushes of one fixed color for the caption's drop shadow, index
        /// 0 the strongest; the caller must dispose them.
        /// </summary>
        private Brush[] GetShadowBrushes()
        {
            const int nShadowDepth = 2;

            Brush[] brushes = new Brush[nShadowDepth];

            // We need to use a set alpha value which will be
            // subtracted for each new brush that must be drawn.
            const int alphaStep = 35;

            // With a depth of 2 and a step of 35 this starts at alpha 70.
            int alphaValue = (nShadowDepth * alphaStep);

            // Fills from the last index down: brushes[1] gets alpha 70 - 35 = 35 and brushes[0]
            // gets alpha 70.
            for (int i = brushes.GetUpperBound(0); i >= 0; i--)
            {
                brushes[i] = new SolidBrush(Color.FromArgb((alphaValue - (i * alphaStep)), 174, 167, 124));   //174, 167, 124 : shadow
            }

            // OnDrawText disposes these brushes in its finally block.
            return brushes;
        }

        /// <summary>
        /// Body painter used when the enabled button is focused and is the form's default button: a
        /// flat-topped gradient fill, a solid border and two fainter inner rings.
        /// </summary>
        private void OnDrawDefault(Graphics g)
        {
            Rectangle BorderRect = BorderRectangle;
            using (GraphicsPath path = CUtility.GetPath(BorderRect, _BorderRadius))
            {
                // When CUtility.GetPath returns null, nothing is drawn here; OnPaint still draws
                // the caption afterwards.
                if (path == null)
                {
                    return;
                }

                // Base theme colors, kept when _ButtonType matches none of the cases below.
                Color backgroundGradientTopColor = ThemeRenderer.Theme.BackgroundGradientTopColor;
                Color backgroundGradientBottomColor = ThemeRenderer.Theme.BackgroundGradientBottomColor;
                Color borderColor = ThemeRenderer.Theme.BorderDefaultColor;

                // Each case swaps all three colors for the matching variant so fill and border
                // always come from the same family.
                switch (_ButtonType)
                {
                    case enButtonType.DefaultLightLight:
                        backgroundGradientTopColor = ThemeRenderer.Theme.BackgroundGradientTopColorLightLight;
                        backgroundGradientBottomColor = ThemeRenderer.Theme.BackgroundGradientBottomColorLightLight;
                        borderColor = ThemeRenderer.Theme.BorderDefaultColorLightLight;
                        break;
                    case enButtonType.DefaultLight:
                        backgroundGradientTopColor = ThemeRenderer.Theme.BackgroundGradientTopColorLight;
                        backgroundGradientBottomColor = ThemeRenderer.Theme.BackgroundGradientBottomColorLight;
                        borderColor = ThemeRenderer.Theme.BorderDefaultColorLight;
                        break;
                    case enButtonType.DefaultDark:
                        backgroundGradientTopColor = ThemeRenderer.Theme.BackgroundGradientTopColorDark;
                        backgroundGradientBottomColor = ThemeRenderer.Theme.BackgroundGradientBottomColorDark;
                        borderColor = ThemeRenderer.Theme.BorderDefaultColorDark;
                        break;
                    case enButtonType.DefaultDarkDark:
                        backgroundGradientTopColor = ThemeRenderer.Theme.BackgroundGradientTopColorDarkDark;
                        backgroundGradientBottomColor = ThemeRenderer.Theme.BackgroundGradientBottomColorDarkDark;
                        borderColor = ThemeRenderer.Theme.BorderDefaultColorDarkDark;
                        break;
                    case enButtonType.Secondary:
                        backgroundGradientTopColor = ThemeRenderer.Theme.BackgroundGradientTopColorSecondary;
                        backgroundGradientBottomColor = ThemeRenderer.Theme.BackgroundGradientBottomColorSecondary;
                        borderColor = ThemeRenderer.Theme.BorderDefaultColorSecondary;
                        break;
                    case enButtonType.Info:
                        backgroundGradientTopColor = ThemeRenderer.Theme.BackgroundGradientTopColorInfo;
                        backgroundGradientBottomColor = ThemeRenderer.Theme.BackgroundGradientBottomColorInfo;
                        borderColor = ThemeRenderer.Theme.BorderDefaultColorInfo;
                        break;
                    case enButtonType.Success:
                        backgroundGradientTopColor = ThemeRenderer.Theme.BackgroundGradientTopColorSuccess;
                        backgroundGradientBottomColor = ThemeRenderer.Theme.BackgroundGradientBottomColorSuccess;
                        borderColor = ThemeRenderer.Theme.BorderDefaultColorSuccess;
                        break;
                    case enButtonType.Warning:
                        backgroundGradientTopColor = ThemeRenderer.Theme.BackgroundGradientTopColorWarning;
                        backgroundGradientBottomColor = ThemeRenderer.Theme.BackgroundGradientBottomColorWarning;
                        borderColor = ThemeRenderer.Theme.BorderDefaultColorWarning;
                        break;
                    case enButtonType.Danger:
                        backgroundGradientTopColor = ThemeRenderer.Theme.BackgroundGradientTopColorDanger;
                        backgroundGradientBottomColor = ThemeRenderer.Theme.BackgroundGradientBottomColorDanger;
                        borderColor = ThemeRenderer.Theme.BorderDefaultColorDanger;
                        break;
                    default:
                        break;
                }

                // The gradient spans BorderRect from top to bottom, so the fill exactly covers the
                // rounded path built from the same rectangle.
                using (LinearGradientBrush myBrush = new LinearGradientBrush(BorderRect, backgroundGradientTopColor, backgroundGradientBottomColor, LinearGradientMode.Vertical))
                {
                    // Up to 44 percent of the height the color moves only 8 percent of the way
                    // from top to bottom color, then blends the remaining 92 percent over the
                    // rest.
                    Blend bd = new Blend()
                    {
                        Factors = new float[] { 0.0f, 0.08f, 1f },
                        Positions = new float[] { 0f, 0.44f, 1f }
                    };

                    myBrush.Blend = bd;

                    // The body is filled first so the watermark and border drawn next lie on top
                    // of it.
                    g.FillPath(myBrush, path);

                    // Drawn after the fill and before the border lines so the border stays visible
                    // over the image.
                    DrawWaterMark(g);

                    using (SolidBrush brush = new SolidBrush(borderColor))
                    {
                        // Draw Border
                        using (Pen borderPen = new Pen(brush))
                        {
                            DrawBorder(g, borderPen, BorderRect);
                        }

                        // Draw Polish
                        using (SolidBrush brush_polish1 = new SolidBrush(Color.FromArgb((int)Math.Round(255 * 0.5), borderColor)))
                        using (SolidBrush brush_polish2 = new SolidBrush(Color.FromArgb((int)Math.Round(255 * 0.25), borderColor)))
                        {
                            // The first inner ring uses the border color at alpha 128 (255 times
                            // 0.5 rounded) and the second at alpha 64 (255 times 0.25 rounded).
                            using (Pen borderPen = new Pen(brush_polish1))
                            {
                                // Insets the outline by 1 pixel on each side: BorderRect
                                // (1,1,97,28) gives (2,2,95,26).
                                Rectangle rc1 = new Rectangle(BorderRect.X + 1, BorderRect.Y + 1, BorderRect.Width - 2, BorderRect.Height - 2);

                                DrawBorder(g, borderPen, rc1);

                                // Insets once more for the faint ring: (2,2,95,26) becomes
                                // (3,3,93,24).
                                rc1.X += 1;
                                rc1.Y += 1;
                                rc1.Width -= 2;
                                rc1.Height -= 2;

                                using (Pen borderPen2 = new Pen(brush_polish2))
                                {
                                    DrawBorder(g, borderPen2, rc1);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Draws _WatermarkImage centered on the control at _WatermarkOpacity; it does nothing when
        /// no image is set.
        /// </summary>
        private void DrawWaterMark(Graphics g)
        {
            if (m_WatermarkImage == null)
            {
                return;
            }

            // Resize
            if ((m_WatermarkImage.Width > Width) ||
              (m_WatermarkImage.Height > Height))
            {
                // Only when the image exceeds the control in either dimension is it scaled to fit
                // a box 4 pixels smaller; a 200 by 50 image on a 100 by 30 button is fitted into
                // 96 by 26 with its aspect ratio kept.
                m_WatermarkImage = ImageHelper.ResizeImageKeepAspectRatio(m_WatermarkImage, Width - 4, Height - 4);
            }

            // Transparency
            ColorMatrix myColorMatrix = new ColorMatrix();
            // Matrix33 scales the alpha channel, so 0.3 leaves each pixel at 30 percent of its own
            // alpha while colors stay unchanged.
            myColorMatrix.Matrix33 = m_WatermarkOpacity;

            ImageAttributes myImageAttributes = new ImageAttributes();
            myImageAttributes.SetColorMatrix(myColorMatrix, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);

            // Centers on the full control size, not on BorderRectangle: a 40 by 20 image on a 100
            // by 30 button lands at (30,5).
            int x = (Width - m_WatermarkImage.Width) / 2;
            int y = (Height - m_WatermarkImage.Height) / 2;
            Rectangle rc = new Rectangle(x, y, m_WatermarkImage.Width, m_WatermarkImage.Height);
            g.DrawImage(m_WatermarkImage, rc, 0, 0, m_WatermarkImage.Width, m_WatermarkImage.Height, GraphicsUnit.Pixel, myImageAttributes);
        }

        /// <summary>
        /// Fills a triangle for each side set in _ShowArrow, using the caption color for the
        /// current type and state.
        /// </summary>
        private void DrawArrows(Graphics g)
        {
            // This initial value is always replaced by the state branch below.
            Color textColor = ThemeRenderer.Theme.MouseUpFontColor;
            Color textColor_Pressed = ThemeRenderer.Theme.MouseDownFontColor;
            Color textColor_MouseUp = ThemeRenderer.Theme.MouseUpFontColor;
            Color textColor_Disabled = ThemeRenderer.Theme.DisabledFontColor;

            switch (_ButtonType)
            {
                case enButtonType.DefaultLightLight:
                    textColor_Pressed = ThemeRenderer.Theme.MouseDownFontColorLightLight;
                    textColor_MouseUp = ThemeRenderer.Theme.MouseUpFontColorLightLight;
                    textColor_Disabled = ThemeRenderer.Theme.DisabledFontColorLightLight;
                    break;
                case enButtonType.DefaultLight:
                    textColor_Pressed = ThemeRenderer.Theme.MouseDownFontColorLight;
                    textColor_MouseUp = ThemeRenderer.Theme.MouseUpFontColorLight;
                    textColor_Disabled = ThemeRenderer.Theme.DisabledFontColorLight;
                    break;
                case enButtonType.DefaultDark:
                    textColor_Pressed = ThemeRenderer.Theme.MouseDownFontColorDark;
                    textColor_MouseUp = ThemeRenderer.Theme.MouseUpFontColorDark;
                    textColor_Disabled = ThemeRenderer.Theme.DisabledFontColorDark;
                    break;
                case enButtonType.DefaultDarkDark:
                    textColor_Pressed = ThemeRenderer.Theme.MouseDownFontColorDarkDark;
                    textColor_MouseUp = ThemeRenderer.Theme.MouseUpFontColorDarkDark;
                    textColor_Disabled = ThemeRenderer.Theme.DisabledFontColorDarkDark;
                    break;
                case enButtonType.Secondary:
                    textColor_Pressed = ThemeRenderer.Theme.MouseDownFontColorSecondary;
                    textColor_MouseUp = ThemeRenderer.Theme.MouseUpFontColorSecondary;
                    textColor_Disabled = ThemeRenderer.Theme.DisabledFontColorSecondary;
                    break;
                case enButtonType.Info:
                    textColor_Pressed = ThemeRenderer.Theme.MouseDownFontColorInfo;
                    textColor_MouseUp = ThemeRenderer.Theme.MouseUpFontColorInfo;
                    textColor_Disabled = ThemeRenderer.Theme.DisabledFontColorInfo;
                    break;
                case enButtonType.Success:
                    textColor_Pressed = ThemeRenderer.Theme.MouseDownFontColorSuccess;
                    textColor_MouseUp = ThemeRenderer.Theme.MouseUpFontColorSuccess;
                    textColor_Disabled = ThemeRenderer.Theme.DisabledFontColorSuccess;
                    break;
                case enButtonType.Warning:
                    textColor_Pressed = ThemeRenderer.Theme.MouseDownFontColorWarning;
                    textColor_MouseUp = ThemeRenderer.Theme.MouseUpFontColorWarning;
                    textColor_Disabled = ThemeRenderer.Theme.DisabledFontColorWarning;
                    break;
                case enButtonType.Danger:
                    textColor_Pressed = ThemeRenderer.Theme.MouseDownFontColorDanger;
                    textColor_MouseUp = ThemeRenderer.Theme.MouseUpFontColorDanger;
                    textColor_Disabled = ThemeRenderer.Theme.DisabledFontColorDanger;
                    break;
                default:
                    break;
            }
            // Disabled takes priority; otherwise a pressed button uses the mouse-down color and a
            // normal one the mouse-up color.
            if (!Enabled)
            {
                textColor = textColor_Disabled;
            }
            else if (enmState != enButtonState.Normal)
            {
                textColor = textColor_Pressed;
            }
            else
            {
                textColor = textColor_MouseUp;
            }

            int x = 0;
            int y = 0;
            // Arrow size starts at a tenth of the control's width and height.
            int triangleWidth = Width / 10;
            int triangleHeight = Height / 10;

            // Both sides become the larger of 7 and the smaller tenth, making the triangle square:
            // a 100 by 30 button gives min(10,3) = 3, raised to 7 by 7.
            triangleWidth = Math.Max(Math.Min(triangleWidth, triangleHeight), 7);
            triangleHeight = Math.Max(Math.Min(triangleWidth, triangleHeight), 7);

            // Left arrow
            if (_ShowArrow.HasFlag(Sides.Left))
            {
                // Left arrow sits half a triangle in from the left edge and is vertically
                // centered: on a 100 by 30 button it occupies (3,12,7,7).
                x = triangleWidth / 2;
                y = (Height / 2) - (triangleHeight / 2);
                using (GraphicsPath path = ImageHelper.GetTrianglePath(new Rectangle(x, y, triangleWidth, triangleHeight), Sides.Left))
                using (SolidBrush triangleBrush = new SolidBrush(textColor))
                    g.FillPath(triangleBrush, path);
            }

            // Top arrow
            if (_ShowArrow.HasFlag(Sides.Top))
            {
                // Top arrow is horizontally centered and sits half a triangle below the top edge.
                x = (Width / 2) - (triangleWidth / 2);
                y = triangleHeight / 2;
                using (GraphicsPath path = ImageHelper.GetTrianglePath(new Rectangle(x, y, triangleWidth, triangleHeight), Sides.Top))
                using (SolidBrush triangleBrush = new SolidBrush(textColor))
                    g.FillPath(triangleBrush, path);
            }

            // Right arrow
            if (_ShowArrow.HasFlag(Sides.Right))
            {
                // Mirrors the left arrow: x = 100 - 7 - 3 = 90 on a 100-pixel-wide button, leaving
                // the same 3-pixel gap on the right.
                x = Width - triangleWidth - (triangleWidth / 2);
                y = (Height / 2) - (triangleHeight / 2);
                using (GraphicsPath path = ImageHelper.GetTrianglePath(new Rectangle(x, y, triangleWidth, triangleHeight), Sides.Right))
                using (SolidBrush triangleBrush = new SolidBrush(textColor))
                    g.FillPath(triangleBrush, path);
            }

            // Bottom arrow
            if (_ShowArrow.HasFlag(Sides.Bottom))
            {
                x = (Width / 2) - (triangleWidth / 2);
                // Mirrors the top arrow: y = 30 - 7 - 3 = 20 on a 30-pixel-tall button.
                y = Height - triangleHeight - (triangleHeight / 2);
                using (GraphicsPath path = ImageHelper.GetTrianglePath(new Rectangle(x, y, triangleWidth, triangleHeight), Sides.Bottom))
                using (SolidBrush triangleBrush = new SolidBrush(textColor))
                    g.FillPath(triangleBrush, path);
            }
        }

        /// <summary>
        /// Body painter for a disabled button: the same flat-topped gradient as the other states
        /// but with disabled colors and a diagonal gradient border.
        /// </summary>
        private void OnDrawDisabled(Graphics g)
        {
            Rectangle BorderRect = BorderRectangle;
            using (GraphicsPath path = CUtility.GetPath(BorderRect, _BorderRadius))
            {
                if (path == null)
                {
                    return;
                }

                Color colorBackgroundTop = ThemeRenderer.Theme.DisabledTopColor;
                Color colorBackgroundBottom = ThemeRenderer.Theme.DisabledBottomColor;
                // The border gradient starts from the theme's bottom border entry and ends at its
                // top entry, for the base colors as well as every variant below.
                Color colorBorderTop = ThemeRenderer.Theme.DisabledBorderGradientBottomColor;
                Color colorBorderBottom = ThemeRenderer.Theme.DisabledBorderGradientTopColor;

                switch (_ButtonType)
                {
                    case enButtonType.DefaultLightLight:
                        colorBackgroundTop = ThemeRenderer.Theme.DisabledTopColorLightLight;
                        colorBackgroundBottom = ThemeRenderer.Theme.DisabledBottomColorLightLight;
                        colorBorderTop = ThemeRenderer.Theme.DisabledBorderGradientBottomColorLightLight;
                        colorBorderBottom = ThemeRenderer.Theme.DisabledBorderGradientTopColorLightLight;
                        break;
                    case enButtonType.DefaultLight:
                        colorBackgroundTop = ThemeRenderer.Theme.DisabledTopColorLight;
                        colorBackgroundBottom = ThemeRenderer.Theme.DisabledBottomColorLight;
                        colorBorderTop = ThemeRenderer.Theme.DisabledBorderGradientBottomColorLight;
                        colorBorderBottom = ThemeRenderer.Theme.DisabledBorderGradientTopColorLight;
                        break;
                    case enButtonType.DefaultDark:
                        colorBackgroundTop = ThemeRenderer.Theme.DisabledTopColorDark;
                        colorBackgroundBottom = ThemeRenderer.Theme.DisabledBottomColorDark;
                        colorBorderTop = ThemeRenderer.Theme.DisabledBorderGradientBottomColorDark;
                        colorBorderBottom = ThemeRenderer.Theme.DisabledBorderGradientTopColorDark;
                        break;
                    case enButtonType.DefaultDarkDark:
                        colorBackgroundTop = ThemeRenderer.Theme.DisabledTopColorDarkDark;
                        colorBackgroundBottom = ThemeRenderer.Theme.DisabledBottomColorDarkDark;
                        colorBorderTop = ThemeRenderer.Theme.DisabledBorderGradientBottomColorDarkDark;
                        colorBorderBottom = ThemeRenderer.Theme.DisabledBorderGradientTopColorDarkDark;
                        break;
                    case enButtonType.Secondary:
                        colorBackgroundTop = ThemeRenderer.Theme.DisabledTopColorSecondary;
                        colorBackgroundBottom = ThemeRenderer.Theme.DisabledBottomColorSecondary;
                        colorBorderTop = ThemeRenderer.Theme.DisabledBorderGradientBottomColorSecondary;
                        colorBorderBottom = ThemeRenderer.Theme.DisabledBorderGradientTopColorSecondary;
                        break;
                    case enButtonType.Info:
                        colorBackgroundTop = ThemeRenderer.Theme.DisabledTopColorInfo;
                        colorBackgroundBottom = ThemeRenderer.Theme.DisabledBottomColorInfo;
                        colorBorderTop = ThemeRenderer.Theme.DisabledBorderGradientBottomColorInfo;
                        colorBorderBottom = ThemeRenderer.Theme.DisabledBorderGradientTopColorInfo;
                        break;
                    case enButtonType.Success:
                        colorBackgroundTop = ThemeRenderer.Theme.DisabledTopColorSuccess;
                        colorBackgroundBottom = ThemeRenderer.Theme.DisabledBottomColorSuccess;
                        colorBorderTop = ThemeRenderer.Theme.DisabledBorderGradientBottomColorSuccess;
                        colorBorderBottom = ThemeRenderer.Theme.DisabledBorderGradientTopColorSuccess;
                        break;
                    case enButtonType.Warning:
                        colorBackgroundTop = ThemeRenderer.Theme.DisabledTopColorWarning;
                        colorBackgroundBottom = ThemeRenderer.Theme.DisabledBottomColorWarning;
                        colorBorderTop = ThemeRenderer.Theme.DisabledBorderGradientBottomColorWarning;
                        colorBorderBottom = ThemeRenderer.Theme.DisabledBorderGradientTopColorWarning;
                        break;
                    case enButtonType.Danger:
                        colorBackgroundTop = ThemeRenderer.Theme.DisabledTopColorDanger;
                        colorBackgroundBottom = ThemeRenderer.Theme.DisabledBottomColorDanger;
                        colorBorderTop = ThemeRenderer.Theme.DisabledBorderGradientBottomColorDanger;
                        colorBorderBottom = ThemeRenderer.Theme.DisabledBorderGradientTopColorDanger;
                        break;
                    default:
                        break;
                }

                // Same vertical fill and blend as the normal state, so the disabled look differs
                // only by color.
                using (LinearGradientBrush myBrush = new LinearGradientBrush(BorderRect, colorBackgroundTop, colorBackgroundBottom, LinearGradientMode.Vertical))
                {
                    Blend bd = new Blend()
                    {
                        Factors = new float[] { 0.0f, 0.08f, 1f },
                        Positions = new float[] { 0f, 0.44f, 1f }
                    };

                    myBrush.Blend = bd;

                    g.FillPath(myBrush, path);

                    DrawWaterMark(g);

                    // Draw Border
                    using (LinearGradientBrush borderBrush = new LinearGradientBrush(BorderRect, colorBorderTop, colorBorderBottom, LinearGradientMode.ForwardDiagonal))
                    {
                        // Reuses the fill's blend, so the border also stays near its first color
                        // for the first 44 percent of the gradient.
                        borderBrush.Blend = bd;
                        using (Pen borderPen = new Pen(borderBrush))
                        {
                            DrawDisabledBorder(g, borderPen, BorderRect);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Body painter for an enabled button at rest that is not both focused and default.
        /// </summary>
        private void OnDrawNormal(Graphics g)
        {
            Rectangle BorderRect = BorderRectangle;
            using (GraphicsPath path = CUtility.GetPath(BorderRect, _BorderRadius))
            {
                if (path == null)
                {
                    return;
                }

                // The fill area is the rounded path intersected with its bounding rectangle, so
                // FillRegion covers the same shape that FillPath covers in the other painters.
                Region regionBackground = new Region(BorderRectangle);

                regionBackground.Intersect(path);

                // Border top and bottom colors are taken from the opposite theme entries, as in
                // the disabled and pressed painters.
                Color colorBackgroundTop = ThemeRenderer.Theme.BackgroundGradientTopColor;
                Color colorBackgroundBottom = ThemeRenderer.Theme.BackgroundGradientBottomColor;
                Color colorBorderTop = ThemeRenderer.Theme.BorderGradientBottomColor;
                Color colorBorderBottom = ThemeRenderer.Theme.BorderGradientTopColor;

                switch (_ButtonType)
                {
                    case enButtonType.DefaultLightLight:
                        colorBackgroundTop = ThemeRenderer.Theme.BackgroundGradientTopColorLightLight;
                        colorBackgroundBottom = ThemeRenderer.Theme.BackgroundGradientBottomColorLightLight;
                        colorBorderTop = ThemeRenderer.Theme.BorderGradientBottomColorLightLight;
                        colorBorderBottom = ThemeRenderer.Theme.BorderGradientTopColorLightLight;
                        break;
                    case enButtonType.DefaultLight:
                        colorBackgroundTop = ThemeRenderer.Theme.BackgroundGradientTopColorLight;
                        colorBackgroundBottom = ThemeRenderer.Theme.BackgroundGradientBottomColorLight;
                        colorBorderTop = ThemeRenderer.Theme.BorderGradientBottomColorLight;
                        colorBorderBottom = ThemeRenderer.Theme.BorderGradientTopColorLight;
                        break;
                    case enButtonType.DefaultDark:
                        colorBackgroundTop = ThemeRenderer.Theme.BackgroundGradientTopColorDark;
                        colorBackgroundBottom = ThemeRenderer.Theme.BackgroundGradientBottomColorDark;
                        colorBorderTop = ThemeRenderer.Theme.BorderGradientBottomColorDark;
                        colorBorderBottom = ThemeRenderer.Theme.BorderGradientTopColorDark;
                        break;
                    case enButtonType.DefaultDarkDark:
                        colorBackgroundTop = ThemeRenderer.Theme.BackgroundGradientTopColorDarkDark;
                        colorBackgroundBottom = ThemeRenderer.Theme.BackgroundGradientBottomColorDarkDark;
                        colorBorderTop = ThemeRenderer.Theme.BorderGradientBottomColorDarkDark;
                        colorBorderBottom = ThemeRenderer.Theme.BorderGradientTopColorDarkDark;
                        break;
                    case enButtonType.Secondary:
                        colorBackgroundTop = ThemeRenderer.Theme.BackgroundGradientTopColorSecondary;
                        colorBackgroundBottom = ThemeRenderer.Theme.BackgroundGradientBottomColorSecondary;
                        colorBorderTop = ThemeRenderer.Theme.BorderGradientBottomColorSecondary;
                        colorBorderBottom = ThemeRenderer.Theme.BorderGradientTopColorSecondary;
                        break;
                    case enButtonType.Info:
                        colorBackgroundTop = ThemeRenderer.Theme.BackgroundGradientTopColorInfo;
                        colorBackgroundBottom = ThemeRenderer.Theme.BackgroundGradientBottomColorInfo;
                        colorBorderTop = ThemeRenderer.Theme.BorderGradientBottomColorInfo;
                        colorBorderBottom = ThemeRenderer.Theme.BorderGradientTopColorInfo;
                        break;
                    case enButtonType.Success:
                        colorBackgroundTop = ThemeRenderer.Theme.BackgroundGradientTopColorSuccess;
                        colorBackgroundBottom = ThemeRenderer.Theme.BackgroundGradientBottomColorSuccess;
                        colorBorderTop = ThemeRenderer.Theme.BorderGradientBottomColorSuccess;
                        colorBorderBottom = ThemeRenderer.Theme.BorderGradientTopColorSuccess;
                        break;
                    case enButtonType.Warning:
                        colorBackgroundTop = ThemeRenderer.Theme.BackgroundGradientTopColorWarning;
                        colorBackgroundBottom = ThemeRenderer.Theme.BackgroundGradientBottomColorWarning;
                        colorBorderTop = ThemeRenderer.Theme.BorderGradientBottomColorWarning;
                        colorBorderBottom = ThemeRenderer.Theme.BorderGradientTopColorWarning;
                        break;
                    case enButtonType.Danger:
                        colorBackgroundTop = ThemeRenderer.Theme.BackgroundGradientTopColorDanger;
                        colorBackgroundBottom = ThemeRenderer.Theme.BackgroundGradientBottomColorDanger;
                        colorBorderTop = ThemeRenderer.Theme.BorderGradientBottomColorDanger;
                        colorBorderBottom = ThemeRenderer.Theme.BorderGradientTopColorDanger;
                        break;
                    default:
                        break;
                }

                using (LinearGradientBrush myBrush = new LinearGradientBrush(BorderRect, colorBackgroundTop, colorBackgroundBottom, LinearGradientMode.Vertical))
                {
                    Blend bd = new Blend()
                    {
                        Factors = new float[] { 0.0f, 0.08f, 1f },
                        Positions = new float[] { 0f, 0.44f, 1f }
                    };

                    myBrush.Blend = bd;

                    // Fills before the watermark and the border so both stay visible on top.
                    g.FillRegion(myBrush, regionBackground);

                    DrawWaterMark(g);

                    using (LinearGradientBrush borderBrush = new LinearGradientBrush(BorderRect, colorBorderTop, colorBorderBottom, LinearGradientMode.ForwardDiagonal))
                    {
                        borderBrush.Blend = bd;
                        using (Pen borderPen = new Pen(borderBrush))
                        {
                            DrawBorder(g, borderPen, BorderRect);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Body painter for the pressed state; it runs whether or not the button is enabled.
        /// </summary>
        private void OnDrawPressed(Graphics g)
        {
            Rectangle BorderRect = BorderRectangle;
            using (GraphicsPath path = CUtility.GetPath(BorderRect, _BorderRadius))
            {
                if (path == null)
                {
                    return;
                }

                // Top and bottom fill colors are swapped against the normal painter, and each case
                // below swaps them the same way, so the gradient appears inverted.
                Color colorBackgroundTop = ThemeRenderer.Theme.BackgroundGradientBottomColor; // Swap
                Color colorBackgroundBottom = ThemeRenderer.Theme.BackgroundGradientTopColor; // Swap
                Color colorBorderTop = ThemeRenderer.Theme.BorderGradientBottomColor;
                Color colorBorderBottom = ThemeRenderer.Theme.BorderGradientTopColor;

                switch (_ButtonType)
                {
                    case enButtonType.DefaultLightLight:
                        colorBackgroundTop = ThemeRenderer.Theme.BackgroundGradientBottomColorLightLight;
                        colorBackgroundBottom = ThemeRenderer.Theme.BackgroundGradientTopColorLightLight;
                        colorBorderTop = ThemeRenderer.Theme.BorderGradientBottomColorLightLight;
                        colorBorderBottom = ThemeRenderer.Theme.BorderGradientTopColorLightLight;
                        break;
                    case enButtonType.DefaultLight:
                        colorBackgroundTop = ThemeRenderer.Theme.BackgroundGradientBottomColorLight;
                        colorBackgroundBottom = ThemeRenderer.Theme.BackgroundGradientTopColorLight;
                        colorBorderTop = ThemeRenderer.Theme.BorderGradientBottomColorLight;
                        colorBorderBottom = ThemeRenderer.Theme.BorderGradientTopColorLight;
                        break;
                    case enButtonType.DefaultDark:
                        colorBackgroundTop = ThemeRenderer.Theme.BackgroundGradientBottomColorDark;
                        colorBackgroundBottom = ThemeRenderer.Theme.BackgroundGradientTopColorDark;
                        colorBorderTop = ThemeRenderer.Theme.BorderGradientBottomColorDark;
                        colorBorderBottom = ThemeRenderer.Theme.BorderGradientTopColorDark;
                        break;
                    case enButtonType.DefaultDarkDark:
                        colorBackgroundTop = ThemeRenderer.Theme.BackgroundGradientBottomColorDarkDark;
                        colorBackgroundBottom = ThemeRenderer.Theme.BackgroundGradientTopColorDarkDark;
                        colorBorderTop = ThemeRenderer.Theme.BorderGradientBottomColorDarkDark;
                        colorBorderBottom = ThemeRenderer.Theme.BorderGradientTopColorDarkDark;
                        break;
                    case enButtonType.Secondary:
                        colorBackgroundTop = ThemeRenderer.Theme.BackgroundGradientBottomColorSecondary;
                        colorBackgroundBottom = ThemeRenderer.Theme.BackgroundGradientTopColorSecondary;
                        colorBorderTop = ThemeRenderer.Theme.BorderGradientBottomColorSecondary;
                        colorBorderBottom = ThemeRenderer.Theme.BorderGradientTopColorSecondary;
                        break;
                    case enButtonType.Info:
                        colorBackgroundTop = ThemeRenderer.Theme.BackgroundGradientBottomColorInfo;
                        colorBackgroundBottom = ThemeRenderer.Theme.BackgroundGradientTopColorInfo;
                        colorBorderTop = ThemeRenderer.Theme.BorderGradientBottomColorInfo;
                        colorBorderBottom = ThemeRenderer.Theme.BorderGradientTopColorInfo;
                        break;
                    case enButtonType.Success:
                        colorBackgroundTop = ThemeRenderer.Theme.BackgroundGradientBottomColorSuccess;
                        colorBackgroundBottom = ThemeRenderer.Theme.BackgroundGradientTopColorSuccess;
                        colorBorderTop = ThemeRenderer.Theme.BorderGradientBottomColorSuccess;
                        colorBorderBottom = ThemeRenderer.Theme.BorderGradientTopColorSuccess;
                        break;
                    case enButtonType.Warning:
                        colorBackgroundTop = ThemeRenderer.Theme.BackgroundGradientBottomColorWarning;
                        colorBackgroundBottom = ThemeRenderer.Theme.BackgroundGradientTopColorWarning;
                        colorBorderTop = ThemeRenderer.Theme.BorderGradientBottomColorWarning;
                        colorBorderBottom = ThemeRenderer.Theme.BorderGradientTopColorWarning;
                        break;
                    case enButtonType.Danger:
                        colorBackgroundTop = ThemeRenderer.Theme.BackgroundGradientBottomColorDanger;
                        colorBackgroundBottom = ThemeRenderer.Theme.BackgroundGradientTopColorDanger;
                        colorBorderTop = ThemeRenderer.Theme.BorderGradientBottomColorDanger;
                        colorBorderBottom = ThemeRenderer.Theme.BorderGradientTopColorDanger;
                        break;
                    default:
                        break;
                }

                using (LinearGradientBrush myBrush = new LinearGradientBrush(BorderRect, colorBackgroundTop, colorBackgroundBottom, LinearGradientMode.Vertical))
                {
                    // Moves 32 percent of the way to the bottom color within the first 2 percent
                    // of the height, then blends the rest over the remaining height; borderBrush
                    // reuses this blend.
                    Blend bd = new Blend()
                    {
                        Factors = new float[] { 0.0f, 0.32f, 1f },
                        Positions = new float[] { 0f, 0.02f, 1f }
                    };
                    myBrush.Blend = bd;

                    g.FillPath(myBrush, path);

                    DrawWaterMark(g);

                    // Draw Border
                    using (LinearGradientBrush borderBrush = new LinearGradientBrush(BorderRect, colorBorderTop, colorBorderBottom, LinearGradientMode.ForwardDiagonal))
                    {
                        borderBrush.Blend = bd;
                        using (Pen borderPen = new Pen(borderBrush))
                        {
                            DrawBorder(g, borderPen, BorderRect);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Draws the caption in two passes, a drop shadow and then the text in the state color, and
        /// then the arrows; it always runs after the body painter.
        /// </summary>
        private void OnDrawText(Graphics g)
        {
            Brush[] brushes = null;

            try
            {
                // Text is read through the inherited property, which _DisplayText may have set.
                string txt = Text;

                if (_TranslationEnabled)
                {
                    // Translation is applied at paint time, so a language change in CLocale shows
                    // up on the next repaint.
                    txt = CLocale.GetTextByName(Text);
                }

                // Calculate the text layout rectangle
                SizeF stringSize = g.MeasureString(txt, Font);
                // Centers the measured caption inside BorderRectangle: a 97 by 28 box and a 40 by
                // 14 caption give a top-left corner of (29.5, 8).
                RectangleF TextRect = new RectangleF(BorderRectangle.Left + (BorderRectangle.Width - stringSize.Width) / 2,
                                                     BorderRectangle.Top + (BorderRectangle.Height - stringSize.Height) / 2,
                                                     stringSize.Width,
                                                     stringSize.Height);

                // Get brushes for text and shadow
                brushes = GetShadowBrushes();

                // The last brush index, 1 for a shadow depth of 2.
                int brushesLastIndex = brushes.GetUpperBound(0);

                // Limit the text Area bounded by the Border.
                Rectangle padBorderRect = new Rectangle(BorderRectangle.X + 3,
                                                        BorderRectangle.Y + 3,
                                                        BorderRectangle.Width - 6,
                                                        BorderRectangle.Height - 6);

                // Each shadow brush draws a full copy of the caption; the text drawn after this
                // loop covers them except where they are offset.
                for (int i = 0; i <= brushesLastIndex; i++)
                {
                    // padBorderRect is BorderRectangle inset 3 pixels per side, for example
                    // (1,1,97,28) becomes (4,4,91,22); wrapped text is laid out inside it.
                    if (_WrapText)
                    {// Multi Line

                        //get real string size in the area and adjust the font
                        stringSize = TextHelper.MeasureString(txt, Font, new Size(padBorderRect.Width, padBorderRect.Height));
                        // Wrapped shadow copies use no offset, so they lie directly under the
                        // wrapped text drawn later.
                        TextHelper.PrintText(g, txt, Font, brushes[i], TextAlign, padBorderRect, stringSize, true);
                    }
                    else
                    {// Single Line

                        // Offset is the last index minus i: the alpha-70 brush is drawn 1 pixel
                        // right and down, and the alpha-35 brush at 0 offset under the text.
                        g.DrawString(txt, Font, brushes[i],
                                     TextRect.X + (brushes.GetUpperBound(0) - i),
                                     TextRect.Y + (brushes.GetUpperBound(0) - i));
                    }
                }

                // Pressed Color
                Color textColor = ThemeRenderer.Theme.MouseDownFontColor;
                // Mouse-up and disabled colors from the base theme, swapped below together with
                // the pressed color for the chosen type.
                Color textColor_MouseUp = ThemeRenderer.Theme.MouseUpFontColor;
                Color textColor_Disabled = ThemeRenderer.Theme.DisabledFontColor;

                switch (_ButtonType)
                {
                    case enButtonType.DefaultLightLight:
                        textColor = ThemeRenderer.Theme.MouseDownFontColorLightLight;
                        textColor_MouseUp = ThemeRenderer.Theme.MouseUpFontColorLightLight;
                        textColor_Disabled = ThemeRenderer.Theme.DisabledFontColorLightLight;
                        break;
                    case enButtonType.DefaultLight:
                        textColor = ThemeRenderer.Theme.MouseDownFontColorLight;
                        textColor_MouseUp = ThemeRenderer.Theme.MouseUpFontColorLight;
                        textColor_Disabled = ThemeRenderer.Theme.DisabledFontColorLight;
                        break;
                    case enButtonType.DefaultDark:
                        textColor = ThemeRenderer.Theme.MouseDownFontColorDark;
                        textColor_MouseUp = ThemeRenderer.Theme.MouseUpFontColorDark;
                        textColor_Disabled = ThemeRenderer.Theme.DisabledFontColorDark;
                        break;
                    case enButtonType.DefaultDarkDark:
                        textColor = ThemeRenderer.Theme.MouseDownFontColorDarkDark;
                        textColor_MouseUp = ThemeRenderer.Theme.MouseUpFontColorDarkDark;
                        textColor_Disabled = ThemeRenderer.Theme.DisabledFontColorDarkDark;
                        break;
                    case enButtonType.Secondary:
                        textColor = ThemeRenderer.Theme.MouseDownFontColorSecondary;
                        textColor_MouseUp = ThemeRenderer.Theme.MouseUpFontColorSecondary;
                        textColor_Disabled = ThemeRenderer.Theme.DisabledFontColorSecondary;
                        break;
                    case enButtonType.Info:
                        textColor = ThemeRenderer.Theme.MouseDownFontColorInfo;
                        textColor_MouseUp = ThemeRenderer.Theme.MouseUpFontColorInfo;
                        textColor_Disabled = ThemeRenderer.Theme.DisabledFontColorInfo;
                        break;
                    case enButtonType.Success:
                        textColor = ThemeRenderer.Theme.MouseDownFontColorSuccess;
                        textColor_MouseUp = ThemeRenderer.Theme.MouseUpFontColorSuccess;
                        textColor_Disabled = ThemeRenderer.Theme.DisabledFontColorSuccess;
                        break;
                    case enButtonType.Warning:
                        textColor = ThemeRenderer.Theme.MouseDownFontColorWarning;
                        textColor_MouseUp = ThemeRenderer.Theme.MouseUpFontColorWarning;
                        textColor_Disabled = ThemeRenderer.Theme.DisabledFontColorWarning;
                        break;
                    case enButtonType.Danger:
                        textColor = ThemeRenderer.Theme.MouseDownFontColorDanger;
                        textColor_MouseUp = ThemeRenderer.Theme.MouseUpFontColorDanger;
                        textColor_Disabled = ThemeRenderer.Theme.DisabledFontColorDanger;
                        break;
                    default:
                        break;
                }

                // The pressed state is tested before Enabled here, so a pressed button uses the
                // mouse-down color even when disabled, while DrawArrows checks Enabled first.
                if (enmState != enButtonState.Normal)
                {// MouseDown
                    using (SolidBrush textBrush = new SolidBrush(textColor))
                    {
                        if (_WrapText)
                        {
                            stringSize = TextHelper.MeasureString(txt, Font, new Size(padBorderRect.Width, padBorderRect.Height));
                            TextHelper.PrintText(g, txt, Font, textBrush, TextAlign, padBorderRect, stringSize, true);
                        }
                        else
                        {
                            // Draw Text
                            g.DrawString(txt, Font, textBrush, TextRect);
                        }
                    }
                    // Arrows are drawn after the text so they lie on top of it where the two
                    // overlap.
                    DrawArrows(g);
                }
                else
                {
                    // An enabled, non-pressed button uses the mouse-up color; the else branch
                    // handles the disabled case.
                    if (Enabled)
                    {// MouseUp
                        using (SolidBrush textBrush = new SolidBrush(textColor_MouseUp))
                        {
                            // Get real string size in the area and adjust the font
                            if (_WrapText)
                            {
                                stringSize = TextHelper.MeasureString(txt, Font, new Size(padBorderRect.Width, padBorderRect.Height));
                                TextHelper.PrintText(g, txt, Font, textBrush, TextAlign, padBorderRect, stringSize, true);
                            }
                            else
                            {
                                // Draw Text
                                g.DrawString(txt, Font, textBrush, TextRect);
                            }
                        }
                        DrawArrows(g);
                    }
                    else
                    {// Disabled
                        using (SolidBrush textBrush = new SolidBrush(textColor_Disabled))
                        {
                            // Get real string size in the area and adjust the font
                            if (_WrapText)
                            {
                                stringSize = TextHelper.MeasureString(txt, Font, new Size(padBorderRect.Width, padBorderRect.Height));
                                TextHelper.PrintText(g, txt, Font, textBrush, TextAlign, padBorderRect, stringSize, true);
                            }
                            else
                            {
                                // Draw Text
                                g.DrawString(txt, Font, textBrush, TextRect);
                            }
                        }
                        DrawArrows(g);
                    }
                }
            }
            finally
            {
                // dispose of the text and shadow brushes 
                if ((brushes != null)
                    && (brushes.Length > 0))
                {
                    // Disposes each shadow brush even when drawing throws, since the brushes hold
                    // graphics resources.
                    for (int i = 0; i < brushes.Length; i++)
                    {
                        brushes[i].Dispose();
                        brushes[i] = null;
                    }
                }
            }
        }
        #endregion

        #region Event
        /// <summary>
        /// Only a single left click marks the button pressed; other buttons and the second click of
        /// a double click leave the state unchanged.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            base.OnMouseDown(mevent);

            // mevent.Clicks is 1 for a single press, so this reads the first press of a left
            // click.
            if ((mevent.Button == MouseButtons.Left) &&
                (mevent.Clicks == 1)
                )
            {
                enmState = enButtonState.Pressed;
                Invalidate();
            }
        }

        /// <summary>
        /// Any mouse release returns the look to Normal, whichever button was released and wherever
        /// the pointer is.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            base.OnMouseUp(mevent);

            enmState = enButtonState.Normal;
            Invalidate();
        }

        /// <summary>
        /// Repaints on resize, because BorderRectangle, text position, arrows and Region all depend
        /// on the current size.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            Invalidate();
        }

        /// <summary>
        /// Paints the background, the state's body, the caption and arrows in that order, then
        /// clips the control to the rounded outline.
        /// </summary>
        protected override void OnPaint(PaintEventArgs pevent)
        {
            //Base paint
            OnPaintBackground(pevent);

            // Saves the caller's smoothing mode so it can be restored after anti-aliased drawing.
            var smoothingMode = pevent.Graphics.SmoothingMode;
            pevent.Graphics.SmoothingMode = SmoothingMode.AntiAlias;

            // enmState picks the painter; within Normal, Enabled, Focused and IsDefault decide
            // between the disabled, default and normal looks.
            switch (enmState)
            {
                case enButtonState.Normal:
                    if (!Enabled)
                    {
                        OnDrawDisabled(pevent.Graphics);
                    }
                    else if (Focused && IsDefault)
                    {
                        // Only a button that is focused and is also the form's default button gets
                        // the default look with its polish rings.
                        OnDrawDefault(pevent.Graphics);
                    }
                    else
                    {
                        OnDrawNormal(pevent.Graphics);
                    }
                    break;
                case enButtonState.Pressed:
                    // Pressed
                    OnDrawPressed(pevent.Graphics);
                    break;
                default:
                    break;
            }

            // Runs for every state, after the body, so the caption and arrows are always on top.
            OnDrawText(pevent.Graphics);
            // Clips the control to the rounded outline grown by 1 pixel per side: BorderRectangle
            // (1,1,97,28) gives a clip path built on (0,0,99,30).
            Region = new Region(CUtility.GetPath(new Rectangle(BorderRectangle.X - 1, BorderRectangle.Y - 1, BorderRectangle.Width + 2, BorderRectangle.Height + 2), _BorderRadius));

            // Restores the saved smoothing mode on the shared Graphics object.
            pevent.Graphics.SmoothingMode = smoothingMode;
        }
        #endregion
    }
}
