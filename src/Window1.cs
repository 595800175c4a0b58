/*
 * Expands the tree's root node once its item containers exist, then watches that node's own
 * generator, and answers each load-on-demand request by adding one child item to the requesting
 * node.
 */
using System;
using System.Windows;
using Telerik.Windows;
using Telerik.Windows.Controls;

namespace WPF_LoadOnDemand
{
    /// <summary>
    /// Interaction logic for Window1.xaml
    /// </summary>
    public partial class Window1 : Window
    {

        public Window1()
        {
            this.InitializeComponent();

            this.treeView.ItemContainerGenerator
                .StatusChanged += new EventHandler(ItemContainerGenerator_StatusChanged);
        }

        private void treeView_LoadOnDemand(object sender, RadRoutedEventArgs e)
        {
            // The item that raised the request is the event source, so the new subitem goes into
            // its Items.
            RadTreeViewItem nodeToLoad = e.Source as RadTreeViewItem;
            nodeToLoad.Items.Add(new RadTreeViewItem() { Header = "Loaded on demand subitem" });
        }


        private void ItemContainerGenerator_StatusChanged(object sender, EventArgs e)
        {
            var current = this.treeView.ItemContainerGenerator.Status;
            // The generator reports earlier statuses too, and ContainerFromItem only has
            // RootNode's container once generation has finished.
            if (current == System.Windows.Controls.Primitives.GeneratorStatus.ContainersGenerated)
            {
                var childNode = this.treeView.ItemContainerGenerator.ContainerFromItem(this.RootNode) as RadTreeViewItem;
                childNode.IsExpanded = true;//isLoadOnDemand is turned on
                // Expanding RootNode generates its child containers, so its own generator is
                // watched next.
                this.RootNode.ItemContainerGenerator.StatusChanged += new EventHandler(ItemContainerGenerator_StatusChanged2);
            }
        }

        private void ItemContainerGenerator_StatusChanged2(object sender, EventArgs e)
        {
            var current = this.RootNode.ItemContainerGenerator.Status;
            // This is the same check one level down, run before ParentNode's container is looked
            // up.
            if (current == System.Windows.Controls.Primitives.GeneratorStatus.ContainersGenerated)
            {
                var childNode = this.RootNode.ItemContainerGenerator.ContainerFromItem(this.ParentNode) as RadTreeViewItem;
            }
        }
    }
}
