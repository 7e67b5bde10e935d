#region

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace ElteRio.Windows.Theme
{
    /// <summary>
    /// One colour scheme. Each scheme is an accent colour and a background colour; the button
    /// colour sets (the accent in four shades, and the fixed Secondary, Info, Success, Warning and
    /// Danger hues) and the tool strip and menu colours are worked out from them.
    /// </summary>
    public class CTheme
    {
        private static readonly Color SECONDARY = Color.FromArgb(108, 117, 125);
        private static readonly Color INFO = Color.FromArgb(23, 162, 184);
        private static readonly Color SUCCESS = Color.FromArgb(40, 167, 69);
        private static readonly Color WARNING = Color.FromArgb(255, 193, 7);
        private static readonly Color DANGER = Color.FromArgb(220, 53, 69);

        private const string DEFAULT_THEME = "DefaultTheme";

        /// <summary>
        /// The schemes of the Tools, Colour scheme menu: accent, background.
        /// </summary>
        private static readonly Dictionary<string, Color[]> SCHEMES = new Dictionary<string, Color[]>(StringComparer.OrdinalIgnoreCase)
        {
            { DEFAULT_THEME, new[] { Color.FromArgb(0, 120, 215), Color.FromArgb(240, 240, 240) } },
            { "BlackTheme", new[] { Color.FromArgb(64, 64, 64), Color.FromArgb(30, 30, 30) } },
            { "DarkTheme", new[] { Color.FromArgb(80, 80, 90), Color.FromArgb(45, 45, 48) } },
            { "GreenTheme", new[] { Color.FromArgb(46, 139, 87), Color.FromArgb(232, 245, 233) } },
            { "BlueTheme", new[] { Color.FromArgb(30, 90, 180), Color.FromArgb(227, 238, 250) } },
            { "LightTheme", new[] { Color.FromArgb(160, 160, 160), Color.FromArgb(250, 250, 250) } },
            { "OfficeBlueTheme", new[] { Color.FromArgb(43, 87, 154), Color.FromArgb(222, 232, 245) } },
            { "OfficeGreenTheme", new[] { Color.FromArgb(33, 115, 70), Color.FromArgb(225, 240, 230) } },
            { "OfficeSilverTheme", new[] { Color.FromArgb(120, 130, 140), Color.FromArgb(235, 237, 240) } },
            { "WhiteTheme", new[] { Color.FromArgb(200, 200, 200), Color.FromArgb(255, 255, 255) } }
        };

        private readonly Color m_Default;
        private readonly Color m_LightLight;
        private readonly Color m_Light;
        private readonly Color m_Dark;
        private readonly Color m_DarkDark;
        private readonly Color m_Back;

        private CTheme(Color accent, Color back)
        {
            m_Default = accent;
            m_LightLight = ControlPaint.LightLight(accent);
            m_Light = ControlPaint.Light(accent);
            m_Dark = ControlPaint.Dark(accent);
            m_DarkDark = ControlPaint.DarkDark(accent);
            m_Back = back;
        }

        public static CTheme FromName(string themeName)
        {
            string name = ((themeName != null) && SCHEMES.ContainsKey(themeName)) ? themeName : DEFAULT_THEME;
            return new CTheme(SCHEMES[name][0], SCHEMES[name][1]);
        }

        private static Color Mix(Color color, Color with, float share)
        {
            return Color.FromArgb((int)(color.R + (with.R - color.R) * share),
                                  (int)(color.G + (with.G - color.G) * share),
                                  (int)(color.B + (with.B - color.B) * share));
        }

        private static Color Lighter(Color color, float share)
        {
            return Mix(color, Color.White, share);
        }

        private static Color Greyed(Color color, float share)
        {
            return Mix(color, Color.FromArgb(224, 224, 224), share);
        }

        /// <summary>
        /// Black text on a light fill, white text on a dark one.
        /// </summary>
        private static Color FontOn(Color fill)
        {
            return (fill.GetBrightness() > 0.6f) ? Color.Black : Color.White;
        }

        public Color BackgroundGradientTopColor => Lighter(m_Default, 0.25f);
        public Color BackgroundGradientTopColorLightLight => Lighter(m_LightLight, 0.25f);
        public Color BackgroundGradientTopColorLight => Lighter(m_Light, 0.25f);
        public Color BackgroundGradientTopColorDark => Lighter(m_Dark, 0.25f);
        public Color BackgroundGradientTopColorDarkDark => Lighter(m_DarkDark, 0.25f);
        public Color BackgroundGradientTopColorSecondary => Lighter(SECONDARY, 0.25f);
        public Color BackgroundGradientTopColorInfo => Lighter(INFO, 0.25f);
        public Color BackgroundGradientTopColorSuccess => Lighter(SUCCESS, 0.25f);
        public Color BackgroundGradientTopColorWarning => Lighter(WARNING, 0.25f);
        public Color BackgroundGradientTopColorDanger => Lighter(DANGER, 0.25f);

        public Color BackgroundGradientBottomColor => m_Default;
        public Color BackgroundGradientBottomColorLightLight => m_LightLight;
        public Color BackgroundGradientBottomColorLight => m_Light;
        public Color BackgroundGradientBottomColorDark => m_Dark;
        public Color BackgroundGradientBottomColorDarkDark => m_DarkDark;
        public Color BackgroundGradientBottomColorSecondary => SECONDARY;
        public Color BackgroundGradientBottomColorInfo => INFO;
        public Color BackgroundGradientBottomColorSuccess => SUCCESS;
        public Color BackgroundGradientBottomColorWarning => WARNING;
        public Color BackgroundGradientBottomColorDanger => DANGER;

        public Color BorderDefaultColor => ControlPaint.Dark(m_Default);
        public Color BorderDefaultColorLightLight => ControlPaint.Dark(m_LightLight);
        public Color BorderDefaultColorLight => ControlPaint.Dark(m_Light);
        public Color BorderDefaultColorDark => ControlPaint.Dark(m_Dark);
        public Color BorderDefaultColorDarkDark => ControlPaint.Dark(m_DarkDark);
        public Color BorderDefaultColorSecondary => ControlPaint.Dark(SECONDARY);
        public Color BorderDefaultColorInfo => ControlPaint.Dark(INFO);
        public Color BorderDefaultColorSuccess => ControlPaint.Dark(SUCCESS);
        public Color BorderDefaultColorWarning => ControlPaint.Dark(WARNING);
        public Color BorderDefaultColorDanger => ControlPaint.Dark(DANGER);

        public Color BorderGradientTopColor => ControlPaint.Light(m_Default);
        public Color BorderGradientTopColorLightLight => ControlPaint.Light(m_LightLight);
        public Color BorderGradientTopColorLight => ControlPaint.Light(m_Light);
        public Color BorderGradientTopColorDark => ControlPaint.Light(m_Dark);
        public Color BorderGradientTopColorDarkDark => ControlPaint.Light(m_DarkDark);
        public Color BorderGradientTopColorSecondary => ControlPaint.Light(SECONDARY);
        public Color BorderGradientTopColorInfo => ControlPaint.Light(INFO);
        public Color BorderGradientTopColorSuccess => ControlPaint.Light(SUCCESS);
        public Color BorderGradientTopColorWarning => ControlPaint.Light(WARNING);
        public Color BorderGradientTopColorDanger => ControlPaint.Light(DANGER);

        public Color BorderGradientBottomColor => ControlPaint.Dark(m_Default);
        public Color BorderGradientBottomColorLightLight => ControlPaint.Dark(m_LightLight);
        public Color BorderGradientBottomColorLight => ControlPaint.Dark(m_Light);
        public Color BorderGradientBottomColorDark => ControlPaint.Dark(m_Dark);
        public Color BorderGradientBottomColorDarkDark => ControlPaint.Dark(m_DarkDark);
        public Color BorderGradientBottomColorSecondary => ControlPaint.Dark(SECONDARY);
        public Color BorderGradientBottomColorInfo => ControlPaint.Dark(INFO);
        public Color BorderGradientBottomColorSuccess => ControlPaint.Dark(SUCCESS);
        public Color BorderGradientBottomColorWarning => ControlPaint.Dark(WARNING);
        public Color BorderGradientBottomColorDanger => ControlPaint.Dark(DANGER);

        public Color DisabledTopColor => Greyed(m_Default, 0.85f);
        public Color DisabledTopColorLightLight => Greyed(m_LightLight, 0.85f);
        public Color DisabledTopColorLight => Greyed(m_Light, 0.85f);
        public Color DisabledTopColorDark => Greyed(m_Dark, 0.85f);
        public Color DisabledTopColorDarkDark => Greyed(m_DarkDark, 0.85f);
        public Color DisabledTopColorSecondary => Greyed(SECONDARY, 0.85f);
        public Color DisabledTopColorInfo => Greyed(INFO, 0.85f);
        public Color DisabledTopColorSuccess => Greyed(SUCCESS, 0.85f);
        public Color DisabledTopColorWarning => Greyed(WARNING, 0.85f);
        public Color DisabledTopColorDanger => Greyed(DANGER, 0.85f);

        public Color DisabledBottomColor => Greyed(m_Default, 0.75f);
        public Color DisabledBottomColorLightLight => Greyed(m_LightLight, 0.75f);
        public Color DisabledBottomColorLight => Greyed(m_Light, 0.75f);
        public Color DisabledBottomColorDark => Greyed(m_Dark, 0.75f);
        public Color DisabledBottomColorDarkDark => Greyed(m_DarkDark, 0.75f);
        public Color DisabledBottomColorSecondary => Greyed(SECONDARY, 0.75f);
        public Color DisabledBottomColorInfo => Greyed(INFO, 0.75f);
        public Color DisabledBottomColorSuccess => Greyed(SUCCESS, 0.75f);
        public Color DisabledBottomColorWarning => Greyed(WARNING, 0.75f);
        public Color DisabledBottomColorDanger => Greyed(DANGER, 0.75f);

        public Color DisabledBorderGradientTopColor => Greyed(m_Default, 0.6f);
        public Color DisabledBorderGradientTopColorLightLight => Greyed(m_LightLight, 0.6f);
        public Color DisabledBorderGradientTopColorLight => Greyed(m_Light, 0.6f);
        public Color DisabledBorderGradientTopColorDark => Greyed(m_Dark, 0.6f);
        public Color DisabledBorderGradientTopColorDarkDark => Greyed(m_DarkDark, 0.6f);
        public Color DisabledBorderGradientTopColorSecondary => Greyed(SECONDARY, 0.6f);
        public Color DisabledBorderGradientTopColorInfo => Greyed(INFO, 0.6f);
        public Color DisabledBorderGradientTopColorSuccess => Greyed(SUCCESS, 0.6f);
        public Color DisabledBorderGradientTopColorWarning => Greyed(WARNING, 0.6f);
        public Color DisabledBorderGradientTopColorDanger => Greyed(DANGER, 0.6f);

        public Color DisabledBorderGradientBottomColor => Greyed(m_Default, 0.4f);
        public Color DisabledBorderGradientBottomColorLightLight => Greyed(m_LightLight, 0.4f);
        public Color DisabledBorderGradientBottomColorLight => Greyed(m_Light, 0.4f);
        public Color DisabledBorderGradientBottomColorDark => Greyed(m_Dark, 0.4f);
        public Color DisabledBorderGradientBottomColorDarkDark => Greyed(m_DarkDark, 0.4f);
        public Color DisabledBorderGradientBottomColorSecondary => Greyed(SECONDARY, 0.4f);
        public Color DisabledBorderGradientBottomColorInfo => Greyed(INFO, 0.4f);
        public Color DisabledBorderGradientBottomColorSuccess => Greyed(SUCCESS, 0.4f);
        public Color DisabledBorderGradientBottomColorWarning => Greyed(WARNING, 0.4f);
        public Color DisabledBorderGradientBottomColorDanger => Greyed(DANGER, 0.4f);

        public Color DisabledFontColor => Color.Gray;
        public Color DisabledFontColorLightLight => Color.Gray;
        public Color DisabledFontColorLight => Color.Gray;
        public Color DisabledFontColorDark => Color.Gray;
        public Color DisabledFontColorDarkDark => Color.Gray;
        public Color DisabledFontColorSecondary => Color.Gray;
        public Color DisabledFontColorInfo => Color.Gray;
        public Color DisabledFontColorSuccess => Color.Gray;
        public Color DisabledFontColorWarning => Color.Gray;
        public Color DisabledFontColorDanger => Color.Gray;

        public Color MouseUpFontColor => FontOn(m_Default);
        public Color MouseUpFontColorLightLight => FontOn(m_LightLight);
        public Color MouseUpFontColorLight => FontOn(m_Light);
        public Color MouseUpFontColorDark => FontOn(m_Dark);
        public Color MouseUpFontColorDarkDark => FontOn(m_DarkDark);
        public Color MouseUpFontColorSecondary => FontOn(SECONDARY);
        public Color MouseUpFontColorInfo => FontOn(INFO);
        public Color MouseUpFontColorSuccess => FontOn(SUCCESS);
        public Color MouseUpFontColorWarning => FontOn(WARNING);
        public Color MouseUpFontColorDanger => FontOn(DANGER);

        public Color MouseDownFontColor => FontOn(ControlPaint.Dark(m_Default));
        public Color MouseDownFontColorLightLight => FontOn(ControlPaint.Dark(m_LightLight));
        public Color MouseDownFontColorLight => FontOn(ControlPaint.Dark(m_Light));
        public Color MouseDownFontColorDark => FontOn(ControlPaint.Dark(m_Dark));
        public Color MouseDownFontColorDarkDark => FontOn(ControlPaint.Dark(m_DarkDark));
        public Color MouseDownFontColorSecondary => FontOn(ControlPaint.Dark(SECONDARY));
        public Color MouseDownFontColorInfo => FontOn(ControlPaint.Dark(INFO));
        public Color MouseDownFontColorSuccess => FontOn(ControlPaint.Dark(SUCCESS));
        public Color MouseDownFontColorWarning => FontOn(ControlPaint.Dark(WARNING));
        public Color MouseDownFontColorDanger => FontOn(ControlPaint.Dark(DANGER));

        public Color MenuBorder => ControlPaint.Dark(m_Back);
        public Color MenuItemBorder => m_Default;
        public Color MenuItemPressedGradientBegin => ControlPaint.Light(m_Back);
        public Color MenuItemPressedGradientMiddle => m_Back;
        public Color MenuItemPressedGradientEnd => ControlPaint.Light(m_Back);
        public Color MenuItemSelectedGradientBegin => m_LightLight;
        public Color MenuItemSelectedGradientEnd => m_Light;
        public Color MenuItemSelected => m_LightLight;
        public Color ToolStripBorder => ControlPaint.Dark(m_Back);
        public Color ToolStripContentPanelGradientBegin => m_Back;
        public Color ToolStripContentPanelGradientEnd => m_Back;
        public Color ToolStripDropDownBackground => m_Back;
        public Color ToolStripGradientBegin => Lighter(m_Back, 0.5f);
        public Color ToolStripGradientMiddle => m_Back;
        public Color ToolStripGradientEnd => Mix(m_Back, m_Default, 0.1f);
        public Color ToolStripPanelGradientBegin => m_Back;
        public Color ToolStripPanelGradientEnd => m_Back;
        public Color ImageMarginGradientBegin => m_Back;
        public Color ImageMarginGradientMiddle => m_Back;
        public Color ImageMarginGradientEnd => m_Back;
    }
}
