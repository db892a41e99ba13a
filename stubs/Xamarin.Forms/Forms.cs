// Stand-in for Xamarin.Forms: the members testisvisible calls; layout and colour are left out.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Reflection;
using System.Xml.Linq;

namespace Xamarin.Forms
{
	public class Application
	{
		public ContentPage MainPage { get; set; }

		internal void SendStart() => OnStart();

		protected virtual void OnStart() { }

		protected virtual void OnSleep() { }

		protected virtual void OnResume() { }
	}

	public class ContentPage
	{
		public View Content { get; set; }
	}

	public class View
	{
		public View Parent { get; set; }

		public bool IsVisible { get; set; } = true;

		public List<TapGestureRecognizer> GestureRecognizers { get; } = new();
	}

	public class Layout : View
	{
		public ObservableCollection<View> Children { get; } = new();

		public Layout()
		{
			Children.CollectionChanged += (sender, e) =>
			{
				foreach (View view in e.NewItems ?? new View[0])
					view.Parent = this;
			};
		}
	}

	public class StackLayout : Layout { }

	public class AbsoluteLayout : Layout { }

	public class Button : View
	{
		public string Text { get; set; }

		public event EventHandler Clicked;

		internal void SendClicked() => Clicked?.Invoke(this, EventArgs.Empty);
	}

	public class TapGestureRecognizer
	{
		public Command Command { get; set; }
	}

	public class Command
	{
		public Command(Action execute) => Execute = execute;

		/// <summary>
		/// Execute is a bare Action here, whereas the real Command.Execute takes an object
		/// parameter and is paired with CanExecute.
		/// </summary>
		internal Action Execute { get; }
	}
}

namespace Xamarin.Forms.Xaml
{
	public enum XamlCompilationOptions { Compile }

	public class XamlCompilationAttribute : Attribute
	{
		/// <summary>
		/// The options argument is dropped here, while the real attribute keeps it in its
		/// XamlCompilationOptions property.
		/// </summary>
		public XamlCompilationAttribute(XamlCompilationOptions options) { }
	}

	public static class Loader
	{
		public static void Load(object root) =>
			Fill(root, root, XElement.Load(root.GetType().Assembly.GetManifestResourceStream(root.GetType().FullName + ".xaml")));

		static void Fill(object root, object view, XElement element)
		{
			foreach (var attribute in element.Attributes())
			{
				if (attribute.Name.LocalName == "Name")
					root.GetType().GetField(attribute.Value, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(root, view);
				var property = view.GetType().GetProperty(attribute.Name.LocalName);
				property?.SetValue(view, Convert.ChangeType(attribute.Value, property.PropertyType));
			}
			foreach (var child in element.Elements())
			{
				var childView = (View)Activator.CreateInstance(Type.GetType("Xamarin.Forms." + child.Name.LocalName));
				Fill(root, childView, child);
				if (view is ContentPage page)
					page.Content = childView;
				else
					((Layout)view).Children.Add(childView);
			}
		}
	}
}
