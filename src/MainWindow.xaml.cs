using System.Windows;
using RssReader.Data;

namespace RssReader {

	/// <summary>
	/// Interaction logic for MainWindow.xaml
	/// </summary>
	public partial class MainWindow : Window {
		public MainWindow() {
			InitializeComponent();

			// Every binding in MainWindow.xaml resolves against this view model, so it must be set
			// before the window is shown.
			DataContext = new TestViewModel();
		}
	}
}
