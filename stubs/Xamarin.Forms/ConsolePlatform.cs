// Stand-in for a platform: lists the visible views, numbered, and taps the one whose number is read.
using System;
using System.Collections.Generic;

namespace Xamarin.Forms
{
	public class ConsolePlatform
	{
		public void LoadApplication(Application application)
		{
			// Only OnStart runs here; real platforms also raise OnSleep and OnResume as the app
			// pauses and returns.
			application.SendStart();
			while (true)
			{
				var views = new List<View>();
				List(application.MainPage.Content, "", views);
				var line = Console.ReadLine();
				if (line == null)
					return;
				if (int.TryParse(line, out var number) && number > 0 && number <= views.Count)
				{
					var view = views[number - 1];
					(view as Button)?.SendClicked();
					foreach (var tap in view.GestureRecognizers)
						tap.Command.Execute();
				}
			}
		}

		static void List(View view, string indent, List<View> views)
		{
			if (!view.IsVisible)
				return;
			views.Add(view);
			Console.WriteLine($"{views.Count} {indent}{view.GetType().Name} {(view as Button)?.Text}".TrimEnd());
			if (view is Layout layout)
				foreach (var child in layout.Children)
					List(child, indent + "  ", views);
		}
	}
}
