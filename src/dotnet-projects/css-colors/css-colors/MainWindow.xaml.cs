/*
 * Loads color entries from an embedded XML resource into a DataTable with name, value and brush
 * columns, then binds its default view to the table control. Typing in the search box narrows that
 * view by name or value. The filter handler relies on dataView, which is only assigned once the
 * window has loaded.
 */
using System.Data;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Xml;
using static System.Windows.Media.ColorConverter;
using CSSColors.Properties;

namespace CSSColors
{
    /// <summary>
    /// MainWindow.xaml 的交互逻辑
    /// </summary>
    public partial class MainWindow : Window
    {
        public DataView dataView;
        public DataTable dataTable = new DataTable();

        public MainWindow()
        {
            InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            dataTable.Columns.Add("name", typeof(System.String));
            dataTable.Columns.Add("value", typeof(System.String));
            dataTable.Columns.Add("color", typeof(Brush));

            XmlDocument xmldoc = new XmlDocument();
            xmldoc.LoadXml(CSSColors.Properties.Resources.csscolors);

            foreach (XmlNode node in xmldoc.DocumentElement.ChildNodes)
            {
                // Each child element needs name and value attributes, and ColorConverter parses
                // the value, so an unparsable value throws here.
                dataTable.Rows.Add(node.Attributes["name"].Value, node.Attributes["value"].Value, new SolidColorBrush((Color)ConvertFromString(node.Attributes["value"].Value)));
            }

            dataView = dataTable.DefaultView;
            MainTable.DataContext = dataView;
        }

        private void SearchBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Filter strings that DataView rejects, such as a wildcard in the middle of a pattern,
            // throw and are ignored, which keeps the previous filter.
            try
            {
                // Doubling single quotes keeps the typed text inside the quoted literal of the
                // filter expression.
                string text = SearchBox.Text.Replace("'", "''");
                // Text containing % or * is used as the user's own LIKE pattern; otherwise it is
                // wrapped for a contains match, so "red" becomes '*red*'.
                if (Regex.IsMatch(SearchBox.Text, "%|\\*"))
                {
                    dataView.RowFilter = "name LIKE '" + text + "' or value LIKE '" + text + "'";
                }
                else
                {
                    dataView.RowFilter = "name LIKE '*" + text + "*' or value LIKE '*" + text + "*'";
                }
            }
            catch
            { }
        }
    }
}
