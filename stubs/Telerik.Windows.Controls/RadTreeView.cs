// Stand-in for the tree view types of the control library that Window1 uses, which no registry
// here serves: written from their callers in src/, on WPF's own TreeView and TreeViewItem.
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]

namespace Telerik.Windows
{
    public class RadRoutedEventArgs : RoutedEventArgs
    {
        public RadRoutedEventArgs(RoutedEvent routedEvent, object source)
            : base(routedEvent, source)
        {
        }
    }
}

namespace Telerik.Windows.Controls
{
    public class RadTreeView : TreeView
    {
        public static readonly RoutedEvent LoadOnDemandEvent = EventManager.RegisterRoutedEvent(
            "LoadOnDemand", RoutingStrategy.Bubble, typeof(EventHandler<RadRoutedEventArgs>), typeof(RadTreeView));

        public bool IsLoadOnDemandEnabled { get; set; }

        public event EventHandler<RadRoutedEventArgs> LoadOnDemand
        {
            add { this.AddHandler(LoadOnDemandEvent, value); }
            remove { this.RemoveHandler(LoadOnDemandEvent, value); }
        }
    }

    public class RadTreeViewItem : TreeViewItem
    {
        private bool isLoaded;

        /// <summary>
        /// The first expansion under a tree with load on demand enabled raises LoadOnDemand for this node.
        /// </summary>
        protected override void OnExpanded(RoutedEventArgs e)
        {
            base.OnExpanded(e);
            ItemsControl owner = ItemsControlFromItemContainer(this);
            while (owner is TreeViewItem)
            {
                owner = ItemsControlFromItemContainer(owner);
            }
            var tree = owner as RadTreeView;
            if (!this.isLoaded && tree != null && tree.IsLoadOnDemandEnabled)
            {
                this.isLoaded = true;
                this.RaiseEvent(new RadRoutedEventArgs(RadTreeView.LoadOnDemandEvent, this));
            }
        }
    }
}
