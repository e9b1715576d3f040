/*
 * Builds a MainWindow on its own STA thread and checks that the tree is bound to a
 * SampleViewModel. It also checks that the window's converter maps true to the ExpanderStyle
 * resource, and false or null to ExpanderStyleNormal. A failure is caught on that thread and
 * rethrown after Join.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Xunit;

namespace SampleBinding_WPF.Tests {
    public class MainWindowTests {
        [Fact]
        public void WindowShowsTheViewModelAndRegistersTheConverter() {
            Exception failure = null;
            Thread thread = new Thread(() => {
                try {
                    // WPF allows only one Application per AppDomain, so a second test doing this
                    // in the same domain would throw.
                    new Application();
                    MainWindow window = new MainWindow();
                    Assert.IsType<SampleViewModel>(((TreeView)window.FindName("myTreeView")).ItemsSource);

                    IValueConverter converter = (IValueConverter)window.Resources["BoolToStyleConverter"];
                    Func<object, object> convert = v => converter.Convert(v, typeof(Style), null, CultureInfo.InvariantCulture);
                    Style normal = Assert.IsType<Style>(window.Resources["ExpanderStyleNormal"]);
                    Assert.Same(Assert.IsType<Style>(window.Resources["ExpanderStyle"]), convert(true));
                    Assert.Same(normal, convert(false));
                    Assert.Same(normal, convert(null));
                }
                catch(Exception e) {
                    // An assertion thrown on this thread would not fail the test, so it is stored
                    // here and rethrown after Join.
                    failure = e;
                }
            });
            // WPF objects must be created on an STA thread, and constructing them on any other
            // thread throws.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if(failure != null)
                throw failure;
        }
    }
}
