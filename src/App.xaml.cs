using System.Windows;

namespace RssReader {
	public partial class App : Application {
	}
}
