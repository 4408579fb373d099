/*
 * Declares a routing effect resolved under the identifier "alridex.switcheffect", and a Switch
 * subclass that carries a bindable string SwitchTheme property.
 */
namespace mirivel
{
    using Xamarin.Forms;

    public class SwitchEffect : RoutingEffect
    {
        public SwitchEffect() : base("alridex.switcheffect")
        { }

    }

    public class MySwitch: Switch
    {
        /// <summary>
        /// Defaults to "color_1"; OneWay is the mode used when a binding on it specifies none.
        /// </summary>
        public static readonly BindableProperty SwitchThemeProperty =
           BindableProperty.Create("SwitchTheme", // string propertyName, 
                                   typeof(string), // Type returnType, 
                                   typeof(MySwitch), // Type declaringType, 
                                   "color_1", // object defaultValue, 
                                   BindingMode.OneWay);

        public string SwitchTheme
        {
            set { SetValue(SwitchThemeProperty, value); }

            get { return (string)GetValue(SwitchThemeProperty); }
        }
    }
}
