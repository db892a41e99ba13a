/*
 * Lays out a view whose _btn hides and empties its parent, which must be a StackLayout or the
 * click throws an InvalidCastException.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace testisvisible
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SubV : StackLayout
    {
        public SubV()
        {
            InitializeComponent();

            _btn.Clicked += (object sender, EventArgs e) => {
                ((StackLayout)Parent).IsVisible = false;
                ((StackLayout)Parent).Children.Clear();
            };
        }
    }
}
