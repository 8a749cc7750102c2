/*
 * Builds fixed sample data for a view to bind to: three named devices, three float values, and
 * three headed lists of left/right name pairs. The TestViewModel constructor fills all three
 * collections, so they are populated before the object is used as a binding source. Change
 * notification goes from RaisePropertyChangedEvent through the overridable OnPropertyChanged to
 * any PropertyChanged subscribers.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace RssReader.Data {
	public class DeviceViewModel {
		public string Name {get; set;}

	}

	public class GameBindingViewModel {
		public string Name1 { get; set; }
		public string Name2 { get; set; }
	}

	/// <summary>
	/// A collection of name pairs that also carries a title string, so each group in a nested list
	/// can show its own heading.
	/// </summary>
	public class BindingListWithHeader : ObservableCollection<GameBindingViewModel> {
		public string Header {get; set;}
	}

	public class DeviceProperty {
		public float FloatValue { get; set; }
	}

	public class TestViewModel : INotifyPropertyChanged {
		public ObservableCollection<DeviceViewModel> DevicesList { get; set; }
		public ObservableCollection<DeviceProperty> DeviceProperties { get; set; }
		public ObservableCollection<BindingListWithHeader> ListOfLists { get; set; }

		public TestViewModel() {
			DevicesList = CreateDevicesList();
			DeviceProperties = CreateDeviceProperties();
			ListOfLists = CreateListOfLists();
		}

		private static ObservableCollection<DeviceViewModel> CreateDevicesList() {
			var obsList = new ObservableCollection<DeviceViewModel>();
			obsList.Add(new DeviceViewModel { Name = "Keyboard" });
			obsList.Add(new DeviceViewModel { Name = "Mouse" });
			obsList.Add(new DeviceViewModel { Name = "Gamepad" });

			return obsList;
		}

		private static ObservableCollection<DeviceProperty> CreateDeviceProperties() {
			var obsList = new ObservableCollection<DeviceProperty>();
			obsList.Add(new DeviceProperty { FloatValue = 0.3f });
			obsList.Add(new DeviceProperty { FloatValue = 0.5f });
			obsList.Add(new DeviceProperty { FloatValue = 0.8f });

			return obsList;
		}

		private static ObservableCollection<BindingListWithHeader> CreateListOfLists() {
			ObservableCollection<BindingListWithHeader> obsList = new ObservableCollection<BindingListWithHeader>();

			// Sizes 4, 5 and 2 with header indexes 0, 1 and 2 give 11 rows in total.
			obsList.Add(CreateListWithHeader(4, 0));
			obsList.Add(CreateListWithHeader(5, 1));
			obsList.Add(CreateListWithHeader(2, 2));

			return obsList;
		}

		/// <summary>
		/// Example: (2, 2) gives Header "Header_2" with the pairs "Name Left_2_0"/"Name Right_2_0"
		/// and "Name Left_2_1"/"Name Right_2_1". An elementsCount of zero or less gives a headed
		/// list with no rows.
		/// </summary>
		private static BindingListWithHeader CreateListWithHeader(int elementsCount, int headerIndex) {
			BindingListWithHeader list = new BindingListWithHeader();
			list.Header = string.Format("Header_{0}", headerIndex);
			for (var i = 0; i < elementsCount; i++) {
				list.Add(new GameBindingViewModel { Name1 = string.Format("Name Left_{0}_{1}", headerIndex, i), Name2 = string.Format("Name Right_{0}_{1}", headerIndex, i) });
			}

			return list;
		}

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged(PropertyChangedEventArgs e) {
			// Skips raising the event when no handler is attached, because invoking a null
			// delegate would throw.
			if (PropertyChanged != null) {
				PropertyChanged(this, e);
			}
		}

		protected void RaisePropertyChangedEvent(string name) {
			this.OnPropertyChanged(new PropertyChangedEventArgs(name));
		}
	}
}
