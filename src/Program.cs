// Runs the App through the console platform until standard input ends.
new Xamarin.Forms.ConsolePlatform().LoadApplication(new testisvisible.App());
