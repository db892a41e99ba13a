/*
 * Shows a fresh SubV inside _popup when the page is built and again on each _btn click. Clearing
 * first keeps only one SubV in _popup at a time.
 */
using System;
using System.ComponentModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace testisvisible
{
	[DesignTimeVisible(false)]
	public partial class MainPage
	{
		public MainPage()
		{
			InitializeComponent();

            _btn.Clicked += (object sender, EventArgs e) => {
                _popup.Children.Clear();
                _popup.Children.Add(new SubV());
                _popup.IsVisible = true;
            };
            _popup.Children.Clear();
            _popup.Children.Add(new SubV());
            _popup.IsVisible = true;
            // Taps on _popup only write a line to the console.
            _popup.GestureRecognizers.Add(new TapGestureRecognizer()
            {
                Command = new Command(() => {
                    Console.WriteLine("click");
                }),
            });
        }
	}
}
