/*
 * Sets up the main window with a view model of three items. Each item offers the options One, Two
 * and Three and tracks a selected option. Setting an item's selected option also sets its Value,
 * and both changes are announced through PropertyChanged so bound views can refresh.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace SampleComboboxDisapearingAct
{
    /// <summary>Interaction logic for MainWindow.xaml</summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
            // Bindings in the window's XAML resolve against this view model and its SampleData
            // collection.
            DataContext = new SampleViewModel();
        }
    }

    public partial class App : Application
    {
    }

    public class SampleViewModel
    {
        public SampleViewModel()
        {
            // An ObservableCollection reports added and removed items to bound views.
            SampleData = new ObservableCollection<DataItem>();
            SampleData.Add(new DataItem());
            SampleData.Add(new DataItem());
            SampleData.Add(new DataItem());
        }

        /// <summary>
        /// Only the constructor assigns this collection.
        /// </summary>
        public ObservableCollection<DataItem> SampleData { get; private set; }
    }

    public class DataItem : INotifyPropertyChanged
    {
        private List<string> mOptions;
        private string mCurrentSelectedOption;
        private string mValue;

        public DataItem()
        {
            mOptions = new List<string>();

            mOptions.Add("One");
            mOptions.Add("Two");
            mOptions.Add("Three");

            // Every item starts on the first option, and its Value follows it.
            mCurrentSelectedOption = mOptions[0];
            mValue = mCurrentSelectedOption;
            // No handler can be attached while the item is being constructed, so these calls find
            // PropertyChanged null and raise nothing.
            OnPropertyChanged("Value");
            OnPropertyChanged("CurrentSelectedOption");
        }

        public string Name
        {
            get
            {
                return "SampleDataItemName";
            }
        }

        public string Value {
            get
            {
                return mValue;
            }

            private set
            {
                mValue = value;
            }
        }

        public BindingList<string> Options
        {
            get
            {
                // Each read wraps mOptions in a new BindingList, so every caller gets a different
                // wrapper, but all of them share the same underlying list.
                return new BindingList<string>(mOptions);
            }
        }

        public string CurrentSelectedOption
        {
            get
            {
                return mCurrentSelectedOption;
            }

            set
            {
                // Null values and repeated values are ignored. For example, if the selection is
                // Two and a binding pushes null, both the selection and Value stay Two and no
                // event fires.
                if (value != mCurrentSelectedOption && value != null)
                {
                    mCurrentSelectedOption = value;
                    mValue = value;

                    OnPropertyChanged("Value");
                    OnPropertyChanged("CurrentSelectedOption");
                }
            }
        }

        /// <summary>
        /// DataItem.PropertyChanged Event
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the PropertyChanged event.
        /// </summary>
        /// <param name="e">A System.ComponentModel.PropertyChangedEventArgs that contains the event data.</param>
        protected void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            // A null delegate means no handler is subscribed.
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, e);
            }
        }

        /// <summary>
        /// Raises the PropertyChanged event for the named property.
        /// </summary>
        protected void OnPropertyChanged(string propertyName)
        {
            OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}
