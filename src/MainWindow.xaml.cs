/*
 * Builds the sample data and hands it to the tree view. This happens after InitializeComponent,
 * which creates myTreeView.
 */
using System.Windows;
using System.Windows.Controls;

namespace SampleBinding_WPF {
    /// <summary>
    /// MainWindow.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class MainWindow : Window {

        SampleViewModel sampleVM;

        public MainWindow() {
            InitializeComponent();

            sampleVM = new SampleViewModel();
            myTreeView.ItemsSource = sampleVM;
        }
    }
}
