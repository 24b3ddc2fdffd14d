/*
 * Code-behind for a user control that only loads the control's XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace SampleComboboxDisapearingAct
{
    /// <summary>Interaction logic for SampleView.xaml</summary>
    public partial class SampleView : UserControl
    {
        public SampleView()
        {
            InitializeComponent();
        }
    }
}
