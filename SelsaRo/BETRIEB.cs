/*
 * Holds application-wide branding strings, theme colors, link and registry constants, and three
 * gradient bitmaps that forms stretch as backgrounds. Forms read the colors directly and use
 * Setting_DarkMode to choose their text colors. The gradients are drawn once during static
 * initialization. GenerateGradient picks its dark or light colors from the saved Theme registry
 * value, not from Setting_DarkMode.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace SelsaRo
{
    static class BETRIEB
    {
        public static string B_Name = "TalteTor";
        public static string B_Kuerzel = "TalteTor";
        public static string B_ArtikelUndName = "der TalteTor";
        /// <summary>
        /// Defaults to false; when true, forms switch header and label text to the pale
        /// B_Color1/B_Color2 shades at load.
        /// </summary>
        public static bool Setting_DarkMode;

        // Skins
        public static System.Drawing.Color B_ColorLighter = System.Drawing.Color.FromArgb(255, 200, 200, 200);
        public static System.Drawing.Color B_ColorLighter2 = System.Drawing.Color.FromArgb(255, 180, 180, 180);
        public static System.Drawing.Color B_ColorLighter3 = System.Drawing.Color.FromArgb(255, 160, 160, 160);
        /// <summary>
        /// Serve as pale text colors in dark mode and as the two ends of the light gradients below.
        /// </summary>
        public static System.Drawing.Color B_Color1 = System.Drawing.Color.FromArgb(255, 250, 250, 250);
        public static System.Drawing.Color B_Color2 = System.Drawing.Color.FromArgb(255, 230, 230, 230);
        public static System.Drawing.Color B_Color3 = System.Drawing.Color.FromArgb(255, 200, 200, 200);
        public static System.Drawing.Color B_ColorBar1 = System.Drawing.Color.FromArgb(255, 0, 109, 115);
        public static System.Drawing.Color B_ColorBar2 = System.Drawing.Color.FromArgb(255, 0, 74, 78);
        public static System.Drawing.Color B_ColorLightText = System.Drawing.Color.FromArgb(255, 120, 120, 120);

        // SkinDark
        public static System.Drawing.Color B_Color1_Dark = System.Drawing.Color.FromArgb(255, 15, 15, 15);
        /// <summary>
        /// GenerateGradient's dark branch fades from B_Color3_Dark at the top to B_Color1_Dark at
        /// the bottom.
        /// </summary>
        public static System.Drawing.Color B_Color2_Dark = System.Drawing.Color.FromArgb(255, 12, 13, 14);
        public static System.Drawing.Color B_Color3_Dark = System.Drawing.Color.FromArgb(255, 20, 20, 20);

        // URLs
        public static string B_URL_Web = "http://portal.example/";
        public static string B_URL_Workshop = "http://portal.example/client/workshop.php";
        public static string B_URL_DL = "http://portal.example/download/client_latest.exe";
        public static string B_URL_Forum = "http://forum.example/";
        public static string B_URL_Discord = "https://discord.gg/INVITE_CODE";

        // Registry
        public static string B_RegistryKey = "TalteTor Client Software";

        // Skins
        public static System.Drawing.Bitmap B_BackgroundImage = GenerateGradient();
        /// <summary>
        /// Static field initializers run in textual order, so these generator calls see the colors
        /// and B_RegistryKey declared above; moving them higher would hand the generators default
        /// values. Each bitmap is built once and shared by every form that assigns it.
        /// </summary>
        public static System.Drawing.Bitmap B_BackgroundImageBar = GenerateGradientBar();
        public static System.Drawing.Bitmap B_BackgroundImageInvers = GenerateGradientInvers();

        // Datenschutz
        public static string DatenschutzVersion = "1.0";

        /// <summary>
        /// Draws a 500×1500 vertical gradient from y 0 to y 1500 and returns it, disposing the
        /// brush and Graphics but not the bitmap, which the caller keeps.
        /// </summary>
        public static System.Drawing.Bitmap GenerateGradient()
        {
            var b = new System.Drawing.Bitmap(500, 1500);
            var g = System.Drawing.Graphics.FromImage(b);
            var p = new System.Drawing.Point(0, 0);
            var p2 = new System.Drawing.Point(0, 1500);
            // Reads Theme from the per-user Visual Basic settings store under B_RegistryKey,
            // defaulting to empty; only an exact, case-sensitive "Dark" selects the dark colors,
            // and anything else gets the light gradient.
            if (Operators.CompareString(Interaction.GetSetting(B_RegistryKey, "Settings", "Theme", ""), "Dark", false) == 0)
            {
                var bru = new System.Drawing.Drawing2D.LinearGradientBrush(p, p2, B_Color3_Dark, B_Color1_Dark);
                g.FillRectangle(bru, 0, 0, b.Width, b.Height);
                bru.Dispose();
                g.Dispose();
                return b;                
            }
            else
            {
                var bru = new System.Drawing.Drawing2D.LinearGradientBrush(p, p2, B_Color1, B_Color2);
                g.FillRectangle(bru, 0, 0, b.Width, b.Height);
                bru.Dispose();
                g.Dispose();
                return b;
            }
        }

        /// <summary>
        /// Same layout with B_ColorBar1 on top fading to B_ColorBar2, independent of the theme
        /// setting.
        /// </summary>
        public static System.Drawing.Bitmap GenerateGradientBar()
        {
            var b = new System.Drawing.Bitmap(500, 1500);
            var g = System.Drawing.Graphics.FromImage(b);
            var p = new System.Drawing.Point(0, 0);
            var p2 = new System.Drawing.Point(0, 1500);
            var bru = new System.Drawing.Drawing2D.LinearGradientBrush(p, p2, B_ColorBar1, B_ColorBar2);
            g.FillRectangle(bru, 0, 0, b.Width, b.Height);
            bru.Dispose();
            g.Dispose();
            return b;
        }

        /// <summary>
        /// Reverses the light gradient, B_Color2 at the top to B_Color1 at the bottom, and has no
        /// dark variant.
        /// </summary>
        public static System.Drawing.Bitmap GenerateGradientInvers()
        {
            var b = new System.Drawing.Bitmap(500, 1500);
            var g = System.Drawing.Graphics.FromImage(b);
            var p = new System.Drawing.Point(0, 0);
            var p2 = new System.Drawing.Point(0, 1500);
            var bru = new System.Drawing.Drawing2D.LinearGradientBrush(p, p2, B_Color2, B_Color1);
            g.FillRectangle(bru, 0, 0, b.Width, b.Height);
            bru.Dispose();
            g.Dispose();
            return b;
        }
    }
}
