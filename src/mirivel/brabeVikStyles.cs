/*
 * Holds app-wide styling: two shared Xamarin.Forms styles built once, a set of named colours, and
 * two routines that write colours into the running application. ApplyThemeResources reads a saved
 * string from local storage and, depending on it, writes one of two palettes into
 * Application.Current.Resources. StyleNavigationBar sets the bar colours of the main page when
 * that page is a NavigationPage. Both routines read Application.Current, so the application must
 * already exist, and for the bar its main page must be set.
 */
using System;
using System.Text;
using Xamarin.Forms;

namespace mirivel
{
    public static class brabeVikStyles
    {
        /// <summary>
        /// The static constructor runs before either style is first read. Each field gets its own
        /// Style instance. The label style has the button style's setters except the border
        /// radius, a property of buttons only.
        /// </summary>
        static brabeVikStyles()
        {
            // Button style: yellow background, square corners (border radius 0) and a requested
            // height of 42 units.
            var bs = new Style(typeof(Button))
            {
                Setters =
                {
                    new Setter
                    {
                        Property = VisualElement.BackgroundColorProperty,
                        Value = Color.Yellow
                    },
                    new Setter
                    {
                        Property = Button.BorderRadiusProperty,
                        Value = 0
                    },
                    new Setter
                    {
                        Property = VisualElement.HeightRequestProperty,
                        Value = 42
                    }
                }
            };
            buttonStyle = bs;

            var ls = new Style(typeof(Label))
            {
                Setters =
                {
                    new Setter
                    {
                        Property = VisualElement.BackgroundColorProperty,
                        Value = Color.Yellow
                    },
                    new Setter
                    {
                        Property = VisualElement.HeightRequestProperty,
                        Value = 42
                    }
                }
            };
            labelStyle = ls;
        }
        /// <summary>
        /// Applies the bar colours of the start to the app's navigation bar again, after a display
        /// setting has changed.
        /// </summary>
        internal static void StyleNavigationBar()
        {
            // The as cast yields null when the main page is missing or is not a NavigationPage,
            // and then nothing is changed.
            NavigationPage navigationPage = Application.Current.MainPage as NavigationPage;
            if (navigationPage != null)
            {
                navigationPage.BarBackgroundColor = Colors.DarkestGrey;
                navigationPage.BarTextColor = Colors.LightGrey;
            }
        }

        /// <summary>
        /// Public and writable: the static constructor assigns both, but any code may replace them
        /// afterwards, and the replacement is what later readers get.
        /// </summary>
        public static Xamarin.Forms.Style buttonStyle;
        public static Xamarin.Forms.Style labelStyle;

        

        /// <summary>
        /// Its static fields are initialised when Colors is first used; the four greys and the
        /// orange come from hex strings held as string resources rather than literals.
        /// </summary>
        public static class Colors
        {
            public static Color LightGrey = Color.FromHex(StringResources.GetString(49128));

            public static Color DarkGrey = Color.FromHex(StringResources.GetString(48663));
            public static Color DarkestGrey = Color.FromHex(StringResources.GetString(48670));
            public static Color Orange = Color.FromHex(StringResources.GetString(48647));

            /// <summary>
            /// Fixed colours not read from resources; FromRgb with integers takes each channel in
            /// 0–255, so 0x00, 0x69, 0xa4 gives red 0, green 105, blue 164.
            /// </summary>
            public static Color v2IconBlue = Color.FromRgb(0x00, 0x69, 0xa4);
            
            public static Color v2IconLightBlue = Color.FromRgb(0x00, 0x92, 0xca);

        }

        /// <summary>
        /// Both branches write the same fifteen resource keys, so whichever runs replaces every
        /// value the other may have set on an earlier call. The last key of each branch gets a
        /// string instead of a colour, and that string differs between the branches.
        /// </summary>
        internal static void ApplyThemeResources()
        {
            // Any exception while loading, casting or applying the first palette lands in the
            // empty catch and falls through to the second palette, the same as a stored value that
            // is absent or different.
            try
            {
                // The loaded object is cast to string; a null result fails the equality test and
                // leads to the second palette, while a non-string object throws and is caught
                // below.
                if ((String)App.LoadObject(App.StorageFolder.Local, StringResources.GetString(47234), typeof(string)) == StringResources.GetString(47280))
                {
                    Application.Current.Resources[StringResources.GetString(47294)] = Color.White;
                    Application.Current.Resources[StringResources.GetString(47278)] = Color.Black;
                    Application.Current.Resources[StringResources.GetString(47312)] = Color.Black;
                    Application.Current.Resources[StringResources.GetString(47311)] = Color.Black;
                    Application.Current.Resources[StringResources.GetString(47342)] = brabeVikStyles.Colors.DarkGrey;
                    Application.Current.Resources[StringResources.GetString(48908)] = Color.LightGray;
                    Application.Current.Resources[StringResources.GetString(48952)] = Color.LightGray;
                    Application.Current.Resources[StringResources.GetString(48983)] = Color.Gray;
                    Application.Current.Resources[StringResources.GetString(48975)] = Color.LightGray;
                    Application.Current.Resources[StringResources.GetString(48995)] = brabeVikStyles.Colors.DarkGrey;
                    Application.Current.Resources[StringResources.GetString(49051)] = brabeVikStyles.Colors.DarkGrey;
                    Application.Current.Resources[StringResources.GetString(49076)] = Color.LightGray;
                    Application.Current.Resources[StringResources.GetString(49108)] = Color.DarkGray;
                    Application.Current.Resources[StringResources.GetString(49093)] = brabeVikStyles.Colors.DarkestGrey;
                    // Stores the very string the saved value was compared against above.
                    Application.Current.Resources[StringResources.GetString(49144)] = StringResources.GetString(47280);
                    // This palette clears IsStartupPending and returns early so the second palette
                    // below is not applied over it.
                    App.IsStartupPending = false;
                    return;
                }
            }
            catch
            {
            }

            // Reached when the saved value did not match or when loading or applying the first
            // palette threw.
            Application.Current.Resources[StringResources.GetString(47294)] = Color.Black;
            Application.Current.Resources[StringResources.GetString(47278)] = Color.White;
            Application.Current.Resources[StringResources.GetString(48908)] = brabeVikStyles.Colors.DarkGrey;
            Application.Current.Resources[StringResources.GetString(48975)] = brabeVikStyles.Colors.DarkestGrey;
            Application.Current.Resources[StringResources.GetString(49076)] = brabeVikStyles.Colors.DarkestGrey;
            Application.Current.Resources[StringResources.GetString(48995)] = brabeVikStyles.Colors.LightGrey;
            Application.Current.Resources[StringResources.GetString(48952)] = brabeVikStyles.Colors.DarkGrey;
            Application.Current.Resources[StringResources.GetString(48983)] = brabeVikStyles.Colors.DarkestGrey;
            Application.Current.Resources[StringResources.GetString(47311)] = Color.White;
            Application.Current.Resources[StringResources.GetString(47342)] = Color.Gray;
            Application.Current.Resources[StringResources.GetString(49051)] = brabeVikStyles.Colors.LightGrey;
            Application.Current.Resources[StringResources.GetString(49108)] = brabeVikStyles.Colors.LightGrey;

            Application.Current.Resources[StringResources.GetString(47312)] = Color.White;
            Application.Current.Resources[StringResources.GetString(49093)] = brabeVikStyles.Colors.LightGrey;
            Application.Current.Resources[StringResources.GetString(49144)] = StringResources.GetString(49123);
            // The second palette leaves IsStartupPending true, the opposite of the first branch.
            App.IsStartupPending = true;
        }
    }
}
