using System.Windows;
using RssReader.Data;

namespace RssReader {
	public partial class App : Application {
	}
}
