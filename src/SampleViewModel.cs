using System.Collections.ObjectModel;
using System.Windows;

namespace SampleBinding_WPF {
    public class SampleViewModel : ObservableCollection<BusinessItem> {
        public SampleViewModel() {
            for(int i=0;i<100;i++) {
                BusinessItem parentItem = new BusinessItem();
                parentItem.Name = i.ToString();
                parentItem.Level = 1;
                parentItem.Visible = Visibility.Visible;

                for(int j=0;j<5;j++) {
                    BusinessItem childItem = new BusinessItem();
                    // Both branches set the same name and level; only the visibility differs.
                    if (i == 2) {
                        childItem.Name = parentItem.Name + "." + j;
                        childItem.Level = 2;
                        childItem.Visible = Visibility.Collapsed;

                    }
                    else {
                        childItem.Name = parentItem.Name + "." + j;
                        childItem.Level = 2;
                        childItem.Visible = Visibility.Visible;

                    }
                    for (int k = 0; k < 5; k++) {
                        BusinessItem grandChildItem = new BusinessItem();
                        grandChildItem.Name = childItem.Name + "." + k;
                        grandChildItem.Level = 3;
                        grandChildItem.Visible = Visibility.Visible;
                        childItem.Items.Add(grandChildItem);

                        for (int l = 0; l < 5; l++) {
                            BusinessItem greatGrandChildItem = new BusinessItem();
                            greatGrandChildItem.Name = grandChildItem.Name + "." + l;
                            greatGrandChildItem.Level = 4;
                            greatGrandChildItem.Visible = Visibility.Visible;

                            grandChildItem.Items.Add(greatGrandChildItem);
                        }
                    }
                    // Visible is set before the child is added, because the parent's flag is
                    // computed only when its collection changes.
                    parentItem.Items.Add(childItem);
                }
                Add(parentItem);
            }
        }
    }
}
