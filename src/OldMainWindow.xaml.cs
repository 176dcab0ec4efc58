/*
 * A window whose data context is a new VM. When each combo editor inside a grid record loads, its
 * SelectedItems gets bound to that record's SelectedSaIds.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Infragistics.Controls.Editors;
using Infragistics.Windows.DataPresenter;

namespace WpfApplication1
{
    using WpfApplication1.Data;
    /// <summary>
    /// Interaction logic for OldMainWindow.xaml
    /// </summary>
    public partial class OldMainWindow : Window
    {

        public OldMainWindow()
        {
            this.InitializeComponent();
            this.DataContext = new VM();
        }
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            var context = this.DataContext;
        }

       
        private void XamComboEditor_Loaded(object sender, RoutedEventArgs e)
        {
            var editor = sender as XamComboEditor;
            if (editor != null)
            {
                var record = editor.DataContext as DataRecord;
                if (record.DataItem != null)
                {
                    var parRecord = record.DataItem as ParameterUi;
                    // The binding is made only when the item already has a SelectedSaIds
                    // collection.
                    if (parRecord.Self.SelectedSaIds != null)
                    {
                        // Loaded can fire again when the editor re-enters the visual tree;
                        // checking for an existing binding keeps a later load from replacing it.
                        if (BindingOperations.GetBinding(editor, XamComboEditor.SelectedItemsProperty) == null)
                        {
                            // The path resolves against the editor's DataContext, the DataRecord,
                            // and reaches the ParameterUi through DataItem and then Self.
                            BindingOperations.SetBinding(editor, XamComboEditor.SelectedItemsProperty, new Binding("DataItem.Self.SelectedSaIds"));
                        }
                    }
                }
            }
        }
    }
}
