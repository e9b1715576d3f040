// Stands in for Telerik UI for WPF, which no registry here serves: only what SampleBinding_WPF uses.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]

namespace Telerik.Windows.Controls {
    public class RadTreeView : TreeView {
        protected override DependencyObject GetContainerForItemOverride() {
            return new RadTreeViewItem();
        }

        protected override bool IsItemItsOwnContainerOverride(object item) {
            return item is RadTreeViewItem;
        }
    }

    public class RadTreeViewItem : TreeViewItem {
        public static readonly DependencyProperty ExpanderStyleProperty = DependencyProperty.Register(
            "ExpanderStyle", typeof(Style), typeof(RadTreeViewItem),
            new PropertyMetadata(null, (d, e) => ((RadTreeViewItem)d).ApplyExpanderStyle()));

        /// <summary>
        /// The style of the expander button, the ToggleButton named "Expander" in TreeViewItem's template.
        /// </summary>
        public Style ExpanderStyle {
            get { return (Style)GetValue(ExpanderStyleProperty); }
            set { SetValue(ExpanderStyleProperty, value); }
        }

        public override void OnApplyTemplate() {
            base.OnApplyTemplate();
            ApplyExpanderStyle();
        }

        private void ApplyExpanderStyle() {
            ToggleButton expander = GetTemplateChild("Expander") as ToggleButton;
            if(expander == null)
                return;
            if(ExpanderStyle != null)
                expander.Style = ExpanderStyle;
            else
                expander.ClearValue(StyleProperty);
        }

        protected override DependencyObject GetContainerForItemOverride() {
            return new RadTreeViewItem();
        }

        protected override bool IsItemItsOwnContainerOverride(object item) {
            return item is RadTreeViewItem;
        }
    }
}
