// Stand-in for Infragistics' XamDataGrid, which no package registry serves: only the members that
// OldMainWindow uses. Swap it for the real assemblies where they are licensed.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://infragistics.com/DataPresenter", "Infragistics.Windows.DataPresenter")]

namespace Infragistics.Windows.DataPresenter
{
    /// <summary>
    /// Shows one row per item of its DataSource and, in each row, a CellValuePresenter for each
    /// field, styled by the field's settings and holding a DataRecord of the item.
    /// </summary>
    public class XamDataGrid : ItemsControl
    {
        public static readonly DependencyProperty DataSourceProperty = DependencyProperty.Register("DataSource", typeof(IEnumerable), typeof(XamDataGrid),
            new PropertyMetadata((d, e) => ((XamDataGrid)d).ItemsSource = (IEnumerable)e.NewValue));
        private readonly List<FieldLayout> _fieldLayouts = new List<FieldLayout>();
        public IEnumerable DataSource
        {
            get
            {
                return (IEnumerable)GetValue(DataSourceProperty);
            }
            set
            {
                SetValue(DataSourceProperty, value);
            }
        }
        public List<FieldLayout> FieldLayouts
        {
            get
            {
                return _fieldLayouts;
            }
        }
        protected override DependencyObject GetContainerForItemOverride()
        {
            return new StackPanel { Orientation = Orientation.Horizontal };
        }
        /// <summary>
        /// Field Name and Label are never read in this stub, so no header row is drawn and a cell
        /// gets no value of its own. The real XamDataGrid shows each field's label in a header.
        /// </summary>
        protected override void PrepareContainerForItemOverride(DependencyObject element, object item)
        {
            var row = (StackPanel)element;
            row.Children.Clear();
            var record = new DataRecord(item);
            foreach (var field in _fieldLayouts.SelectMany(layout => layout.Fields))
            {
                row.Children.Add(new CellValuePresenter { Style = field.Settings?.CellValuePresenterStyle, DataContext = record });
            }
        }
    }

    public class FieldLayout
    {
        private readonly List<UnboundField> _fields = new List<UnboundField>();
        public List<UnboundField> Fields
        {
            get
            {
                return _fields;
            }
        }
    }

    public class UnboundField
    {
        private string _name;
        private string _label;
        private FieldSettings _settings;
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }
        public string Label
        {
            get
            {
                return _label;
            }
            set
            {
                _label = value;
            }
        }
        public FieldSettings Settings
        {
            get
            {
                return _settings;
            }
            set
            {
                _settings = value;
            }
        }
    }

    public class FieldSettings
    {
        private Style _cellValuePresenterStyle;
        public Style CellValuePresenterStyle
        {
            get
            {
                return _cellValuePresenterStyle;
            }
            set
            {
                _cellValuePresenterStyle = value;
            }
        }
    }

    /// <summary>
    /// An empty control in this stub: it shows only what the style set by its field gives it.
    /// </summary>
    public class CellValuePresenter : Control
    {
    }

    public class DataRecord
    {
        private readonly object _dataItem;
        public DataRecord(object dataItem)
        {
            _dataItem = dataItem;
        }
        public object DataItem
        {
            get
            {
                return _dataItem;
            }
        }
    }
}
