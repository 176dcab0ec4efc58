// Stand-in for Infragistics' XamComboEditor, which no package registry serves: only the members
// that OldMainWindow uses. Swap it for the real assemblies where they are licensed.
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.infragistics.com/xaml", "Infragistics.Controls.Editors")]

namespace Infragistics.Controls.Editors
{
    /// <summary>
    /// Lists its items by DisplayMemberPath, shows as picked what the collection given as
    /// SelectedItems holds and keeps that collection in step with the user's picks, in place.
    /// </summary>
    public class XamComboEditor : ListBox
    {
        public static new readonly DependencyProperty SelectedItemsProperty = DependencyProperty.Register("SelectedItems", typeof(ObservableCollection<object>), typeof(XamComboEditor),
            new PropertyMetadata((d, e) => ((XamComboEditor)d).ShowPicks()));
        public bool AllowMultipleSelection
        {
            get
            {
                return SelectionMode != SelectionMode.Single;
            }
            set
            {
                SelectionMode = value ? SelectionMode.Multiple : SelectionMode.Single;
            }
        }
        public new ObservableCollection<object> SelectedItems
        {
            get
            {
                return (ObservableCollection<object>)GetValue(SelectedItemsProperty);
            }
            set
            {
                SetValue(SelectedItemsProperty, value);
            }
        }
        private void ShowPicks()
        {
            var picks = SelectedItems ?? new ObservableCollection<object>();
            if (AllowMultipleSelection)
            {
                SetSelectedItems(picks);
            }
            else
            {
                SelectedItem = picks.FirstOrDefault();
            }
        }
        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            base.OnSelectionChanged(e);
            var picks = SelectedItems;
            if (picks != null)
            {
                foreach (var item in e.RemovedItems)
                {
                    picks.Remove(item);
                }
                foreach (var item in e.AddedItems.Cast<object>().Where(item => !picks.Contains(item)))
                {
                    picks.Add(item);
                }
            }
        }
    }
}
