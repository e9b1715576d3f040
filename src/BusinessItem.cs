/*
 * Models one node of a tree: a name, a level, a visibility and a list of child nodes. Each node
 * keeps a flag that is true when none of its children is Visible. The flag is recomputed only when
 * its child collection changes. It is the only property here that raises a change notification.
 */
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Windows;
using Telerik.Windows.Controls;

namespace SampleBinding_WPF {
    public class BusinessItem : ViewModelBase {
        /// <summary>
        /// The flag starts true because a new node has no children, and so no visible ones.
        /// </summary>
        public BusinessItem() {
            this.Items = new ObservableCollection<BusinessItem>();
            //expanderStyle을 사용하는 경우 기본 true
            this.IsNoExpanderStyleApplied = true;
            this.Items.CollectionChanged += Items_CollectionChanged;
        }

        /// <summary>
        /// Scans the children on every collection change and stops at the first Visible one. For
        /// example, children Collapsed and Visible give false. All Collapsed children, or an empty
        /// list after a clear, give true. A child's later Visible change is not seen until the next
        /// add or remove.
        /// </summary>
        private void Items_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
            foreach(BusinessItem t in this.Items) {
                if(t.Visible == Visibility.Visible) {
                    this.IsNoExpanderStyleApplied = false;
                    return;
                }
            }
            this.IsNoExpanderStyleApplied = true;
        }

        bool _isNoExpanderStyleApplied;
        public bool IsNoExpanderStyleApplied {
            get { return _isNoExpanderStyleApplied; }
            set { 
                _isNoExpanderStyleApplied = value;
                OnPropertyChanged("IsNoExpanderStyleApplied");
            }
        }

        private ObservableCollection<BusinessItem> items;
        public ObservableCollection<BusinessItem> Items {
            get { return items; }
            set { items = value; }
        }

        private string name;
        public string Name {
            get { return name; }
            set { name = value; }
        }

        private int level;
        public int Level {
            get { return level; }
            set { level = value; }
        }

        private Visibility visible;
        public Visibility Visible {
            get { return visible; }
            set { visible = value; }
        }
    }
}
